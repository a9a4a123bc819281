/*
 * Collects a texting profile (title, name, email, cell phone, card number, CCV and expiration) and
 * registers it through the TSApi "addprofile" call. Load fills the month and year drop-downs and
 * selects the first entry of each. OK checks the fields one at a time, copies their values into
 * the public textingProfile field and posts them URL-encoded. On success the server's code becomes
 * profileId, Texting.ResetTextingProfiles is called and the dialog closes with OK, so a caller
 * reads textingProfile after ShowDialog returns OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formTextingProfile : Form
    {
        /// <summary>
        /// Public so the caller can read the result; btnOk_Click writes its fields only after every
        /// check passes.
        /// </summary>
        public TextingProfile textingProfile = new TextingProfile();


        public formTextingProfile()
        {
            InitializeComponent();
        }

        private void formTextingProfile_Load(object sender, EventArgs e)
        {
            int a;
            // Adds "01" through "12"; the D2 format pads single digits, so 3 becomes "03".
            for (a = 1; a < 13; a++)
            {
                cbMonth.Items.Add(a.ToString("D2"));
            }
            // Selecting the first item leaves the month at "01" until the user picks another.
            cbMonth.SelectedIndex = 0;

            // Lists fifteen years starting at the current one, so a current year Y gives Y through
            // Y+14, with Y preselected.
            int y = DateTime.Now.Year;
            while (y < DateTime.Now.Year + 15)
            {
                cbYear.Items.Add(y.ToString());
                y++;
            }
            cbYear.SelectedIndex = 0;

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The card number is checked first, before the emptiness checks. Each failure shows a
            // message, focuses its field and returns, which keeps the dialog open for correction.
            if (!Shared.Mod10Check(edCCNum.Text))
            {
                MessageBox.Show("Please enter a valid credit card");
                edCCNum.Focus();
                return;
            }
            if (edFirstName.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your first name");
                edFirstName.Focus();
                return;
            }
            if (edLastName.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your last name");
                edLastName.Focus();
                return;
            }
            if (edEmail.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your email address.");
                edEmail.Focus();
                return;
            }
            if (edCellPhone.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your cell phone.");
                edCellPhone.Focus();
                return;
            }
            if (edCCV.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your ccv code.");
                edCCV.Focus();
                return;
            }
            if (edTitle.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter a title for the profile (for your own person use)");
                edTitle.Focus();
                return;
            }
            if (edCCNum.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your credit card.  It will only be billed as you do final text sends.");
                edCCNum.Focus();
                return;
            }
            if (cbMonth.SelectedIndex < 0)
            {
                MessageBox.Show("Please select your card expiration month");
                cbMonth.Focus();
                return;
            }
            if (cbYear.SelectedIndex < 0)
            {
                MessageBox.Show("Please select your card expiration month");
                cbYear.Focus();
                return;
            }
            // Values are copied before the server call. profileId stays -1 unless a valid id comes
            // back.
            textingProfile.ccv = edCCV.Text;
            textingProfile.creditCard = edCCNum.Text;
            textingProfile.expirationMonth = (string)cbMonth.SelectedItem;
            textingProfile.expirationYear = (string)cbYear.SelectedItem;
            textingProfile.firstName = edFirstName.Text;
            textingProfile.lastName = edLastName.Text;
            textingProfile.email = edEmail.Text;
            textingProfile.cellPhone = edCellPhone.Text;
            textingProfile.title = edTitle.Text;
            textingProfile.profileId = -1;

            // Builds a form-encoded string with short keys. Each value is UrlEncoded so spaces or
            // '&' in input can't split the pairs; a first name "Ann Lee" becomes fn=Ann+Lee.
            StringBuilder data = new StringBuilder();
            data.AppendFormat("ccv={0}", System.Web.HttpUtility.UrlEncode(edCCV.Text));
            data.AppendFormat("&cc={0}", System.Web.HttpUtility.UrlEncode(edCCNum.Text));
            data.AppendFormat("&em={0}", System.Web.HttpUtility.UrlEncode((string)cbMonth.SelectedItem));
            data.AppendFormat("&ey={0}", System.Web.HttpUtility.UrlEncode((string)cbYear.SelectedItem));
            data.AppendFormat("&fn={0}", System.Web.HttpUtility.UrlEncode(edFirstName.Text));
            data.AppendFormat("&ln={0}", System.Web.HttpUtility.UrlEncode(edLastName.Text));
            data.AppendFormat("&email={0}", System.Web.HttpUtility.UrlEncode(edEmail.Text));
            data.AppendFormat("&cp={0}", System.Web.HttpUtility.UrlEncode(edCellPhone.Text));
            // rap carries Shared.ropingAssistantProId rather than anything typed on this form.
            data.AppendFormat("&rap={0}", System.Web.HttpUtility.UrlEncode(Shared.ropingAssistantProId));
            data.AppendFormat("&title={0}", System.Web.HttpUtility.UrlEncode(edTitle.Text));

            // On failure the dialog stays open and textingProfile keeps profileId -1.
            TSApiResponse response = TSApi.Exec("addprofile", data.ToString(), 60000);
            if (!response.success)
            {
                // The raw returned data goes to the log, and a timeout adds a log line and a
                // caption suffix. The server's message is shown as the box text.
                Shared.StatLog($"Error adding texting profile: {response.originalReturnedData}");
                if(response.timedOut)
                {
                    Shared.StatLog("Request Timeout adding texting profile");
                }
                string ewChaStr = "Unable to create the texting profile";
                if (response.timedOut)
                {
                    ewChaStr += ": Server Timeout";
                }
                MessageBox.Show(response.message, ewChaStr);
                return;
            }

            // response.code carries the new id. A value below 1, such as 0, is logged and
            // rejected, and the dialog stays open.
            textingProfile.profileId = response.code;
            if(textingProfile.profileId < 1)
            {
                Shared.StatLog($"Invalid profile id: {response.code}");
                MessageBox.Show("Invalid profile id", "Unable to create the texting profile.  Please try again later.");
                return;
            }

            // Runs only once a valid id is stored, just before the dialog closes with OK.
            Texting.ResetTextingProfiles();

            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns Cancel without writing anything to textingProfile.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
