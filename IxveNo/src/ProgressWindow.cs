/*
 * A small form with a continuous progress bar and a message label; callers move the bar through pb
 * and change the label text through message.
 */
using System;
using System.Windows.Forms;

namespace IxveNo
{
    public partial class ProgressWindow : Form
    {
        private String m_message;

        public ProgressBar pb
        {
            get
            {
                return this.pbProgress;
            }
        }

        public String message
        {
            get
            {
                if(m_message != null)
                {
                    return m_message;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                m_message = value;
                // Reading back through the getter means a null value shows as an empty label.
                labMessage.Text = this.message;
            }
        }

        public ProgressWindow()
        {
            InitializeComponent();
        }
    }
}
