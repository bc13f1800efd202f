/*
 * Samples the user processor time of each thread in the first process returned by a name lookup,
 * driven by a Windows Forms timer. The constructor records one counter per thread present at that
 * moment. Each tick first adds counters for thread ids not yet seen. It then stores in every
 * counter the CPU time used since the previous tick, moves the baseline, drops any counter whose
 * update throws, and raises TimerEvent with the shared list. Lookup failures go to ErrorEvent
 * rather than being thrown.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace DalriTix
{

    public class PerformanceCounter
    {
        /// <summary>
        /// Only the first process that GetProcessesByName returns for this name is sampled.
        /// </summary>
        private string _processName;
        /// <summary>
        /// Holds ThreadCounter values; TimerEvent hands subscribers this same list, so later ticks
        /// change what they hold.
        /// </summary>
        private ArrayList _threadCounters;
        /// <summary>
        /// Forms timer ticks are delivered through a message loop, so one tick runs to completion
        /// before the next starts.
        /// </summary>
        private Timer _timer;
        private bool _isRunning;

        //Delegates for TimerEvent
        public delegate void SendTimerEventHandler(object sender, TimerEventArgs e);
        public event SendTimerEventHandler TimerEvent;

        public class TimerEventArgs : EventArgs
        {
            private ArrayList threadCounters;
            public ArrayList ThreadCounters { get { return threadCounters; } set { threadCounters = value; } }
        }

        //Delegates for ErrorEvents
        public delegate void SendErrorEventHandler(object sender, ErrorEventArgs e);
        public event SendErrorEventHandler ErrorEvent;

        public class ErrorEventArgs : EventArgs
        {
            private string message;
            public string Message { get { return message; } set { message = value; } }
        }

        /// <summary>
        /// interval is in milliseconds. Counters are built at once, so an error here reaches
        /// ErrorEvent before any handler can be attached, unless OnSendError is overridden.
        /// </summary>
        public PerformanceCounter(int interval, string processName)
        {
            _timer = new Timer();
            _timer.Interval = interval;
            _timer.Tick += new EventHandler(_timer_Tick);

            _processName = processName;
            _threadCounters = new ArrayList();

            InitializeCounters();
        }

        public void StartProfiling()
        {
            _isRunning = true;
            _timer.Start();
        }

        public void StopProfiling()
        {
            _isRunning = false;
            _timer.Stop();
        }

        public void UpdateThreads()
        {
            UpdateThreadCounters();
        }
        
        public int Interval
        {
            get { return _timer.Interval; }
            // Setting the interval restarts the timer only while profiling runs.
            set
            {
                _timer.Stop();
                _timer.Interval = value;
                if (_isRunning)
                    _timer.Start();
            }
        }

        public bool IsRunning
        {
            get { return _isRunning; }
        }

        private void InitializeCounters()
        {
            try
            {
                // With no matching process the array is empty and [0] throws; the catch reports it
                // and the list stays empty until a later update succeeds.
                ProcessThreadCollection threads = Process.GetProcessesByName(_processName)[0].Threads;
                ThreadCounter tc;

                foreach (ProcessThread thread in threads)
                {
                    tc = new ThreadCounter();
                    tc.Thread = thread;
                    // A zero baseline makes the first tick's TimeDiff the thread's whole user time
                    // so far.
                    tc.TimeBase = new TimeSpan(0);
                    tc.TimeDiff = new TimeSpan(0);
                    tc.Name = string.Empty;
                    _threadCounters.Add(tc);
                }
            }
            catch (Exception ex)
            {
                SendErrorEvent(ex.Message);
            }
        }

        private void UpdateThreadCounters()
        {
            try
            {
                ProcessThreadCollection threads = Process.GetProcessesByName(_processName)[0].Threads;
                bool isMatch = false;
                ThreadCounter tc;

                foreach (ProcessThread thread in threads)
                {
                    isMatch = false;
                    // Threads are matched by Id only; existing counters are never removed here,
                    // only new ids appended.
                    foreach (ThreadCounter counter in _threadCounters)
                    {
                        if (thread.Id == counter.Thread.Id)
                        {
                            isMatch = true;
                        }
                    }

                    if (!isMatch)
                    {
                        tc = new ThreadCounter();
                        tc.Thread = thread;
                        tc.TimeBase = new TimeSpan(0);
                        tc.TimeDiff = new TimeSpan(0);
                        tc.Name = string.Empty;
                        _threadCounters.Add(tc);
                    }

                }
                }
                catch (Exception ex)
                {
                    SendErrorEvent(ex.Message);
                }
            }
            
        private void _timer_Tick(object sender, EventArgs e)
        {
            // Scanning first lets threads started since the last tick be sampled in this same
            // tick.
            UpdateThreadCounters();

            for (int i = 0; i < _threadCounters.Count; i++)
            {
                try
                {
                    ThreadCounter tc = (ThreadCounter)_threadCounters[i];
                    tc.Name = tc.Thread.Id.ToString() + " : " + tc.Thread.StartAddress.ToString();
                    // E.g. baseline 2.0 s and current 2.3 s give TimeDiff 0.3 s, and 2.3 s becomes
                    // the next baseline.
                    tc.TimeDiff = tc.Thread.UserProcessorTime - tc.TimeBase;
                    tc.TimeBase = tc.Thread.UserProcessorTime;
                    // ThreadCounter is a struct, so the changed copy is written back.
                    _threadCounters[i] = tc;
                }
                catch
                {
                    // Any failure, such as reading an exited thread, drops the counter; i-- keeps
                    // the item shifted into slot i from being skipped.
                    _threadCounters.RemoveAt(i);
                    i--;
                }
            }
            SendTimerEvent();
        }

        private void SendTimerEvent()
        {
            TimerEventArgs args = new TimerEventArgs();
            // The live list is passed, not a copy.
            args.ThreadCounters = _threadCounters;
            OnSendTimer(args);
        }

        private void SendErrorEvent(string message)
        {
            ErrorEventArgs args = new ErrorEventArgs();
            args.Message = message;
            OnSendError(args);
        }

        protected virtual void OnSendTimer(TimerEventArgs e)
        {
            // With no subscribers the event field is null and nothing is raised.
            if (TimerEvent != null)
            {
                TimerEvent(this, e);
            }
        }

        protected virtual void OnSendError(ErrorEventArgs e)
        {
            if (ErrorEvent != null)
            {
                ErrorEvent(this, e);
            }
        }
    }
}
