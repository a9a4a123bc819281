/*
 * Handles the main form's toolbar clicks, menu-state updates, cowboy grid editing, appending one
 * roping's teams to another, the startup timer and uploading roping results. Toolbar and menu
 * commands first switch the left list bar to the matching panel, then call a Do* command. Enabled
 * states come from two flags, AppInfo.ropingSeries.isOpen and AppInfo.roping.isOpen. An upload
 * writes a results file, sends it through an UploadEventManager whose event handlers set
 * m_uploadWasSuccessful, and replaces one uploadhistory row per roping at each stage. Several
 * commands return at once while AppInfo.messageAboutPerforming is set.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using IxveNo.classes;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Management;
using System.Configuration;
using ARPClientServices;
using BravaTo.NET.Entities;
using LanneNex;
using FirebirdSql.Data.FirebirdClient;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

namespace IxveNo
{
	public partial class formMain : System.Windows.Forms.Form
	{
        #region View
        /// <summary>
        /// Tool keys are lowercased before the switch, so a tool keyed "NewRoping" still lands in
        /// the "newroping" case. An unknown key matches no case and does nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
            string key = e.Tool.Key.ToLower();
            
            // A blank Item is built once and its Key is set per case. Passing it to
            // listbarLeft_ItemSelected switches the left panel as if the user had clicked that
            // list bar item, before the command runs.
            ItemEventArgs ie = new ItemEventArgs(new Item());
            switch (key)
            {
                case "newroping":
                    ie.Item.Key = "ropings";
                    listbarLeft_ItemSelected(sender, ie);
                    this.CmdNewEvent();
                    break;
                case "openroping":
                    ie.Item.Key = "ropings";
                    listbarLeft_ItemSelected(sender, ie);
                    this.DoOpenRoping();
                    break;
                case "closeroping":
                    ie.Item.Key = "ropings";
                    listbarLeft_ItemSelected(sender, ie);
                    this.DoCloseRoping();
                    break;
                case "cowboymaintenance":
                    ie.Item.Key = "cowboys";
                    listbarLeft_ItemSelected(sender, ie);
                    this.DoCowboyMaintenance();
                    break;
                case "signup":
                    DoSignup();
                    break;
                case "arrange":
                    DoArrange();
                    break;
                case "ropingorder":
                    DoRopingOrder();
                    break;
                case "rotations":
                    DoRotations();
                    break;
                case "filerefresh":
                    DoFileRefresh();
                    break;
                case "performevent":
                    DoPerformEvent();
                    break;
                case "variables":
                    // Nothing happens when no roping is open. The dialog edits a copy, so
                    // cancelling leaves AppInfo.roping.var as it was.
                    if (AppInfo.roping.isOpen)
                    {
                        RopingVar newVar = AppInfo.roping.@var.MakeCopy();
                        formEventInfo frm = new formEventInfo(newVar);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            newVar.Save();
                            // A changed event type needs a different roping object, so the roping
                            // is reallocated for the new type and reloaded by id. An unchanged
                            // type only swaps in the edited variables.
                            if (newVar.eventInfo.eventTypeId != AppInfo.roping.eventTypeId)
                            {
                                // Teams are converted to Pick-N-Draw only when the old type is not
                                // already Pick-N-Draw. The conversion runs before the
                                // reallocation, so the reload sees the converted teams.
                                if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
                                {
                                    GenericRoping.ConvertTeamsToPickNDraw(newVar.eventInfo.id);
                                }
                                AppInfo.roping = RopingSeries.AllocateRoping(newVar.eventInfo.eventTypeId);
                                AppInfo.roping.Load(newVar.eventInfo.id);
                            }
                            else
                            {
                                AppInfo.roping.var = newVar;
                            }
                            // The ropings grid is reloaded after either branch so it shows the
                            // saved variables.
                            LoadRopingsGrid();
                        }
                        frm.Dispose();
                    }
                    break;
                case "eventreports":
                    ie.Item.Key = "reports";
                    this.listbarLeft_ItemSelected(sender, ie);
                    this.DoEventReports();
                    break;
                case "generalreports":
                    ie.Item.Key = "reports";
                    this.listbarLeft_ItemSelected(sender, ie);
                    this.DoGeneralReports();
                    break;
                case "exit":
                    this.DoExit();
                    break;
            }
		}

        private void menuFileAssociations_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;
            formAssociations frm = new formAssociations();
            frm.ShowDialog();
        }

		/// <summary>
		/// Combine Entry is hidden when no roping is open and shown again when one is.
		/// </summary>
		private void menuEvents_DropDownOpening(object sender, EventArgs e)
		{
			// All eight event items follow the same flag. Combine Entry is the only one whose
			// visibility changes as well as its enabled state.
			if (AppInfo.roping.isOpen == false)
			{
				menuEventsSignup.Enabled = false;
				menuEventsArrange.Enabled = false;
				menuEventsPerformEvent.Enabled = false;
				menuEventsRopingOrder.Enabled = false;
				menuEventsRotations.Enabled = false;
				menuEventsVariables.Enabled = false;
                menuEventsWatchEvent.Enabled = false;
                menuEventsCombineEntry.Enabled = false;
                menuEventsCombineEntry.Visible = false;
			} 
			else
			{
				menuEventsSignup.Enabled = true;
				menuEventsArrange.Enabled = true;
				menuEventsPerformEvent.Enabled = true;
				menuEventsRopingOrder.Enabled = true;
				menuEventsRotations.Enabled = true;
				menuEventsVariables.Enabled = true;
                menuEventsWatchEvent.Enabled = true;
                menuEventsCombineEntry.Enabled = true;
                menuEventsCombineEntry.Visible = true;
			}
		}

		private void menuFile_DropDownOpening(object sender, EventArgs e)
		{
			// A new event can only be added inside an open roping series.
			if (AppInfo.ropingSeries.isOpen)
			{
				menuFileNewEvent.Enabled = true;
			}
			else
			{
				menuFileNewEvent.Enabled = false;
			}
		}

        /// <summary>
        /// Tools are first set to a baseline where only open roping, cowboy maintenance and exit
        /// are enabled. They are then enabled in two nested steps. An open series adds new, close
        /// and general reports. An open roping inside that series adds the remaining roping tools.
        /// </summary>
        public void SetButtonBarButtons()
        {
            try
            {
                this.toolbarMain.Tools["newroping"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["openroping"].SharedProps.Enabled = true;
                this.toolbarMain.Tools["closeroping"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["filerefresh"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["cowboymaintenance"].SharedProps.Enabled = true;
                this.toolbarMain.Tools["signup"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["arrange"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["ropingorder"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["rotations"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["performevent"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["variables"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["eventreports"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["generalreports"].SharedProps.Enabled = false;
                this.toolbarMain.Tools["exit"].SharedProps.Enabled = true;
                if (AppInfo.ropingSeries.isOpen)
                {
                    this.toolbarMain.Tools["newroping"].SharedProps.Enabled = true;
                    this.toolbarMain.Tools["closeroping"].SharedProps.Enabled = true;
                    this.toolbarMain.Tools["generalreports"].SharedProps.Enabled = true;
                    // The roping check is nested inside the series check, so an open roping with
                    // no open series leaves the roping tools disabled.
                    if (AppInfo.roping.isOpen)
                    {
                        this.toolbarMain.Tools["filerefresh"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["signup"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["arrange"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["ropingorder"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["rotations"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["performevent"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["variables"].SharedProps.Enabled = true;
                        this.toolbarMain.Tools["eventreports"].SharedProps.Enabled = true;
                    }
                }
                else
                {
                    this.toolbarMain.Tools["cowboymaintenance"].SharedProps.Enabled = true;
                }
            }
            catch
            { // Ignore the failure here, things just haven't been fully loaded yet
            }
        }
        #endregion
        #region Controller

        protected void DoAppendToRoping()
        {
            // The guard order is: the messageAboutPerforming flag, an open source roping, a first
            // confirmation, a single target roping, then a final confirmation naming both ropings.
            if (AppInfo.messageAboutPerforming)
                return;

            if (AppInfo.roping.isOpen == false)
            {
                Shared.ShowMessage("You must have a roping open to append its teams and times to another roping.");
                return;
            }
            if (MessageBox.Show("This feature will append the teams and times in the " + AppInfo.roping.desc + " roping to another roping of your choosing.  Do you want to continue?",
                "Append to roping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            List<int> selectedRopingIds;
            // Picking nothing cancels the whole append. Picking more than one shows a warning and
            // asks again, so the loop only ends with exactly one target id.
            while (true)
            {
                selectedRopingIds = SelectRopings("Please choose a roping to add the teams into");
                if (selectedRopingIds.Count == 0)
                    return;
                if (selectedRopingIds.Count > 1)
                {
                    Shared.ShowMessage("Please select only one roping to add the teams to.");
                }
                else break;
            }

            if (MessageBox.Show("Are you sure you want to append the teams and times from the " + AppInfo.roping.desc + " roping to the " + GenericRoping.GetRopingTitle(selectedRopingIds[0]) + " roping?",
                "Append to roping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The roping has been drawn --- Well, not yet, but we're about to.
            Setting.SaveSetting(selectedRopingIds[0], "Has Been Drawn", true);

            // New teams are numbered after the highest existing order in the target, skipping rows
            // that still hold RopingTeam.NO_ORDER_YET. For example, a target whose highest order
            // is 12 gives the appended teams 13, 14, 15 and so on, in the order the teams
            // dictionary is enumerated.
            int order = Shared.SQLQueryForInt("select max(teamorder) from teams where ropingid=" + selectedRopingIds[0].ToString() + " and teamorder<>" 
                + RopingTeam.NO_ORDER_YET) + 1;

            // Each team is copied into a new RopingTeam and retargeted to the chosen roping before
            // saving, so the source roping's teams are not changed.
            foreach (KeyValuePair<int, RopingTeam> pair in AppInfo.roping.teams)
            {
                RopingTeam team = new RopingTeam(pair.Value);
                team.ropingId = selectedRopingIds[0];
                team.order = order++;
                team.Save(true);
            }
            // Round rows are copied by one insert-select that keeps the source teamid and round
            // values and stamps the current session id. The source rows are not changed.
            Shared.SQLUpdate(
                "insert into rounds(ropingid,round,teamid,ropingtime,penaltyleg,hasroped,buyback,penaltyheader,penaltyheeler,whomissed,sessionid,videorunid)" +
                " select " + selectedRopingIds[0] + ",round,teamid,ropingtime,penaltyleg,hasroped,buyback,penaltyheader,penaltyheeler,whomissed," + AppInfo.sessionId + ",videorunid from rounds" +
                " where ropingid=" + AppInfo.roping.id);

            Shared.ShowMessage("Append Completed.");
        }
        #endregion
        #region View
        private void btnCowboyInfoAddCowboy_Click(object sender, EventArgs e)
        {
            // After a successful save, the cowboy cache is refreshed before the grid reloads.
            formEditCowboy frm = new formEditCowboy(-1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BackgroundProcessing.UpdateCowboyCache();
               LoadCowboyGrid();
            }
            frm.Dispose();
        }

        private void btnCowboyInfoEditCowboy_Click(object sender, EventArgs e)
        {
            // Does nothing without an active row. The CowboyId cell is cast straight to int.
            if (this.ugCowboys.ActiveRow == null || this.ugCowboys.ActiveRow.Cells == null)
                return;
            formEditCowboy frm = new formEditCowboy((int)this.ugCowboys.ActiveRow.Cells["CowboyId"].Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Update the grid row
                    if (this.ugCowboys.ActiveRow != null)
                    {
                        // The active row is updated in place from the dialog's values instead of
                        // reloading the whole grid. Any failure while setting cells is ignored,
                        // which leaves the row partly updated.
                        this.ugCowboys.ActiveRow.Cells["FIRSTNAME"].Value = frm.firstName;
                        this.ugCowboys.ActiveRow.Cells["LASTNAME"].Value = frm.lastName;
                        this.ugCowboys.ActiveRow.Cells["ASSOCID"].Value = frm.assocId;
                        this.ugCowboys.ActiveRow.Cells["HEADERRATING"].Value = Shared.TRS(frm.headerrating);
                        this.ugCowboys.ActiveRow.Cells["HEELERRATING"].Value = Shared.TRS(frm.heelerrating);
                        this.ugCowboys.ActiveRow.Cells["STATE"].Value = frm.state;
                        this.ugCowboys.ActiveRow.Cells["CellPhone"].Value = frm.cellphone;
                        this.ugCowboys.ActiveRow.Cells["zip"].Value = frm.zipcode;
                        this.ugCowboys.ActiveRow.Cells["gender"].Value = frm.gender;
                        // The empty-birthdate value is written as DBNull so the cell shows blank
                        // instead of that date.
                        if (frm.birthDate != Cowboy.emptyBirthdate)
                        {
                            this.ugCowboys.ActiveRow.Cells["birthdate"].Value = frm.birthDate;
                        }
                        else
                        {
                            this.ugCowboys.ActiveRow.Cells["birthdate"].Value = DBNull.Value;
                        }
                        this.ugCowboys.ActiveRow.Cells["data1"].Value = frm.data1;
                        this.ugCowboys.ActiveRow.Cells["data2"].Value = frm.data2;
                        this.ugCowboys.ActiveRow.Cells["data3"].Value = frm.data3;
                        this.ugCowboys.ActiveRow.Cells["data4"].Value = frm.data4;
                        this.ugCowboys.ActiveRow.Cells["data5"].Value = frm.data5;
                    }
                }
                catch (Exception)
                {
                }
            }
            frm.Dispose();
        }

        private void btnCowboyInfoDeleteCowboy_Click(object sender, EventArgs e)
        {
            if (this.ugCowboys.ActiveRow == null)
                return;

            // The id is read before the confirmation prompt, and the prompt shows that cowboy's
            // full name.
            int cowboyId = (int)this.ugCowboys.ActiveRow.Cells["CowboyId"].Value;

            // Get the cowboy based on that id
            Cowboy C = Cowboy.GetCowboy(cowboyId);
            // Prompt the user to confirm delete
            if (MessageBox.Show("Are you sure you want to delete " + C.fullName, "Delete Cowboy", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Flag the record as deleted
            Shared.SQLUpdate("update cowboy set status=" + Cowboy.STATUS_DELETED + ",sessionId=" + AppInfo.sessionId + " where cowboyid=" + cowboyId);
            // The database row is only flagged with STATUS_DELETED and the current session id. The
            // cowboy is also dropped from the in-memory Cowboy.cowboys collection.
            Cowboy.cowboys.Remove(cowboyId);

            // Now remove the row from the grid and activate the previous one
            try
            {
                // The grid's active row index is used as the index into udsCowboyList. The row
                // above is then activated. Deleting the first row gives -1, so no row is
                // activated.
                int nextRow = this.ugCowboys.ActiveRow.Index;
                this.udsCowboyList.Rows.RemoveAt(this.ugCowboys.ActiveRow.Index);
                nextRow--;
                if (nextRow >= 0)
                {
                    this.ugCowboys.Rows[nextRow].Activate();
                }
            }
            catch { }
        }
        #endregion
        #region View
        private void ugCowboys_DoubleClick(object sender, EventArgs e)
        {
            // A double click in the rightmost 20-pixel strip of the grid's client area is ignored.
            // For example, with a width of 500 that is x from 480 to 499. Any other double click
            // opens the edit dialog for the active row.
            Rectangle rightBar = new Rectangle();
            rightBar = new Rectangle(this.ugCowboys.ClientRectangle.Width - 20, 0, 20, this.ugCowboys.ClientRectangle.Height);
            if (rightBar.Contains(this.ugCowboys.PointToClient(Cursor.Position)))
                return;
            this.btnCowboyInfoEditCowboy_Click(sender, e);
        }

        private void menuRopingsAppend_Click(object sender, EventArgs e)
        {
            DoAppendToRoping();
        }

        private void registerComputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            // First, determine if we're already registered
            if (Program.MachineIsRegistered == false)
            {
                formRegisterComputer frm = new formRegisterComputer();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("This computer has already been registered.");
            }
        }

        /// <summary>
        /// Each step is wrapped in a catch that discards any failure, so one tick that fails does
        /// not stop later ticks.
        /// </summary>
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            try
            {
                // Check for the startup-specific upgrade
                if (Upgrades.updateIsAvailable)
                {
                    // The flag is cleared before the prompt, so a later tick will not ask again,
                    // even if the user declines.
                    Upgrades.updateIsAvailable = false;
                    if (MessageBox.Show("An update is available for this software.  You can see the details at http://www.rodeo-results.example/whatsnew.aspx. Would you like to install it now?", "Upgrade Exists", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // After a chosen upgrade the form closes and the rest of the tick is
                        // skipped.
                        Upgrades.DoUpgrade();
                        this.Close();
                        return;
                    }
                }
                this.SetAppStatus(false);

                // If we didn't upgrade, check to see if there is an existing approval notification required
                if (m_askingForConnectionApproval == false)
                {
                    // Only one pending registration code is handled per tick. A result other than
                    // Accepted or Declined leaves the row Pending, so the user is asked again on a
                    // later tick.
                    string guid = Shared.SQLQueryForStringAssoc("select registrationcode from networkclients where status=" + Shared.SQ("Pending"));
                    if (guid.Length > 0)
                    {
                        m_askingForConnectionApproval = true;
                        formConnectionApproval frm = new formConnectionApproval(guid);
                        frm.ShowDialog();
                        if (frm.approvalStatus == "Accepted")
                        {
                            // 'TODAY' is the Firebird literal for the current date, so statusdate
                            // records the day of the decision.
                            Shared.SQLUpdateAssoc("update networkclients set status=" + Shared.SQ("Accepted") + ", statusdate='TODAY' " +
                                "where registrationcode=" + Shared.SQ(guid));
                        }
                        else if (frm.approvalStatus == "Declined")
                        {
                            Shared.SQLUpdateAssoc("update networkclients set status=" + Shared.SQ("Declined") + ", statusdate='TODAY' " +
                                "where registrationcode=" + Shared.SQ(guid));
                        }
                        frm.Dispose();
                        m_askingForConnectionApproval = false;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Controller
        /// <summary>
        /// Returns m_uploadWasSuccessful, which is cleared here and set only by the UploadFinished
        /// and UploadFailed handlers. Any exception, or no finish event before UploadFile returns,
        /// gives false.
        /// </summary>
        private bool UploadSingleRoping(int id)
        {
            GenericRoping mr = null;
            m_uploadWasSuccessful = false;

            try
            {

                mr = new GenericRoping(id);
                UploadTeamsTransaction utt = new UploadTeamsTransaction();
                // The transaction carries the client's public RSA key, the raw machine key as
                // UTF-32 bytes, a new transaction GUID and the roping's unique id.
                utt.ClientPublicKey = MachineSecurity.PublicRSAEncryptionKey;
                utt.MachineKey = System.Text.Encoding.UTF32.GetBytes(Program.RawMachineKey);
                utt.UploadTransactionID = Guid.NewGuid();
                utt.UniqueRopingID = mr.uniqueId;
                utt.SubmitDate = System.DateTime.Now;

                // Record the fact that we began the process
                RecordTransactionStatus(utt.UniqueRopingID, utt.UploadTransactionID, 0, "", "Preparing to send data");

                Money prizeAndFee = new Money();
                mr.SummarizeMoney(ref prizeAndFee);

                string data = mr.ExportResultsInXML();
                string producerName = Setting.LoadSetting(mr.ropingSeriesId, "Producer Name", "");
                // The exported results are wrapped in a dataset element, together with a
                // ropingseries element that carries the producer name, the association title and
                // the series title. All three are XML-encoded.
                string additionalInformation = $"<ropingseries producerName=\"{Shared.XMLEncode(producerName)}\" assocName=\"{Shared.XMLEncode(AppInfo.currentAssociation.title)}\">" +
                    Shared.XMLEncode(Shared.SQLQueryForString("select title from ropings where id=" + mr.ropingSeriesId)) + "</ropingseries>";
                utt.UploadData = "<dataset>" + additionalInformation + data + "</dataset>";

                string outputFilename = utt.UploadTransactionID.ToString() + ".upload";
                if (!Directory.Exists(@".\upload")) Directory.CreateDirectory(@".\upload");
                outputFilename = Path.Combine(@".\upload", outputFilename);

                ARPClientServices.TeamUpload.ExportUploadTeamsToFile(utt, outputFilename, true);

                // Record that we're moving into the upload process
                RecordTransactionStatus(utt.UniqueRopingID, utt.UploadTransactionID, 0, "", "Sending to server");

                // File is ready for upload
                this.pwUpload = new ProgressWindow();
                this.pwUpload.Text = "Upload Team Data";
                this.pwUpload.pb.Maximum = 100;
                this.pwUpload.pb.Minimum = 0;
                this.pwUpload.Show();
                Application.DoEvents();

                // Handlers are attached to a new manager on each call, so each upload has its own
                // event source. Finished and Failed set the flag that this method returns.
                UploadEventManager mgr = new UploadEventManager();
                mgr.UploadProgressChange += new UploadProgressHandler(mgr_UploadProgressChange);
                mgr.UploadFinished += new UploadProgressHandler(mgr_UploadFinished);
                mgr.UploadFailed += new UploadProgressHandler(mgr_UploadFailed);

                UploadArgs uploadArgs = new UploadArgs() {
                    FileToUpload = new FileInfo(Path.GetFullPath(outputFilename)),
                    UploadManager = mgr,
                    UniqueRopingID = utt.UniqueRopingID,
                    UploadTransactionID = utt.UploadTransactionID
                };

                // Record that we are about to upload
                RecordTransactionStatus(uploadArgs.UniqueRopingID, uploadArgs.UploadTransactionID, 0, "", "Upload initiated");

                ARPClientServices.TeamUpload.UploadFile(uploadArgs);

                // Record that it completed the upload
                RecordTransactionStatus(utt.UniqueRopingID, utt.UploadTransactionID, 0, "", "Send Complete");

                // The bar is forced to 100 whatever the handlers last set, then the window is
                // hidden and disposed.
                pwUpload.pb.Value = 100;
                Application.DoEvents();
                pwUpload.Hide();
                pwUpload.Dispose();
            }
            catch
            {
                // An error message is shown only if the roping was constructed, since it names the
                // roping's description.
                if (mr != null)
                    MessageBox.Show("Error uploading " + mr.desc);
            }

            return m_uploadWasSuccessful;
        }
        #endregion
        #region View
        private void menuFileExportResultsXML_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            // The previous cursor is restored in finally, even if SendTheUploads throws. An
            // exception becomes the message text.
            Cursor c = Cursor.Current;
            string retMsg = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                retMsg = BackgroundProcessing.SendTheUploads();
            }
            catch (Exception ex)
            {
                retMsg = "Error uploading results: " + ex.Message;
            }
            finally
            {
                Cursor.Current = c;
            }

            // "needstoexit" is returned by SendTheUploads and suppresses every message. An empty
            // result is shown as a success message.
            if(retMsg !="needstoexit")
            {
                if (string.IsNullOrEmpty(retMsg)) retMsg = "Your results have been uploaded";
                MessageBox.Show(retMsg, "Upload Results");
            }
        }
        #endregion
        #region Controller
        void mgr_UploadFailed(object sender, UploadProgressEventArgs e)
        {
            // The message includes the roping's unique id. The flag is cleared so
            // UploadSingleRoping returns false.
            MessageBox.Show("Upload failed.\nPlease contact Results Support at support@rodeo-results.example\n" + e.UniqueRopingID.ToString());
            RecordTransactionStatus(e.UniqueRopingID, e.UploadTransactionID, 0, "", "Upload failed");
            this.m_uploadWasSuccessful = false;
        }

        void mgr_UploadFinished(object sender, UploadProgressEventArgs e)
        {
            RecordTransactionStatus(e.UniqueRopingID, e.UploadTransactionID, 0, "", "Upload completed");
            this.m_uploadWasSuccessful = true;
        }

        void mgr_UploadProgressChange(object sender, UploadProgressEventArgs e)
        {
            if (this.pwUpload != null)
            {
                // Progress is cast to int and written to the bar, whose range is set to 0–100.
                // Before the first upload creates pwUpload, nothing is written.
                this.pwUpload.pb.Value = (int)e.Progress;
            }
        }

        /// <summary>
        /// Keeps at most one uploadhistory row per roping unique id. The old row is deleted and the
        /// new one inserted in one transaction, so a failed insert rolls back the delete too. Any
        /// failure is discarded, and the connection is closed in finally, including after the early
        /// return.
        /// </summary>
        private void RecordTransactionStatus(Guid ropingUniqueId, Guid transactionId, int responseCode, string responseMessage, string status)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            try
            {
                StringBuilder cmdTxt = new StringBuilder();
                // Only the GUID strings and the text values go through Shared.SQ. The integer
                // response code is inserted as it is.
                cmdTxt.AppendFormat("insert into uploadhistory(uniqueropingid,uploadtxid,status,responsecode,responsemessage) values ({0},{1},{2},{3},{4})",
                    Shared.SQ(ropingUniqueId.ToString()), Shared.SQ(transactionId.ToString()), Shared.SQ(status), responseCode, Shared.SQ(responseMessage));

                conn = Shared.OpenDBConnection("assoc");
                trans = conn.BeginTransaction();

                FbCommand c1 = new FbCommand("delete from uploadhistory where uniqueropingid=" + Shared.SQ(ropingUniqueId.ToString()), conn, trans);
                c1.ExecuteNonQuery();
                FbCommand c2 = new FbCommand(cmdTxt.ToString(), conn, trans);
                c2.ExecuteNonQuery();
                trans.Commit();
                return;
            }
            catch
            {
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                Shared.CloseDBConnection(conn);
            }
        }
        #endregion
        #region View
        public void ShowPurchaseDialog()
        {
            try
            {
                // Without an internet connection the method stops before touching the network
                // connection.
                if (Upgrades.InternetIsAvailable(false) == false)
                {
                    MessageBox.Show("You must be connected to the internet to purchase a subscription to the software.");
                    return;
                }

                // The current network connection is disconnected before the subscription dialog
                // opens. Exceptions are written to Trace along with a generic message.
                AppInfo.networkConnection.Disconnect();
                formSubscription frm = new formSubscription();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.Message);
                Trace.WriteLine(exc.StackTrace);
                MessageBox.Show("Unable to check subscription.  Please make sure you are connected to the internet.");
            }
        }

        private void menuFileConnect_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;
            formConnect frm = new formConnect();
            frm.ShowDialog();
        }

        #endregion
        #region Controller
        private void menuMain_MenuActivate(object sender, EventArgs e)
        {
            // Exactly one of Connect and Disconnect is visible, depending on the current
            // connection state.
            if (AppInfo.networkConnection.isConnected == true)
            {
                this.menuFileConnect.Visible = false;
                this.menuFileDisconnect.Visible = true;
            }
            else
            {
                this.menuFileConnect.Visible = true;
                this.menuFileDisconnect.Visible = false;
            }
            if (Shared.allowTextingMenu)
            {
                this.menuTexting.Visible = true;
            }
            else
            {
                this.menuTexting.Visible = false;
            }
            // The texting and video menus are re-evaluated each time the menu is activated.
            this.menuVideo.Visible = AppInfo.globalSettings.useCamera;
         
        }

        /// <summary>
        /// Shows the texting menu whatever Shared.allowTextingMenu says. The next menu activation
        /// applies that flag again and may hide it.
        /// </summary>
        public void RefreshMenu()
        {
            this.menuTexting.Visible = true;
        }
        #endregion
        #region View
        private void menuFileDisconnect_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming)
                return;

            // DataSourceHasChanged runs after the disconnect, so it sees the disconnected state.
            AppInfo.networkConnection.Disconnect();
            this.DataSourceHasChanged();
        }
        #endregion
        #region Controller
        private void btnCowboyRopingsPrint_Click(object sender, EventArgs e)
        {
            // The cowboy's current roping list text is shown as an HTML report.
            formReport frm = new formReport(m_currentCowboyRopingList.ToString(), formReport.REPORT_TYPE_HTML, "Roping List");
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion
        #region View
        private void cbCowboyRopingsShowActive_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the roping tab for the active cowboy with the new checkbox state. Without
            // an active row it does nothing.
            if (this.ugCowboys.ActiveRow != null)
            {
                UpdateCowboysRopingTab((int)this.ugCowboys.ActiveRow.Cells["CowboyId"].Value);
            }
        }

        private void menuToolsPayoffChecks_Click(object sender, EventArgs e)
        {
            // Payoff checks need an open roping. Otherwise the user gets a message and no form
            // opens.
            if (AppInfo.roping.isOpen == false) {
                MessageBox.Show("You must open a roping before doing payoff checkes.");
                return;
            }
            formPayoffChecks frm = new formPayoffChecks();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuToolsClearDatabaseInfo_Click(object sender, EventArgs e)
        {
            // The clear-data form opens only when the messageAboutPerforming flag is not set.
            if (AppInfo.messageAboutPerforming) return;
            formClearData frm = new formClearData();
            frm.ShowDialog();
        }
        #endregion
    }
}
