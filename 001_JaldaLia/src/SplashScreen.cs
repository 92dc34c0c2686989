/*
 * Shows a fixed, always-on-top progress dialog whose header, message and bar are fed from another
 * thread. UpdateProgress stores the three values under a lock. Once the window is shown, a 100 ms
 * timer copies them onto the controls on the window's thread, so worker code never touches the
 * controls. The cancel button appears only through the prompt constructor, and a Yes answer
 * disables it and raises OnCancellationRequested.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// The progress window shown while a HardWorkerAction runs (HelperSplashScreen shows it on its
    /// own thread). With a cancel prompt it has a cancel button: a confirmed prompt raises
    /// OnCancellationRequested.
    /// </summary>
    public class SplashScreen : Form
    {
        private readonly string _cancelPromptMessage;
        private Label lblHeader;
        private Label lblMessage;
        private ProgressBar progressBar;
        private Button btnCancel;
        private Timer _timer;
        /// <summary>
        /// Guards the three pending values together, so a tick never shows the header of one update
        /// with the message of another.
        /// </summary>
        private readonly object _progressLock = new object();
        private string _header;
        private string _message;
        private int _progress;

        public event EventHandler OnCancellationRequested;

        public SplashScreen()
        {
            InitializeComponent();
        }

        public SplashScreen(string cancelPromptMessage) : this()
        {
            _cancelPromptMessage = cancelPromptMessage;
            btnCancel.Visible = true;
        }

        private void InitializeComponent()
        {
            lblHeader = new Label { Location = new Point(12, 12), Size = new Size(376, 20), Font = new Font(Font, FontStyle.Bold) };
            lblMessage = new Label { Location = new Point(12, 36), Size = new Size(376, 36) };
            progressBar = new ProgressBar { Location = new Point(12, 76), Size = new Size(376, 18) };
            btnCancel = new Button { Location = new Point(313, 102), Size = new Size(75, 23), Text = "Zrušit", Visible = false };
            btnCancel.Click += BtnCancel_Click;

            ClientSize = new Size(400, 134);
            Controls.AddRange(new Control[] { lblHeader, lblMessage, progressBar, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = Constants.CaptionAutoVip;
        }

        /// <summary>
        /// Called from the worker's thread: the values are kept and the window's own timer shows
        /// them on the window's thread.
        /// </summary>
        public void UpdateProgress(string header, string message, int progress)
        {
            lock (_progressLock)
            {
                _header = header;
                _message = message;
                _progress = progress;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The timer exists only after the window is shown, so values set earlier wait for the
            // first tick; Dispose checks for null because the window may never be shown.
            _timer = new Timer { Interval = 100 };
            _timer.Tick += (sender, args) => ShowProgress();
            _timer.Start();
        }

        private void ShowProgress()
        {
            lock (_progressLock)
            {
                lblHeader.Text = _header;
                lblMessage.Text = _message;
                // ProgressBar.Value throws outside Minimum..Maximum, so the value is clamped
                // first; with the default 0..100 range, 150 shows as 100 and -5 as 0.
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, _progress));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _timer != null)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, _cancelPromptMessage, Constants.MessageCaptionPotvrzeni, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Disabling the button stops a second confirmation from raising the event again.
            btnCancel.Enabled = false;
            OnCancellationRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
