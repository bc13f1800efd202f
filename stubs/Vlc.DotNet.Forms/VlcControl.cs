// Stand-in for the VLC player control (Vlc.DotNet.Forms.VlcControl, which needs the native
// VLC libraries). It decodes no video: it asks for its library directory at EndInit, keeps the
// clip it was given and whether it plays, and paints the clip's name while it has one, so a
// screenshot shows what it was asked to play.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Vlc.DotNet.Forms
{
    public class VlcLibDirectoryNeededEventArgs : EventArgs
    {
        public DirectoryInfo VlcLibDirectory { get; set; }
    }

    public class VlcControl : Control, ISupportInitialize
    {
        private FileInfo _currentFile;
        private bool _isPlaying;

        public event EventHandler<VlcLibDirectoryNeededEventArgs> VlcLibDirectoryNeeded;

        public VlcControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public DirectoryInfo VlcLibDirectory { get; set; }

        public bool IsPlaying
        {
            get { return _isPlaying; }
        }

        /// <summary>The clip last given to Play(FileInfo), kept after Pause and Stop (test-facing).</summary>
        public FileInfo CurrentFile
        {
            get { return _currentFile; }
        }

        public void BeginInit()
        {
        }

        /// <summary>Asks the host for the library directory when none is set.</summary>
        public void EndInit()
        {
            if (VlcLibDirectory == null)
            {
                var args = new VlcLibDirectoryNeededEventArgs();
                VlcLibDirectoryNeeded?.Invoke(this, args);
                VlcLibDirectory = args.VlcLibDirectory;
            }
        }

        /// <summary>Plays the current clip again, from where it was paused; nothing without one.</summary>
        public void Play()
        {
            SetPlaying(_currentFile != null);
        }

        public void Play(FileInfo file)
        {
            _currentFile = file;
            Play();
        }

        public void Pause()
        {
            SetPlaying(false);
        }

        public void Stop()
        {
            SetPlaying(false);
        }

        private void SetPlaying(bool playing)
        {
            _isPlaying = playing;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (_currentFile == null)
                return;
            string text = (_isPlaying ? "PLAYING " : "NOT PLAYING ") + _currentFile.Name;
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(text, Font, brush, new RectangleF(4, 4, Math.Max(1, Width - 8), Math.Max(1, Height - 8)));
        }
    }
}
