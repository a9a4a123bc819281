/*
 * A dialog asking whether the header, the heeler or neither missed the steer, with the answer left
 * in whoMissed as "hdr", "hlr" or an empty string. The constructor seeds whoMissed and Load checks
 * the matching radio button. Keys 1, 2 and 3 or the Close button then set whoMissed, while Escape
 * restores the value passed in.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace IxveNo
{
    public partial class formWhoMissed : Form
    {
        public formWhoMissed(string defaultVal)
        {
            m_origDefaultVal = defaultVal;
            whoMissed = defaultVal;
            InitializeComponent();
        }

        private string m_origDefaultVal;
        public string whoMissed = "";
        private void formWhoMissed_Load(object sender, EventArgs e)
        {
            switch (whoMissed)
            {
                case "hdr":
                    rbHeader.Checked = true;
                    break;
                case "hlr":
                    rbHeeler.Checked = true;
                    break;
                // Any other value, including an empty string or null, selects Don't Track.
                default:
                    rbNA.Checked = true;
                    break;
            }
        }

        private void formWhoMissed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '1')
            {
                rbHeader.Checked = true;
                whoMissed = "hdr";
                e.Handled = true;
                // Setting DialogResult closes the dialog when it is shown modally, so the keypress
                // takes effect without the Close button.
                this.DialogResult = DialogResult.OK;
            }
            else if(e.KeyChar == '2')
            {
                rbHeeler.Checked = true;
                whoMissed = "hlr";
                e.Handled = true;
                this.DialogResult = DialogResult.OK;
            }
            else if(e.KeyChar == '3')
            {
                rbNA.Checked = true;
                whoMissed = "";
                e.Handled = true;
                // Unlike keys 1 and 2, key 3 clears the choice and reports Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void formWhoMissed_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // With a null original, whoMissed keeps its current value.
                if (this.m_origDefaultVal != null)
                {
                    this.whoMissed = m_origDefaultVal;
                }
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clicking a radio button does not change whoMissed, so the choice is read here,
            // before the button's DialogResult of OK closes the form.
            if(rbHeader.Checked)
            {
                whoMissed = "hdr";
            }
            else if (rbHeeler.Checked)
            {
                whoMissed = "hlr";
            }
            else
            {
                whoMissed = "";
            }
        }
    }
}
