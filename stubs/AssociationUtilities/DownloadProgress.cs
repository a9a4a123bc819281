// Stand-in for AssociationUtilities.DownloadProgress: a small progress window with a Cancel button.
// Its members may be called from a worker thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AssociationUtilities
{
    [Obsolete("Use the background worker implementation. This is only here in case that fails")]
    public class DownloadProgress : Form
    {
        private readonly ProgressBar m_bar = new ProgressBar();
        private readonly Button m_cancel = new Button();

        /// <summary>
        /// Called when the user presses Cancel; the window then closes.
        /// </summary>
        public Action OnCancel { get; set; }

        public string Title
        {
            get { return Text; }
            set { OnUI(() => Text = value); }
        }

        public DownloadProgress()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 80);
            m_bar.SetBounds(12, 12, 336, 23);
            m_cancel.SetBounds(273, 45, 75, 23);
            m_cancel.Text = "Cancel";
            m_cancel.Click += (s, e) =>
            {
                if (OnCancel != null) OnCancel();
                Close();
            };
            Controls.Add(m_bar);
            Controls.Add(m_cancel);
        }

        public void SetRange(int min, int max)
        {
            OnUI(() =>
            {
                m_bar.Minimum = min;
                m_bar.Maximum = Math.Max(min, max);
            });
        }

        public void Increment(int step)
        {
            OnUI(() => m_bar.Increment(step));
        }

        public new void Close()
        {
            OnUI(base.Close);
        }

        private void OnUI(Action action)
        {
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }
    }
}
