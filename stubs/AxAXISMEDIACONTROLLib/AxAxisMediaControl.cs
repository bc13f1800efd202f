// Stand-in for the AXIS Media Control player (the ActiveX renderer and its generated
// AxAXISMEDIACONTROLLib wrapper). It decodes no video: it keeps what it is told (URL,
// credentials, position, colour, player settings), keeps a play state, raises the wrapper's
// OnStatusChange and OnError events from that state, and paints its background colour and,
// while it plays, its URL and position, so a screenshot shows what it was asked to play.
//
// Status numbers (bit flags) passed in OnStatusChange as theNewStatus / theOldStatus:
//   StatusStopped = 1   nothing playing (also the status at creation)
//   StatusPlaying = 2   playing
//   StatusPaused  = 4   paused
//   StatusEnded   = 8   the playing recording ended; raised by EndOfStream() together with
//                       StatusStopped (theNewStatus = 9), so test it as (status & StatusEnded)
// Error codes passed in OnError as theErrorCode:
//   ErrorNoMediaURL = 1 Play() was called with no MediaURL
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxAXISMEDIACONTROLLib
{
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(object sender, _IAxisMediaControlEvents_OnErrorEvent e);

    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e);

    public class _IAxisMediaControlEvents_OnErrorEvent
    {
        public int theErrorCode;
        public string theErrorInfo;

        public _IAxisMediaControlEvents_OnErrorEvent(int theErrorCode, string theErrorInfo)
        {
            this.theErrorCode = theErrorCode;
            this.theErrorInfo = theErrorInfo;
        }
    }

    public class _IAxisMediaControlEvents_OnStatusChangeEvent
    {
        public int theNewStatus;
        public int theOldStatus;

        public _IAxisMediaControlEvents_OnStatusChangeEvent(int theNewStatus, int theOldStatus)
        {
            this.theNewStatus = theNewStatus;
            this.theOldStatus = theOldStatus;
        }
    }

    public class AxAxisMediaControl : Control
    {
        public const int StatusStopped = 1;
        public const int StatusPlaying = 2;
        public const int StatusPaused = 4;
        public const int StatusEnded = 8;
        public const int ErrorNoMediaURL = 1;

        private int _status = StatusStopped;
        private int _backgroundColor;
        private int _currentPosition;
        private string _mediaURL;

        public event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        public event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;

        public AxAxisMediaControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The player's current status: one of the Status* flags (test-facing).</summary>
        public int Status
        {
            get { return _status; }
        }

        public string MediaURL
        {
            get { return _mediaURL; }
            set { _mediaURL = value; Invalidate(); }
        }

        public string MediaUsername { get; set; }

        public string MediaPassword { get; set; }

        /// <summary>Position in the stream, in milliseconds from its beginning.</summary>
        public int CurrentPosition
        {
            get { return _currentPosition; }
            set { _currentPosition = value; Invalidate(); }
        }

        public int PlaybackMode { get; set; }

        public int VideoRenderer { get; set; }

        public string ToolbarConfiguration { get; set; }

        /// <summary>Background colour as 0xRRGGBB.</summary>
        public int BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; Invalidate(); }
        }

        public bool MaintainAspectRatio { get; set; }

        public bool StretchToFit { get; set; }

        public bool EnableAreaZoom { get; set; }

        public string PTZControlURL { get; set; }

        public void Play()
        {
            if (string.IsNullOrEmpty(MediaURL))
            {
                OnError?.Invoke(this, new _IAxisMediaControlEvents_OnErrorEvent(ErrorNoMediaURL, "No MediaURL set"));
                return;
            }
            SetStatus(StatusPlaying);
        }

        public void Stop()
        {
            SetStatus(StatusStopped);
        }

        public void TogglePause()
        {
            if (_status == StatusPlaying)
                SetStatus(StatusPaused);
            else if (_status == StatusPaused)
                SetStatus(StatusPlaying);
        }

        /// <summary>
        /// Simulates the end of the recording being played, as the real player reports it:
        /// the player stops and raises OnStatusChange with StatusStopped | StatusEnded.
        /// Does nothing when nothing is playing or paused.
        /// </summary>
        public void EndOfStream()
        {
            if (_status != StatusStopped)
                SetStatus(StatusStopped | StatusEnded);
        }

        private void SetStatus(int newStatus)
        {
            int oldStatus = _status;
            if (newStatus == oldStatus)
                return;
            // A finished recording leaves the player stopped; the Ended bit is only reported.
            _status = newStatus & ~StatusEnded;
            Invalidate();
            OnStatusChange?.Invoke(this, new _IAxisMediaControlEvents_OnStatusChangeEvent(newStatus, oldStatus));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = Color.FromArgb((_backgroundColor >> 16) & 0xFF, (_backgroundColor >> 8) & 0xFF, _backgroundColor & 0xFF);
            e.Graphics.Clear(back);
            if (_status == StatusStopped)
                return;
            Color fore = back.GetBrightness() > 0.5f ? Color.Black : Color.White;
            string text = string.Format("{0}\n{1}\nposition {2} ms", _status == StatusPaused ? "PAUSED" : "PLAYING", MediaURL, CurrentPosition);
            using (var brush = new SolidBrush(fore))
                e.Graphics.DrawString(text, Font, brush, new RectangleF(4, 4, Math.Max(1, Width - 8), Math.Max(1, Height - 8)));
        }
    }
}
