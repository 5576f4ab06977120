using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lorleno.Client.Common.Settings;

namespace Lorleno.Infrastructure.Shell
{
    /// <summary>
    /// The splash window. It runs on its own thread; other threads queue status lines, each shown for
    /// at least the time given. It closes itself once AllowToClose was called and every queued line was
    /// shown, then signals SplashClosedWaitHandle.
    /// </summary>
    public class SplashForm : Form
    {
        private readonly Queue<KeyValuePair<string, int>> _statusQueue = new Queue<KeyValuePair<string, int>>();
        private readonly ManualResetEvent _closedWaitHandle = new ManualResetEvent(false);
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private readonly Label _titleLabel;
        private readonly Label _statusLabel;
        private DateTime _shownUntil = DateTime.MinValue;
        private volatile bool _allowToClose;

        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(460, 220);
            BackColor = Color.White;
            _titleLabel = new Label { Text = Resources.ApplicationTitle, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 20f, FontStyle.Bold) };
            _statusLabel = new Label { Dock = DockStyle.Bottom, Height = 32, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(12, 0, 0, 0) };
            Controls.Add(_titleLabel);
            Controls.Add(_statusLabel);
            _timer.Interval = 50;
            _timer.Tick += onTick;
        }

        public WaitHandle SplashClosedWaitHandle
        {
            get { return _closedWaitHandle; }
        }

        /// <summary>Queues a status line to be shown for at least the given milliseconds.</summary>
        public void EnqueueStatusText(string text, int minimumDisplayMilliseconds)
        {
            lock (_statusQueue)
            {
                _statusQueue.Enqueue(new KeyValuePair<string, int>(text, minimumDisplayMilliseconds));
            }
        }

        /// <summary>Lets the splash close once the queued lines were shown.</summary>
        public void AllowToClose()
        {
            _allowToClose = true;
        }

        public string StatusText
        {
            get { return _statusLabel.Text; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _timer.Start();
        }

        private void onTick(object sender, EventArgs e)
        {
            if (DateTime.Now < _shownUntil) return;
            lock (_statusQueue)
            {
                if (_statusQueue.Count > 0)
                {
                    var status = _statusQueue.Dequeue();
                    _statusLabel.Text = status.Key;
                    _shownUntil = DateTime.Now.AddMilliseconds(status.Value);
                    return;
                }
            }
            if (_allowToClose)
            {
                _timer.Stop();
                Close();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only the splash itself closes the splash.
            if (!_allowToClose) e.Cancel = true;
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            _closedWaitHandle.Set();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
