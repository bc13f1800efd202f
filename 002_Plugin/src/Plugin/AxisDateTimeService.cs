/*
 * Keeps three playback clocks (main camera, support camera and event) and moves each forward by
 * one second on every tick of a Windows Forms timer. A clock holds DateTime.MaxValue while unset,
 * and updateTimers skips any clock at that value, so only clocks set through goBackMainCamera,
 * goBackSupportCamera or playEvent advance. The event clock advances only between startEventTimer
 * and stopEventTimer, and getEventTime prefers it over the support clock only in that window. stop
 * puts every clock back to MaxValue and halts the timer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Plugin_AXIS_helper;

namespace Plugin
{
    public class AxisDateTimeService
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the thread running the message loop, so
        /// updateTimers never runs at the same time as other UI-thread code.
        /// </summary>
        private Timer _clockTimer;
        private StreamWriter _logStream;
        /// <summary>
        /// Kept in step by startTimer, stopTimer and toggleTimer so that toggleTimer knows which
        /// way to flip.
        /// </summary>
        private bool _timerStarted;
        private bool _eventPlaying;
        /// <summary>
        /// MaxValue means "not set". Skipping these clocks in updateTimers also keeps
        /// AddMilliseconds from going past MaxValue, which it would reject with an exception.
        /// </summary>
        private System.DateTime _supportCameraTime = DateTime.MaxValue;
        private System.DateTime _eventTime = DateTime.MaxValue;
        private System.DateTime _mainCameraTime = DateTime.MaxValue;

        public AxisDateTimeService(StreamWriter logStream)
        {
            this.Clock = new Timer();
            // The interval is in milliseconds, so the timer ticks about once a second, matching
            // the 1000 ms each clock gains per tick.
            this.Clock.Interval = 1000;
            this.Clock.Tick += this.updateTimers;
            this.Log = logStream;
            // The timer runs from construction on, but the clocks stay idle until one of them is
            // given a time.
            this.startTimer();
        }

        ~AxisDateTimeService()
        {
            this.Clock.Dispose();
        }

        public void startEventTimer()
        {
            // Only sets the flag; EventTime must also be set through playEvent before it starts to
            // advance.
            _eventPlaying = true;
        }

        public void stopEventTimer()
        {
            _eventPlaying = false;
        }

        public StreamWriter Log
        {
            get { return _logStream; }
            private set { _logStream = value; }
        }

        public Timer Clock
        {
            get { return _clockTimer; }
            private set { _clockTimer = value; }
        }

        public DateTime LiveTime()
        {
            return DateTime.Now;
        }

        public DateTime SupportCameraTime
        {
	        get { return _supportCameraTime; }
	        private set { _supportCameraTime = value; }
        }

        public DateTime EventTime
        {
            get { return _eventTime; }
            private set { _eventTime = value; }
	    }

        public DateTime MainCameraTime
        {
            get { return _mainCameraTime; }
            private set { _mainCameraTime = value; }
        }

        private void sendDebugAll(String message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[DEBUG " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "DATE SERVICE" + ": " + message);
            }
        }

        private void sendErrorAll(String message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[ERROR " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "DATE SERVICE" + ": " + message);
            }
        }

        public DateTime getEventTime(bool eventTime)
        {
            // Example: with eventTime true but the event timer stopped, the support camera time is
            // returned, which may still be MaxValue.
            if (eventTime && _eventPlaying)
                return EventTime;
            else
                return SupportCameraTime;
        }

        public void stop()
        {
            MainCameraTime = DateTime.MaxValue;
            SupportCameraTime = DateTime.MaxValue;
            EventTime = DateTime.MaxValue;
            resetDates();
            stopTimer();
        }

        public void goBackMainCamera(DateTime newDate)
        {
            sendDebugAll("Trying to go MAIN support camera time to " + newDate.ToString());
            MainCameraTime = newDate;
        }

        public void goBackSupportCamera(DateTime newDate)
        {
            sendDebugAll("Trying to go Back support camera time to " + newDate.ToString());
            SupportCameraTime = newDate;
        }

        public void playEvent(DateTime newDate)
        {
	        sendDebugAll("Setting event time to " + newDate.ToString());
            EventTime = newDate;    
        }

        public void startTimer()
        {
            Clock.Start();
            _timerStarted = true;
        }

        public void stopTimer()
        {
            Clock.Stop();
            _timerStarted = false;
        }

        /// <summary>
        /// The state flips from _timerStarted, so a Clock started or stopped directly through the
        /// public property puts the two out of step.
        /// </summary>
        public void toggleTimer()
        {
            if (_timerStarted)
            {
                Clock.Stop();
            }
            else
            {
                Clock.Start();
            }
            _timerStarted = !_timerStarted;
        }

        //Timer proc
        public virtual void updateTimers(Object sender, EventArgs e)
        {
            // Each tick adds a fixed 1000 ms, not the time that actually passed. Example:
            // MainCameraTime 10:00:00 reads 10:00:05 after five ticks.
            if (EventTime != DateTime.MaxValue && _eventPlaying)
                EventTime = EventTime.AddMilliseconds(1000);
            if (MainCameraTime != DateTime.MaxValue)
                MainCameraTime = MainCameraTime.AddMilliseconds(1000);
            if (SupportCameraTime != DateTime.MaxValue)
                SupportCameraTime = SupportCameraTime.AddMilliseconds(1000);
        }

        private void resetDates()
        {
            this.SupportCameraTime = DateTime.MaxValue;
            this.EventTime = DateTime.MaxValue;
            this.MainCameraTime = DateTime.MaxValue;
        }
    }
}
