/*
 * Connects this program to another machine's data: it validates the machine name and path, stores
 * them for next time, then polls a network connection object until the remote side answers. While
 * polling, the click handler pumps window messages so Cancel and form closing can set m_closing,
 * which the loop checks on each pass to disconnect and stop. A shared flag on AppInfo marks the
 * database service as down for the whole attempt and is cleared in the finally block whatever the
 * outcome. The load handler refills the two fields from the saved settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using db=IxveNo.classes.AppInfo;
using dbShared=IxveNo.classes.Shared;

namespace IxveNo
{
    public class formConnect : Form
    {
        /// <summary>
        /// Set by the Cancel click and by FormClosing; read once per pass of the polling loop in
        /// btnOk_Click.
        /// </summary>
        bool m_closing;
        /// <summary>
        /// True while the connect loop is running, so a second click during polling is ignored.
        /// </summary>
        bool m_connecting;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRemotePath;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRemoteMachine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel labStatus;

        public formConnect()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // DoEvents inside the loop lets another Connect click re-enter this handler, so the
            // flag stops a second nested loop from starting.
            if (m_connecting) return;
            if (!VerifyFields()) return;

            m_connecting = true;
            try
            {
                // Held true until the finally block, so code that checks this flag sees the
                // database as unavailable while the old connection is dropped and the new one is
                // negotiated.
                db.databaseServiceIsDown = true;
                db.networkConnection.Disconnect();
                // Settings are saved before connecting, so a failed attempt still remembers what
                // was typed; formConnect_Load reads these same keys.
                classes.AssocSetting.SaveSetting("LastNetworkMachine", edRemoteMachine.Text.Trim());
                classes.AssocSetting.SaveSetting("LastNetworkPath", edRemotePath.Text.Trim());

                labStatus.Text = "Attempting to connect to remote machine...";
                db.networkConnection.remoteConnectionStr = null;
                // Runs until a final answer, an exception or m_closing; "Pending" and any
                // unrecognised reply simply repeat after a 250 ms sleep, with no limit on
                // attempts.
                while (true)
                {
                    if (m_closing) {
                        db.networkConnection.Disconnect();
                        break;
                    }
                    // Lets the Cancel button and form closing events run so m_closing can change
                    // while the loop is active.
                    System.Windows.Forms.Application.DoEvents();
                    string resp = db.networkConnection.Connect(edRemoteMachine.Text.Trim(), edRemotePath.Text.Trim(), db.temporaryRegistrationCode);
                    if (resp == "Invalid")
                    {
                        // An "Invalid" reply is split by probing port 3050 on the remote machine:
                        // if it is blocked, the firewall message is shown; if it is open, the name
                        // or path is blamed.
                        if (dbShared.PortIsBlocked(edRemoteMachine.Text.Trim(), 3050)) {
                            MessageBox.Show("Port 3050 is blocked by a firewall or internet security program on the remote machine.  I can't connect.");
                            labStatus.Text = "Waiting for you to click the connect button.";
                        }
                        else {
                            MessageBox.Show("Either the machine name or remote path are incorrect.  I can't connect to this machine.");
                            labStatus.Text = "Waiting for you to click the connect button.";
                        }
                        break;;
                    }
                    if (resp == "Demo")
                    {
                        MessageBox.Show("This remote machine is in demo mode so you can't connect to it.");
                        labStatus.Text = "Waiting for you to click the connect button.";
                        break;;
                    }
                    if (resp == "Declined")
                    {
                        MessageBox.Show("The remote operator has declined to accept your connection.");
                        labStatus.Text = "Waiting for you to click the connect button.";
                        break;
                    }
                    if (resp == "Accepted")
                    {
                        // The main form may not exist, so it is told about the new data source
                        // only when present.
                        if (db.mainForm != null)
                        {
                            db.mainForm.DataSourceHasChanged();
                        }
                        MessageBox.Show("You are now connected.");
                        // Sets an OK result; the loop then ends and the finally block still resets
                        // both flags.
                        DialogResult = DialogResult.OK;
                        break;
                    }
                    if (resp == "Pending")
                    {
                        labStatus.Text = "Waiting for approval from remote host...";
                    }
                    System.Threading.Thread.Sleep(250);
                }
                return;
            }
            catch (System.Exception ex) {
                dbShared.ShowMessage("Error connecting to network machine: " + ex.Message);
                // On any exception the partly made connection is dropped so no partial session
                // stays open.
                db.networkConnection.Disconnect();
                labStatus.Text = "Waiting for you to click the connect button.";
            } finally {
                db.databaseServiceIsDown = false;
                m_connecting = false;
            }
        }

        protected bool VerifyFields()
        {
            // Whitespace-only input counts as empty since lengths are taken after Trim; focus
            // moves to the first empty field.
            if (edRemoteMachine.Text.Trim().Length < 1) {
                MessageBox.Show("Please enter the machine name or ip address");
                edRemoteMachine.Focus();
                return false;
            }
            if (edRemotePath.Text.Trim().Length < 1) {
                MessageBox.Show("Please enter the path on the remote machine to the Roping Software");
                edRemotePath.Focus();
                return false;
            }
            return true;
        }

        private void formConnect_Load(object sender, EventArgs e)
        {
            classes.AssocSetting temp = new classes.AssocSetting("LastNetworkMachine");
            // An empty setting leaves the field as designed, so on first use the path keeps its
            // designer default.
            if (!temp.isEmpty) {
                edRemoteMachine.Text = temp.textVal;
            }
            temp = new classes.AssocSetting("LastNetworkPath");
            if (!temp.isEmpty) {
                edRemotePath.Text = temp.textVal;
            }

        }

        private void formConnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_closing = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_closing = true;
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
        /// btnCancel raises btnCancel_Click, which sets m_closing, and as the form's CancelButton
        /// with DialogResult.Cancel it is also triggered by Escape.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.edRemotePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edRemoteMachine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.labStatus = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.edRemotePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRemoteMachine)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // edRemotePath
            // 
            this.edRemotePath.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRemotePath.Location = new System.Drawing.Point(259, 83);
            this.edRemotePath.Name = "edRemotePath";
            this.edRemotePath.Size = new System.Drawing.Size(330, 21);
            this.edRemotePath.TabIndex = 47;
            this.edRemotePath.Text = "C:\\ARP\\Roping Assistant Professional";
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 81);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(240, 23);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "Path on remote machine to Roping Software";
            // 
            // edRemoteMachine
            // 
            this.edRemoteMachine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRemoteMachine.Location = new System.Drawing.Point(259, 54);
            this.edRemoteMachine.Name = "edRemoteMachine";
            this.edRemoteMachine.Size = new System.Drawing.Size(330, 21);
            this.edRemoteMachine.TabIndex = 46;
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(86, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Machine name or ip address";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(228, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "C&onnect";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(311, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 165);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(615, 51);
            this.panel3.TabIndex = 51;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabel3.Size = new System.Drawing.Size(615, 52);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "This will allow you to connect to another machine running the Roping Assistant software to use their data in a shared fashion.  You must have permission to connect to the remote machine.";
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 119);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(240, 23);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "Status:";
            // 
            // labStatus
            // 
            appearance4.ForeColor = System.Drawing.Color.Maroon;
            appearance4.TextVAlignAsString = "Middle";
            this.labStatus.Appearance = appearance4;
            this.labStatus.Location = new System.Drawing.Point(259, 119);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(330, 23);
            this.labStatus.TabIndex = 56;
            this.labStatus.Text = "Waiting for you to click the Connect button";
            // 
            // formConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(615, 216);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.edRemotePath);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.edRemoteMachine);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.panel3);
            this.Name = "formConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect to another machine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConnect_FormClosing);
            this.Load += new System.EventHandler(this.formConnect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edRemotePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRemoteMachine)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
