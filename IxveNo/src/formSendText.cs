/*
 * Runs a dialog that composes one text message and queues it for the locally stored cowboys with
 * cellphones, plus server-side cellphones near a zipcode. Loading fills the profile list, forcing
 * creation of a profile if none exist, and counts qualifying local cowboys. Zipcode and miles
 * edits call UpdateGlobalZipcodeCounts, which caches per-radius counts from the server and
 * refreshes the labels through UpdateButtonCounts. The final send validates the input, confirms a
 * cost estimate built from both counts, then posts the local phone list with zip and radius in one
 * "queuemasssms" call. The test button sends the message to a single number the user types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    public class formSendText : Form
    {
        /// <summary>
        /// Inclusive upper bound on message length, e.g. 159 characters shows green and 160 shows
        /// red. The counter measures the untrimmed text, while both send handlers check the trimmed
        /// message against this limit.
        /// </summary>
        public const int MAX_TEXT_LEN = 159;
        /// <summary>
        /// Counts from the last successful server reply for m_currentCachedZipcode, keyed by radius
        /// in miles. It is cleared when the zipcode changes or is not five characters long.
        /// </summary>
        Dictionary<int, int> m_globalZipcodeCounts = new Dictionary<int, int>();
        /// <summary>
        /// Zipcode the cache belongs to. It is set only after a successful reply, so an empty value
        /// means no usable cache and the next lookup goes to the server.
        /// </summary>
        string m_currentCachedZipcode = "";
        /// <summary>
        /// Set while the server request runs, so an event raised during it returns at once instead
        /// of starting a second request.
        /// </summary>
        bool m_zipcodeUpdateRunning;
        /// <summary>
        /// Active local cowboys with a cellphone of at least 10 characters, computed once in
        /// formSendText_Load.
        /// </summary>
        private int m_cowboysWithCellPhones = 0;
        /// <summary>
        /// Server count for the current zip and radius, taken from m_globalZipcodeCounts, or 0 when
        /// nothing is cached.
        /// </summary>
        private int m_globalCowboysWithCellPhones = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cbProfileList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnAddProfile;
        private Infragistics.Win.Misc.UltraButton btnRemoveProfile;
        private Infragistics.Win.Misc.UltraLabel labMessageCharCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel labLocalDatabaseCount;
        private Infragistics.Win.Misc.UltraButton btnSendTestMessage;
        private Infragistics.Win.Misc.UltraButton btnSendFinal;
        private Infragistics.Win.Misc.UltraLabel labStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edSendingZip;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel labGlobalDatabaseCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton btnCopyExisting;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMiles;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;

        public int cowboysWithCellPhones
        {
            get { return m_cowboysWithCellPhones; }
            set { m_cowboysWithCellPhones = value; }
        }

        public int globalCowboysWithCellPhones
        {
            get { return m_globalCowboysWithCellPhones; }
            set { m_globalCowboysWithCellPhones = value; }
        }

        public formSendText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recounts on every edit and recolors the label: red above MAX_TEXT_LEN, green otherwise.
        /// </summary>
        private void edMessage_ValueChanged(object sender, EventArgs e)
        {
            labMessageCharCount.Text = edMessage.Text.Length + " Characters";
            if (edMessage.Text.Length > MAX_TEXT_LEN)
            {
                labMessageCharCount.Appearance.ForeColor = Color.Red;
            }
            else
            {
                labMessageCharCount.Appearance.ForeColor = Color.Green;
            }
        }

        private void formSendText_Load(object sender, EventArgs e)
        {
            //Load up the profiles and cowboy counts

            //zero out the default miles
            edMiles.Text = "0";

            cbProfileList.Items.Clear();

            // With no saved profiles the user must create one first. Cancelling that dialog closes
            // this form before any counts are computed.
            if (Texting.profiles.Count < 1)
            {
                //Force the user to first get a texting profile
                MessageBox.Show("You must first create a texting profile before you send your first text.", "Create a texting profile");
                using formTextingProfile form = new formTextingProfile();
                if (form.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }

                cbProfileList.Items.Add(form.textingProfile);
                cbProfileList.SelectedIndex = 0;
            }
            else
            {
                foreach (TextingProfile profile in Texting.profiles)
                {
                    cbProfileList.Items.Add(profile);
                }
                //Select the first profile
                cbProfileList.SelectedIndex = 0;
            }

            // A cowboy counts only if active with a cellphone of 10 or more characters.
            // btnSendFinal_Click builds its phone list with the same test, so the two must stay in
            // step or the shown count will differ from what is sent.
            int count = 0;
            
            foreach (KeyValuePair<int, Cowboy> kvp in Cowboy.cowboys)
            {
                Cowboy cowboy = kvp.Value;
                if (cowboy.status == Cowboy.STATUS_ACTIVE && cowboy.cellphone.Length >= 10)
                {
                    count++;
                }
            }

            cowboysWithCellPhones = count;
            labLocalDatabaseCount.Text = count.ToString("#,0") + " cowboys with cellphones";
            // Until a zipcode lookup runs, the button shows only the local count.
            // UpdateButtonCounts later adds the global count.
            btnSendFinal.Text = "Send to " + cowboysWithCellPhones.ToString("#,0") + " cowboys";
        }

        /// <summary>
        /// Shows the combined total on the send button and the global count on its label, e.g.
        /// local 1,200 plus global 3,450 gives "Send to 4,650 cowboys".
        /// </summary>
        private void UpdateButtonCounts()
        {
            btnSendFinal.Text = "Send to " + (this.globalCowboysWithCellPhones + this.cowboysWithCellPhones).ToString("#,0") + " cowboys";
            labGlobalDatabaseCount.Text = this.globalCowboysWithCellPhones.ToString("#,0") + " cowboys with cellphones";
        }

        /// <summary>
        /// Refreshes globalCowboysWithCellPhones for the current zip and miles, calling the server
        /// only on a cache miss.
        /// </summary>
        private void UpdateGlobalZipcodeCounts()
        {
            //Get the number of cowboys nearby and update the button
            //Don't try to call it again if it's already running - avoid a lock
            if (m_zipcodeUpdateRunning)
            {
                return;
            }

            // The radius is clamped into 0..500 so the request and the cache key stay in range,
            // e.g. 750 becomes 500 and -3 becomes 0.
            int miles = Shared.Nzn(edMiles.Text, 0);

            if (miles < 0)
            {
                miles = 0;
            }

            if (miles > 500)
            {
                miles = 500;
            }

            // The server is asked only when the trimmed zip differs from the cached one or the
            // clamped radius has no entry. Otherwise control falls through to read the cache.
            if (m_currentCachedZipcode != edSendingZip.Text.Trim() || !m_globalZipcodeCounts.ContainsKey(miles))
            {
                // Only text exactly five characters long proceeds. Anything else resets the cache
                // and shows a global count of 0.
                if (edSendingZip.Text.Length != 5)
                {
                    m_globalZipcodeCounts.Clear();
                    this.globalCowboysWithCellPhones = 0;
                    m_currentCachedZipcode = "";
                    UpdateButtonCounts();
                    return;
                }

                //Update the global cache count
                if (m_currentCachedZipcode != edSendingZip.Text.Trim())
                {
                    // A new zip discards the old counts, while the same zip with a new radius
                    // keeps them and adds the reply's entries.
                    m_globalZipcodeCounts.Clear();
                }

                m_zipcodeUpdateRunning = true;

                Cursor cursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    TSApiResponse asr = TSApi.Exec("getsendcount", "m=" + miles + "&z=" + HttpUtility.UrlEncode(this.edSendingZip.Text), 20000);
                    if (asr.success)
                    {
                        foreach (string line in asr.extraValues)
                        {
                            // Each line is read as "radius:count", e.g. "25:1340" caches 1,340 at
                            // 25 miles. Lines without exactly one colon are skipped, and a
                            // duplicate radius makes Add throw, so the first value is kept.
                            string[] parts = line.Split(':');
                            if (parts.Length == 2)
                            {
                                try
                                {
                                    m_globalZipcodeCounts.Add(Shared.Nzn(parts[0], 0), Shared.Nzn(parts[1], 0));
                                }
                                catch
                                {
                                    //Ignored
                                }
                            }
                        }

                        // The zip is recorded only on success, so a failed request leaves no owner
                        // for the cache and the next event tries again.
                        m_currentCachedZipcode = this.edSendingZip.Text.Trim();
                    }
                }

                catch
                {
                    //Ignore
                }
                finally
                {
                    // Clears the guard and restores the cursor even when the request throws, or
                    // later lookups would never run.
                    m_zipcodeUpdateRunning = false;
                    Cursor.Current = cursor;
                }
            }

            // After the clamp, miles is never negative. If the radius is still not cached, for
            // example after a failed request, the global count is shown as 0.
            if (miles > -1 && edSendingZip.Text.Length > 4)
            {
                //Set and update from the cache
                if (m_globalZipcodeCounts.ContainsKey(miles))
                {
                    this.globalCowboysWithCellPhones = m_globalZipcodeCounts[miles];
                }
                else
                {
                    this.globalCowboysWithCellPhones = 0;
                }

                UpdateButtonCounts();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The new profile is added to this list and selected as the last item.
        /// </summary>
        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            formTextingProfile form = new formTextingProfile();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            cbProfileList.Items.Add(form.textingProfile);
            cbProfileList.SelectedIndex = cbProfileList.Items.Count - 1;
        }

        /// <summary>
        /// Checks the message length the same way as the final send, asks for one phone number, and
        /// does nothing if the prompt is cancelled or left empty. On failure the server's message
        /// is shown.
        /// </summary>
        private void btnSendTestMessage_Click(object sender, EventArgs e)
        {
            string message = this.edMessage.Text.Trim();
            if (message.Length < 1)
            {
                MessageBox.Show("You must enter a message before sending a test");
                edMessage.Focus();
                return;
            }

            if (message.Length > MAX_TEXT_LEN)
            {
                MessageBox.Show("You have too many characters in your text message.  It can't exceed " + MAX_TEXT_LEN + " characters");
                edMessage.Focus();
                return;
            }

            string cp = "";
            if (!formInput.SimpleInput("Send sample text", "Enter the cell phone number to send the sample text to", ref cp))
            {
                return;
            }

            if (cp.Length < 1)
            {
                return;
            }

            string data = "cp=" + HttpUtility.UrlEncode(cp) + "&m=" + HttpUtility.UrlEncode(this.edMessage.Text.Trim());

            TSApiResponse response = TSApi.Exec("sendtestsms", data, 10000);
            if (!response.success)
            {
                MessageBox.Show(response.message, "Error sending sample text");
                return;
            }

            MessageBox.Show("Test Sent");
        }

        /// <summary>
        /// Validates the message, radius and profile, confirms the cost, posts the whole send in
        /// one call, and closes the form only when that call succeeds.
        /// </summary>
        private void btnSendFinal_Click(object sender, EventArgs e)
        {
            string message = this.edMessage.Text.Trim();
            if (message.Length < 1)
            {
                MessageBox.Show("You must enter a message before sending a test");
                edMessage.Focus();
                return;
            }

            if (message.Length > MAX_TEXT_LEN)
            {
                MessageBox.Show("You have too many characters in your text message.  It can't exceed " + MAX_TEXT_LEN + " characters");
                edMessage.Focus();
                return;
            }

            // Here an out-of-range radius is rejected rather than clamped. The -1 fallback makes
            // empty text fail this test.
            int miles = Shared.Nzn(edMiles.Text, -1);
            if (miles < 0 || miles > 500)
            {
                MessageBox.Show("You must select a miles range between 0 and 500");
                edMiles.Focus();
                return;
            }

            // Estimates 0.1 per phone from the displayed counts, e.g. 4,650 phones gives
            // "$465.00". The global part is whatever the last lookup left, possibly 0.
            double cost = (this.cowboysWithCellPhones + this.globalCowboysWithCellPhones) * .1;
            if (MessageBox.Show("Are you sure you want to send this text.  It could cost up to " + cost.ToString("$0.00") + ".", "Send finished text message", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // The profile is checked only after the user has confirmed the cost.
            TextingProfile profile = (TextingProfile)cbProfileList.SelectedItem;
            if (profile == null)
            {
                MessageBox.Show("You must select a texting profile before sending");
                cbProfileList.Focus();
                return;
            }

            // DoEvents lets the status label paint before the long blocking request starts.
            labStatus.Visible = true;
            Application.DoEvents();

            Cursor cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Builds a comma-separated list of normalizedCellPhone values using the same
                // filter as formSendText_Load.
                StringBuilder cellphonelist = new StringBuilder();
                foreach (KeyValuePair<int, Cowboy> kvp in Cowboy.cowboys)
                {
                    Cowboy cowboy = kvp.Value;
                    if (cowboy.status == Cowboy.STATUS_ACTIVE && cowboy.cellphone.Length >= 10)
                    {
                        //Add to the list
                        if (cellphonelist.Length > 0)
                        {
                            cellphonelist.Append(",");
                        }

                        cellphonelist.Append(cowboy.normalizedCellPhone);
                    }
                }

                miles = Shared.Nzn(edMiles.Text, 0);

                // Only the message is URL-encoded; the profile id, zip, radius and phone list are
                // inserted as they are.
                string data = string.Format("tci={0}&m={1}&zip={2}&rad={3}&pl={4}", profile.profileId, HttpUtility.UrlEncode(message), edSendingZip.Text, miles, cellphonelist.ToString());

                //Let this run for no more than 20 minutes
                TSApiResponse response = TSApi.Exec("queuemasssms", data, 1200000);
                if (!response.success)
                {
                    labStatus.Visible = false;

                    //Write to the log
                    Shared.StatLog("Error sending mass sms: " + response.originalReturnedData);
                    MessageBox.Show(response.message, "Error sending text");
                    return;
                }

                //Done
                string addendum = "";
                // The first extra value is read as the queued count. A value that is not a number
                // falls back to -1, and the addendum containing "-1" is then dropped.
                if (response.extraValues.Count > 0)
                {
                    addendum = " to approximately " + Shared.Nzn(response.extraValues[0], -1).ToString("#,0") + " cowboys";
                    if (addendum.Contains("-1"))
                    {
                        //This can happen if nothing is queued
                        addendum = "";
                    }
                }
                MessageBox.Show("Your text has been queued to be sent" + addendum, "Send Text");
                MessageBox.Show("Use the TEXTING | HISTORY menu to check the status of the send for errors or completion.  If there was a problem with the send, it will be reported there.", "Check Send Status");
                // Failure paths hide the status label and leave the form open so the user can try
                // again.
                Close();
            }
            catch (Exception ex)
            {
                labStatus.Visible = false;
                Shared.StatLog("Error sending mass sms: " + ex.Message);
                MessageBox.Show(ex.Message, "Error sending text");
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Fires on every keystroke, but UpdateGlobalZipcodeCounts calls the server only once the
        /// zip is five characters long.
        /// </summary>
        private void edSendingZip_ValueChanged(object sender, EventArgs e)
        {
            UpdateGlobalZipcodeCounts();
        }

        /// <summary>
        /// Asks the server to remove the selected profile and ignores the result. It then drops the
        /// profile from the list and selects the first remaining item, or none.
        /// </summary>
        private void btnRemoveProfile_Click(object sender, EventArgs e)
        {
            if (cbProfileList.SelectedIndex == -1)
            {
                return;
            }

            TextingProfile profile = (TextingProfile)cbProfileList.SelectedItem;
            if (MessageBox.Show("Are you sure you want to remove the " + profile.title + " profile?", "Remove Profile", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            TSApi.Exec("removeprofile", "pi=" + profile.profileId, 2000);

            //Remove and repopulate this list
            cbProfileList.Items.Remove(profile);
            if (cbProfileList.Items.Count > 0)
            {
                cbProfileList.SelectedIndex = 0;
            }
            else
            {
                cbProfileList.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens the history in its selection mode; an empty selectedMessage means nothing was
        /// chosen. Existing text is replaced only on Yes, while No and Cancel both keep it.
        /// </summary>
        private void btnCopyExisting_Click(object sender, EventArgs e)
        {
            formTextingHistory form = new formTextingHistory(true);
            form.ShowDialog();

            if (form.selectedMessage.Length < 1)
            {
                return;
            }

            if (edMessage.Text.Length > 0 && MessageBox.Show("Do you want to replace the words in your text message with the message you just selected?", "Replace Text Message", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
            {
                return;
            }

            edMessage.Text = form.selectedMessage;
        }

        /// <summary>
        /// The miles box triggers a recount only when focus leaves it, not on each keystroke.
        /// </summary>
        private void edMiles_Leave(object sender, EventArgs e)
        {
            UpdateGlobalZipcodeCounts();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers this form relies on. These are Load,
        /// ValueChanged on the message and zip editors, Leave on the miles editor, and Click on
        /// each button.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSendText));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.cbProfileList = new System.Windows.Forms.ComboBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSendFinal = new Infragistics.Win.Misc.UltraButton();
            this.btnAddProfile = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveProfile = new Infragistics.Win.Misc.UltraButton();
            this.labMessageCharCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.labLocalDatabaseCount = new Infragistics.Win.Misc.UltraLabel();
            this.btnSendTestMessage = new Infragistics.Win.Misc.UltraButton();
            this.labStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edSendingZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.labGlobalDatabaseCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCopyExisting = new Infragistics.Win.Misc.UltraButton();
            this.edMiles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.edMessage)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSendingZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMiles)).BeginInit();
            this.SuspendLayout();
            // 
            // cbProfileList
            // 
            this.cbProfileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfileList.FormattingEnabled = true;
            this.cbProfileList.Location = new System.Drawing.Point(282, 168);
            this.cbProfileList.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.cbProfileList.Name = "cbProfileList";
            this.cbProfileList.Size = new System.Drawing.Size(479, 32);
            this.cbProfileList.TabIndex = 0;
            // 
            // ultraLabel6
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(48, 168);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel6.TabIndex = 87;
            this.ultraLabel6.Text = "Sending Profile";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(719, 30);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(297, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(10, 10);
            this.ultraLabel3.Size = new System.Drawing.Size(1038, 135);
            this.ultraLabel3.TabIndex = 83;
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            // 
            // edMessage
            // 
            this.edMessage.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMessage.Location = new System.Drawing.Point(282, 314);
            this.edMessage.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.edMessage.Multiline = true;
            this.edMessage.Name = "edMessage";
            this.edMessage.Size = new System.Drawing.Size(482, 162);
            this.edMessage.TabIndex = 3;
            this.edMessage.ValueChanged += new System.EventHandler(this.edMessage_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(48, 310);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel1.TabIndex = 82;
            this.ultraLabel1.Text = "Message";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraLabel9);
            this.panel3.Controls.Add(this.btnSendFinal);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 720);
            this.panel3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1038, 94);
            this.panel3.TabIndex = 81;
            // 
            // btnSendFinal
            // 
            this.btnSendFinal.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnSendFinal.Location = new System.Drawing.Point(22, 30);
            this.btnSendFinal.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSendFinal.Name = "btnSendFinal";
            this.btnSendFinal.Size = new System.Drawing.Size(297, 42);
            this.btnSendFinal.TabIndex = 0;
            this.btnSendFinal.Text = "Send Final Text";
            this.btnSendFinal.Click += new System.EventHandler(this.btnSendFinal_Click);
            // 
            // btnAddProfile
            // 
            this.btnAddProfile.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnAddProfile.Location = new System.Drawing.Point(776, 166);
            this.btnAddProfile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.Size = new System.Drawing.Size(75, 42);
            this.btnAddProfile.TabIndex = 90;
            this.btnAddProfile.Text = "Add";
            this.btnAddProfile.Click += new System.EventHandler(this.btnAddProfile_Click);
            // 
            // btnRemoveProfile
            // 
            this.btnRemoveProfile.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRemoveProfile.Location = new System.Drawing.Point(862, 168);
            this.btnRemoveProfile.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnRemoveProfile.Name = "btnRemoveProfile";
            this.btnRemoveProfile.Size = new System.Drawing.Size(117, 42);
            this.btnRemoveProfile.TabIndex = 91;
            this.btnRemoveProfile.Text = "Remove";
            this.btnRemoveProfile.Click += new System.EventHandler(this.btnRemoveProfile_Click);
            // 
            // labMessageCharCount
            // 
            appearance3.ForeColor = System.Drawing.Color.Maroon;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labMessageCharCount.Appearance = appearance3;
            this.labMessageCharCount.Location = new System.Drawing.Point(776, 314);
            this.labMessageCharCount.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labMessageCharCount.Name = "labMessageCharCount";
            this.labMessageCharCount.Size = new System.Drawing.Size(204, 42);
            this.labMessageCharCount.TabIndex = 92;
            this.labMessageCharCount.Text = "0 Characters";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 526);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(271, 42);
            this.ultraLabel4.TabIndex = 94;
            this.ultraLabel4.Text = "Your local cellphone count";
            // 
            // labLocalDatabaseCount
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.labLocalDatabaseCount.Appearance = appearance5;
            this.labLocalDatabaseCount.Location = new System.Drawing.Point(282, 526);
            this.labLocalDatabaseCount.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labLocalDatabaseCount.Name = "labLocalDatabaseCount";
            this.labLocalDatabaseCount.Size = new System.Drawing.Size(482, 42);
            this.labLocalDatabaseCount.TabIndex = 95;
            // 
            // btnSendTestMessage
            // 
            this.btnSendTestMessage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnSendTestMessage.Location = new System.Drawing.Point(805, 434);
            this.btnSendTestMessage.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSendTestMessage.Name = "btnSendTestMessage";
            this.btnSendTestMessage.Size = new System.Drawing.Size(174, 42);
            this.btnSendTestMessage.TabIndex = 5;
            this.btnSendTestMessage.Text = "Send Test";
            this.btnSendTestMessage.Click += new System.EventHandler(this.btnSendTestMessage_Click);
            // 
            // labStatus
            // 
            appearance6.ForeColor = System.Drawing.Color.Maroon;
            appearance6.TextVAlignAsString = "Middle";
            this.labStatus.Appearance = appearance6;
            this.labStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Location = new System.Drawing.Point(282, 666);
            this.labStatus.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(697, 42);
            this.labStatus.TabIndex = 97;
            this.labStatus.Text = "Sending texts... This could take a few minutes";
            this.labStatus.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(48, 257);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel2.TabIndex = 98;
            this.ultraLabel2.Text = "Zipcode of your roping";
            // 
            // edSendingZip
            // 
            this.edSendingZip.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edSendingZip.Location = new System.Drawing.Point(282, 257);
            this.edSendingZip.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.edSendingZip.Name = "edSendingZip";
            this.edSendingZip.Size = new System.Drawing.Size(158, 31);
            this.edSendingZip.TabIndex = 1;
            this.edSendingZip.ValueChanged += new System.EventHandler(this.edSendingZip_ValueChanged);
            // 
            // ultraLabel5
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 580);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(271, 42);
            this.ultraLabel5.TabIndex = 100;
            this.ultraLabel5.Text = "Our global cellphone count";
            // 
            // labGlobalDatabaseCount
            // 
            appearance9.ForeColor = System.Drawing.Color.Maroon;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.labGlobalDatabaseCount.Appearance = appearance9;
            this.labGlobalDatabaseCount.Location = new System.Drawing.Point(282, 580);
            this.labGlobalDatabaseCount.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labGlobalDatabaseCount.Name = "labGlobalDatabaseCount";
            this.labGlobalDatabaseCount.Size = new System.Drawing.Size(482, 42);
            this.labGlobalDatabaseCount.TabIndex = 101;
            this.labGlobalDatabaseCount.Text = "First select a zipcode and mile radius";
            // 
            // ultraLabel7
            // 
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Location = new System.Drawing.Point(451, 253);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 42);
            this.ultraLabel7.TabIndex = 102;
            this.ultraLabel7.Text = "within";
            // 
            // ultraLabel8
            // 
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.Location = new System.Drawing.Point(658, 253);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 42);
            this.ultraLabel8.TabIndex = 103;
            this.ultraLabel8.Text = "miles";
            // 
            // btnCopyExisting
            // 
            this.btnCopyExisting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCopyExisting.Location = new System.Drawing.Point(805, 380);
            this.btnCopyExisting.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnCopyExisting.Name = "btnCopyExisting";
            this.btnCopyExisting.Size = new System.Drawing.Size(174, 42);
            this.btnCopyExisting.TabIndex = 4;
            this.btnCopyExisting.Text = "Copy Existing";
            this.btnCopyExisting.Click += new System.EventHandler(this.btnCopyExisting_Click);
            // 
            // edMiles
            // 
            this.edMiles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMiles.Location = new System.Drawing.Point(546, 257);
            this.edMiles.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.edMiles.Name = "edMiles";
            this.edMiles.Size = new System.Drawing.Size(101, 31);
            this.edMiles.TabIndex = 2;
            this.edMiles.Leave += new System.EventHandler(this.edMiles_Leave);
            // 
            // ultraLabel9
            // 
            appearance12.ForeColor = System.Drawing.Color.Maroon;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Location = new System.Drawing.Point(331, 30);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(356, 42);
            this.ultraLabel9.TabIndex = 102;
            this.ultraLabel9.Text = "You will be given a total cost for your approval before the final text is sent";
            // 
            // formSendText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 814);
            this.Controls.Add(this.edMiles);
            this.Controls.Add(this.btnCopyExisting);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.labGlobalDatabaseCount);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.edSendingZip);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.btnSendTestMessage);
            this.Controls.Add(this.labLocalDatabaseCount);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.labMessageCharCount);
            this.Controls.Add(this.btnRemoveProfile);
            this.Controls.Add(this.btnAddProfile);
            this.Controls.Add(this.cbProfileList);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.edMessage);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.panel3);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "formSendText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send a text";
            this.Load += new System.EventHandler(this.formSendText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edMessage)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edSendingZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
