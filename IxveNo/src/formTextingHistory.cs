/*
 * Fetches the sent-text history from the texting service in one blocking call, showing a wait
 * cursor, then fills a three-column list with one row per well-formed entry and keeps the full
 * message on each row's Tag. Selecting a row copies that message into the read-only box and
 * enables the use button. In pick mode, the button or a double-click copies the message to
 * selectedMessage and closes with OK; Close cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Lists the texts this computer has sent, with their send status, as the texting service
    /// keeps them. When opened to pick one, the chosen text is in selectedMessage; it stays ""
    /// when nothing is picked.
    /// </summary>
    public class formTextingHistory : System.Windows.Forms.Form
    {
        public string selectedMessage = "";

        /// <summary>
        /// True when opened to pick a text; it shows the use button and allows the double-click
        /// shortcut.
        /// </summary>
        private bool m_selectMessage;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvHistory;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colMessage;
        private System.Windows.Forms.TextBox edMessage;
        private Infragistics.Win.Misc.UltraButton btnUseMessage;
        private Infragistics.Win.Misc.UltraButton btnClose;

        public formTextingHistory(bool selectMessage)
        {
            m_selectMessage = selectMessage;
            InitializeComponent();
            // Set after InitializeComponent, because the button is only created there.
            btnUseMessage.Visible = selectMessage;
        }

        /// <summary>
        /// The service answers "loadhistory" with one extra value per sent text:
        /// "date\tstatus\tmessage".
        /// </summary>
        private void formTextingHistory_Load(object sender, EventArgs e)
        {
            Cursor oldCursor = Cursor.Current;
            TSApiResponse resp;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The finally block puts the cursor back even if the call throws. The id is
                // URL-encoded because it travels inside a name=value string.
                resp = TSApi.Exec("loadhistory", "rap=" + HttpUtility.UrlEncode(Shared.ropingAssistantProId), 30000);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            if (!resp.success)
            {
                Shared.StatLog("Error loading texting history: " + resp.originalReturnedData);
                // A timeout gets a fixed message, and any other failure shows the service's own
                // message. The raw reply is logged either way, and the list stays empty.
                MessageBox.Show(resp.timedOut ? "Unable to reach the texting service.  Please try again later." : resp.message, "Texting History");
                return;
            }

            lvHistory.BeginUpdate();
            foreach (string row in resp.extraValues)
            {
                // The limit of 3 keeps any tabs inside the message in the third part, so
                // "d\ts\ta\tb" gives d, s and "a\tb". Rows with fewer than two tabs are skipped.
                string[] parts = row.Split(new char[] { '\t' }, 3);
                if (parts.Length < 3) continue;
                ListViewItem item = new ListViewItem(new string[] { parts[0], parts[1], parts[2] });
                item.Tag = parts[2];
                lvHistory.Items.Add(item);
            }
            lvHistory.EndUpdate();
        }

        private void lvHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row is selected. When nothing is selected, the box
            // is cleared and the use button is disabled.
            edMessage.Text = lvHistory.SelectedItems.Count > 0 ? (string)lvHistory.SelectedItems[0].Tag : "";
            btnUseMessage.Enabled = edMessage.Text.Length > 0;
        }

        private void btnUseMessage_Click(object sender, EventArgs e)
        {
            selectedMessage = edMessage.Text;
            DialogResult = DialogResult.OK;
        }

        private void lvHistory_DoubleClick(object sender, EventArgs e)
        {
            // Acts only in pick mode with a row chosen, so a view-only dialog never closes with
            // OK.
            if (m_selectMessage && edMessage.Text.Length > 0)
                btnUseMessage_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvHistory = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.edMessage = new System.Windows.Forms.TextBox();
            this.btnUseMessage = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lvHistory
            // 
            this.lvHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colStatus,
            this.colMessage});
            this.lvHistory.FullRowSelect = true;
            this.lvHistory.HideSelection = false;
            this.lvHistory.Location = new System.Drawing.Point(12, 12);
            this.lvHistory.MultiSelect = false;
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new System.Drawing.Size(536, 220);
            this.lvHistory.TabIndex = 0;
            this.lvHistory.UseCompatibleStateImageBehavior = false;
            this.lvHistory.View = System.Windows.Forms.View.Details;
            this.lvHistory.SelectedIndexChanged += new System.EventHandler(this.lvHistory_SelectedIndexChanged);
            this.lvHistory.DoubleClick += new System.EventHandler(this.lvHistory_DoubleClick);
            // 
            // colDate
            // 
            this.colDate.Text = "Sent";
            this.colDate.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 110;
            // 
            // colMessage
            // 
            this.colMessage.Text = "Message";
            this.colMessage.Width = 300;
            // 
            // edMessage
            // 
            this.edMessage.Location = new System.Drawing.Point(12, 240);
            this.edMessage.Multiline = true;
            this.edMessage.Name = "edMessage";
            this.edMessage.ReadOnly = true;
            this.edMessage.Size = new System.Drawing.Size(536, 60);
            this.edMessage.TabIndex = 1;
            // 
            // btnUseMessage
            // 
            this.btnUseMessage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnUseMessage.Enabled = false;
            this.btnUseMessage.Location = new System.Drawing.Point(332, 310);
            this.btnUseMessage.Name = "btnUseMessage";
            this.btnUseMessage.Size = new System.Drawing.Size(120, 23);
            this.btnUseMessage.TabIndex = 2;
            this.btnUseMessage.Text = "&Use This Message";
            this.btnUseMessage.Click += new System.EventHandler(this.btnUseMessage_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(458, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            // 
            // formTextingHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 345);
            this.Controls.Add(this.lvHistory);
            this.Controls.Add(this.edMessage);
            this.Controls.Add(this.btnUseMessage);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTextingHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Texting History";
            this.Load += new System.EventHandler(this.formTextingHistory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
