/*
 * Handles the main form's Tools menu and related buttons: database backup and restore as
 * compressed .trb files, texting team assignments to ropers, combining duplicate cowboys, saving
 * and printing the report preview, and the ALLANIX round trip. An ALLANIX download fetches a zip,
 * extracts its database into the data folder under AppInfo's current ALLANIX filename, and
 * switches the app onto it. Finalizing later uploads each child roping and switches back to the
 * regular association. It then compresses a copy of the ALLANIX file and uploads it in chunks,
 * deleting the local files only when the uploader signals completion. The pwUpload progress window
 * is shared by the download methods and the download progress handler, so it must exist before an
 * async download starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AssociationUtilities;
using AssociationUtilities.CowboyDownloadWS;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.Misc;
using IxveNo.classes;
using TXTextControl;

namespace IxveNo
{
	public partial class formMain : Form
	{
		private void menuToolsGenerateCowboy_Click(object sender, EventArgs e)
		{
			// Several handlers here return at once while AppInfo.messageAboutPerforming is set,
			// before any dialog appears.
			if (AppInfo.messageAboutPerforming) return;

			formGenerateCowboys f = new formGenerateCowboys();
			f.ShowDialog();
		}

		private void menuToolsMailingLabel_Click(object sender, EventArgs e)
		{
			formMailingLabels formMailingLabel = new formMailingLabels();

			formMailingLabel.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is released
			// explicitly here.
			formMailingLabel.Dispose();
		}

		private void menuToolsBackupDatabase_Click(object sender, EventArgs e)
		{
			// The live database file is copied to a scratch file in the data folder, and that copy
			// is compressed into the .trb file the user picks.
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = "Select a filename to hold your database backup";
			sfd.Filter = "BravaTo Backup (*.trb)|*.trb";
			sfd.FilterIndex = 0;
			sfd.DefaultExt = ".trb";
			sfd.AddExtension = true;

			if (sfd.ShowDialog() != DialogResult.OK) return;

			try
			{
				// This clears any scratch copy left by an earlier run. Errors are swallowed
				// because the copy below overwrites anyway.
				File.Delete(Path.Combine(AppInfo.dataFolder, "$backup$.bak"));
			}
			catch { }

			try
			{
				Trace.WriteLine("Copying data file for Backup");
				File.Copy(Path.Combine(AppInfo.dataFolder, AppInfo.currentDatabaseFilename), Path.Combine(AppInfo.dataFolder, "$backup$.bak"), true);

				Compress.CompressFile(Path.Combine(AppInfo.dataFolder, "$backup$.bak"), sfd.FileName);
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error during the backup process: " + ex.Message);
				MessageBox.Show("Unable to complete the backup process.");
				// On failure the scratch file is left behind, and the first delete of the next
				// backup removes it.
				return;
			}

			try
			{
				File.Delete(Path.Combine(AppInfo.dataFolder, "$backup$.bak"));
			}
			catch { }

			Shared.ShowMessage("Backup complete.  Your backup is stored in the file: " + sfd.FileName);
		}

		private void menuToolsRestoreDatabase_Click(object sender, EventArgs e)
		{
			if (AppInfo.messageAboutPerforming) return;

			Shared.ShowMessage("When you restore a backup database, it is added to your system as a new association with all the ropings and cowboys that were in your backup.  You can then rename the association later or make it your active association.");

			OpenFileDialog sfd = new OpenFileDialog();
			sfd.Title = "Select a filename to restore your database backup";
			sfd.Filter = "BravaTo Backup (*.trb)|*.trb";
			sfd.FilterIndex = 0;
			sfd.DefaultExt = ".trb";
			sfd.AddExtension = true;

			if (sfd.ShowDialog() != DialogResult.OK) return;

			// The default title is built from today's short date. Cancelling the input box aborts
			// the restore before any file work.
			string title = "Restored " + DateTime.Now.ToShortDateString();

			if (!formInput.SimpleInput("Restore Database Backup", "Enter a title for the association being restored (this can be changed later)", ref title))
				return;

			string tempFolder = null;
			string tempFilePath = null;

			try
			{
				// create the temp folder
				tempFolder = Path.Combine(AppInfo.dataFolder, Guid.NewGuid().ToString("N"));
				// The GUID "N" format gives 32 hex digits with no hyphens, so each restore gets
				// its own empty scratch folder.
				Directory.CreateDirectory(tempFolder);

				// get a temp filename in the folder created earlier
				tempFilePath = Path.Combine(tempFolder, "archive.fdb");

				// decompress the archive to the temp file
				Compress.DecompressFile(sfd.FileName, tempFilePath);

				// create a new file
				string newDatabaseFilename = Path.Combine(AppInfo.dataFolder, "a" + Path.GetExtension(AppInfo.currentDatabaseFilename));
				// This appends "a" until the name is free and keeps the current database's
				// extension, e.g. a.fdb, then aa.fdb, then aaa.fdb.
				while (File.Exists(newDatabaseFilename))
				{
					newDatabaseFilename = Path.Combine(Path.GetDirectoryName(newDatabaseFilename), Path.GetFileNameWithoutExtension(newDatabaseFilename) + "a" + Path.GetExtension(newDatabaseFilename));
				}

				File.Copy(tempFilePath, newDatabaseFilename);

				// Only the bare file name is stored, alongside the user's title, so the new
				// association resolves inside the data folder.
				Shared.SQLUpdateAssoc("insert into associations(title,filename) values (" + Shared.SQ(title) + "," + Shared.SQ(Path.GetFileName(newDatabaseFilename)) + ")");

				Shared.ShowMessage("Restore Complete.  To access the data, simply go to the FILE | ASSOCIATIONS menu and set it as the active association.");
			}
			catch (Exception ex)
			{
				Shared.ShowMessage("Restore Failed: " + ex.Message);
			}
			finally
			{
				// cleanup the decompressed file
				if (tempFilePath != null) File.Delete(tempFilePath);
				// The file is deleted before the folder because a non-recursive Directory.Delete
				// needs an empty directory. This also runs after a failed restore.
				if (tempFolder != null) Directory.Delete(tempFolder);
			}
		}

		private void menuToolsAppendRoping_Click(object sender, EventArgs e)
		{
			DoAppendToRoping();
		}

		private void menuToolsImportCowboy_Click(object sender, EventArgs e)
		{
			if (AppInfo.messageAboutPerforming) return;

			formImportCowboys f = new formImportCowboys();
			f.ShowDialog();
		}

		private void menuToolsSendTextWithTeamInfo_Click(object sender, EventArgs e)
		{
			// don't do this unless there is Internet available to get to the send service
			if (!classes.Upgrades.InternetIsAvailable(false))
			{
				MessageBox.Show("You must have internet service available to text the ropers their team information.", "Internet not available");
				return;
			}

			if (!AppInfo.roping.isOpen)
			{
				MessageBox.Show("You must have a roping open before sending team positions");
				return;
			}

			if (!AppInfo.roping.status.hasBeenDrawn)
			{
				MessageBox.Show("You must arrange or draw the event before you send out team number via text message.");
				return;
			}

			// double check they want to send these...
			int cnt = classes.Shared.SQLQueryForInt("select count(*) from cowboy where cellcarrier<>'' and cellphone<>'' and COWBOYID in (select header from teams where ropingid=" + AppInfo.roping.id + " union select heeler from teams where ropingid=" + AppInfo.roping.id + ")");
			if (cnt == 0)
			{
				MessageBox.Show("There aren't any cowboys with cell phone carriers set up.");
				return;
			}

			if (MessageBox.Show("There are " + cnt + " cowboys that will receive text messages.  Do you want to send them?", "Send Team Information Via Text Message", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;

			// do it!
			try
			{
				// Messages are grouped by cowboy id, so each cowboy gets one text. For example, a
				// cowboy heading on team 3 and heeling on team 5 gets both lines through
				// AddMessage.
				Dictionary<int, SMSSendInfo> cowboyMsg = new Dictionary<int, SMSSendInfo>();

				foreach (KeyValuePair<int, RopingTeam> rt in AppInfo.roping.teams)
				{
					RopingTeam rt2 = rt.Value;
					SMSSendInfo smsi;

					if (cowboyMsg.TryGetValue(rt2.headerId, out smsi))
					{
						smsi.AddMessage("Heading on team " + rt2.desc + " with " + rt2.heelerName + " in " + AppInfo.roping.desc);
					}
					else
					{
						cowboyMsg.Add(rt2.headerId, new SMSSendInfo(rt2.headerId, "Heading on team " + rt2.desc + " with " + rt2.heelerName + " in " + AppInfo.roping.desc));
					}

					SMSSendInfo smsi2;

					if (cowboyMsg.TryGetValue(rt2.heelerId, out smsi2))
					{
						smsi2.AddMessage("Heeling on team " + rt2.desc + " with " + rt2.headerName + " in " + AppInfo.roping.desc);
					}
					else
					{
						cowboyMsg.Add(rt2.heelerId, new SMSSendInfo(rt2.heelerId, "Heeling on team " + rt2.desc + " with " + rt2.headerName + " in " + AppInfo.roping.desc));
					}

				}

				// The bar's maximum is the number of distinct recipients. DoEvents lets the window
				// repaint, because sending runs on the UI thread.
				ProgressWindow progress = new ProgressWindow();
				progress.Text = "Sending Team Information to Ropers";
				progress.pb.Maximum = cowboyMsg.Count;
				progress.pb.Minimum = 0;
				progress.Show();
				Application.DoEvents();

				int i = 0;
				foreach (KeyValuePair<int, SMSSendInfo> smsm in cowboyMsg)
				{
					i++;
					progress.pb.Value = i;
					Application.DoEvents();

					SMS.SendTextMessageToCowboy(smsm.Value.smsCowboyId, "Roping Teams", smsm.Value.allMessages);
				}

				progress.Hide();
				progress.Dispose();

				MessageBox.Show("Sending is complete.", "Send Team Information Via Text Message");
			}
			catch (Exception ex)
			{
				// Errors here are logged through StatLog and not shown to the user.
				classes.Shared.StatLog("Error sending position texts", ex);
			}
		}

		private void menuToolsExportCowboy_Click(object sender, EventArgs e)
		{
			formExportCowboys f = new formExportCowboys();
			f.ShowDialog();
		}

		private void btnReportsSaveReportAs_Click(object sender, EventArgs e)
		{
			try
			{
				tcReportPreview.Save();
			}
			catch (Exception ex)
			{
				classes.Shared.StatLog("Error saving document", ex);
				MessageBox.Show("Error saving document.  Perhaps the output file is locked by another program");
			}
		}

		private void edCowboysCombineFirst_Enter(object sender, EventArgs e)
		{
			// This records which of the two combine boxes took focus last.
			m_enteringFirstCombineCowboy = true;
		}

		private void edCowboysCombineSecond_Enter(object sender, EventArgs e)
		{
			m_enteringFirstCombineCowboy = false;
		}

		private void btnCowboysCombine_Click(object sender, EventArgs e)
		{
			// Each box needs both visible text and a Tag. The Tag is unboxed to an int cowboy id
			// below, so it must hold an int.
			if (edCowboysCombineFirst.Text.Length < 1 || edCowboysCombineFirst.Tag == null)
			{
				MessageBox.Show("Please select the first cowboy to combine with the second cowboy");
				edCowboysCombineFirst.Focus();
				return;
			}
			if (edCowboysCombineSecond.Text.Length < 1 || edCowboysCombineSecond.Tag == null)
			{
				MessageBox.Show("Please select the second cowboy to combine with the first cowboy");
				edCowboysCombineSecond.Focus();
				return;
			}

			if (MessageBox.Show("Are you sure you want to combine these two cowboys, keeping the first one as the main entry?", "Combine Cowboys", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

			// The first cowboy is kept as the main entry, as the confirmation text says.
			Cowboy.Combine((int)edCowboysCombineFirst.Tag, (int)edCowboysCombineSecond.Tag);

			// After the grid reloads, both boxes are cleared along with their Tags, so a stale id
			// cannot be combined again.
			LoadCowboyGrid();

			edCowboysCombineFirst.Text = "";
			edCowboysCombineFirst.Tag = null;
			edCowboysCombineSecond.Text = "";
			edCowboysCombineSecond.Tag = null;
			edCowboysCombineFirst.Focus();
		}

		private void btnReportsPrintCurrent_Click(object sender, EventArgs e)
		{
			try
			{
				tcReportPreview.Print(@"Report");
			}
			catch (Exception ex)
			{
				classes.Shared.StatLog("Error printing report", ex);
				MessageBox.Show("There seems to be an error with the printer.  Make sure you have the correct printer set as the default printer in windows", "Report Printing Error");
			}
		}

		private void btnCowboysClearSearch_Click(object sender, EventArgs e)
		{
			edCowboysFindCowboy.Text = "";
		}

		/// <summary>
		/// Switches the active database to the ALLANIX file and passes each roping with a nonzero
		/// parentid and deleted='N' to UploadSingleRoping. It returns false if the switch fails, if
		/// the query or any upload throws, or if a roping upload returns false, which also ends the
		/// loop. Otherwise it returns m_uploadWasSuccessful, which is reset to false first.
		/// </summary>
		private bool UploadWSTRXML()
		{
			string allanixFilename = AppInfo.GetCurrentALLANIXFilename();

			if (!AppInfo.SwitchRopingDatabases(-1, "ALLANIX Ropings", allanixFilename))
			{
				Trace.WriteLine("Can't find allanix database to upload: " + allanixFilename);
				MessageBox.Show("Can't find ALLANIX database to upload");
				return false;
			}

			FbDataReader dr = null;
			m_uploadWasSuccessful = false;

			try
			{
				dr = Shared.SQLReader("select id from ropings where parentid<>0 and deleted='N'");
				while (dr.Read())
				{
					try
					{
						if (!UploadSingleRoping(dr.GetInt32(0)))
						{
							m_uploadWasSuccessful = false;
							break;
						}
					}
					catch (Exception ex)
					{
						Trace.WriteLine("Unable to upload single roping: " + ex.Message);
						return false;
					}
				}
				dr.Close();
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error uploading ALLANIX XML: " + ex.Message);
				return false;
			}
			finally
			{
				// The finally block closes the reader even when a nested exception returns early.
				if (dr != null) dr.Close();
			}

			if (m_uploadWasSuccessful)
			{
				Trace.WriteLine("Sucessfully uploaded ALLANIX XML");
			}
			else
			{
				Trace.WriteLine("Failed to upload ALLANIX XML");
			}

			return m_uploadWasSuccessful;
		}

		/// <summary>
		/// Finalizing follows this order: upload the roping XML, leave the ALLANIX database, copy
		/// it to oldwstr.bak, compress that to wstrsend.trb, then upload with a progress window.
		/// </summary>
		private void menuToolsWSTRCFinalize_Click(object sender, EventArgs e)
		{
			if (AppInfo.messageAboutPerforming) return;

			if (MessageBox.Show("Are you sure you are ready to return the ALLANIX data.  It will then be removed from your system once it is uploaded.", "Finalize ALLANIX Ropings", MessageBoxButtons.YesNo) != DialogResult.Yes) return;


			try
			{

				Trace.WriteLine("Uploading ALLANIX ropings");
				// If the XML upload fails, nothing is copied or deleted and the user is told.
				if (!UploadWSTRXML())
				{
					Trace.WriteLine("Unable to upload ALLANIX xml");
					MessageBox.Show("Unable to finalize ALLANIX Ropings.  Perhaps you aren't connected to the internet.");
					return;
				}

				Trace.WriteLine("Starting ALLANIX Finalize process");

				string fileToUpload = AppInfo.GetCurrentALLANIXFilename();

				// The default association is restored only when the ALLANIX database is active. A
				// failed switch is traced and the process continues.
				if (AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename))
				{
					// switch back to the default
					Trace.WriteLine("Switching to default association");
					try
					{
						AppInfo.SwitchToCurrentAssociation();
					}
					catch (Exception ex) { Trace.WriteLine(ex.Message); }
				}

				labActiveRoping.Text = "";

				// delete the old backup
				try
				{
					Trace.WriteLine("Removing old backup");
					File.Delete(Path.Combine(AppInfo.dataFolder, "oldwstr.bak"));
				}
				catch { }

				// backup data to upload
				long oldcompressedsize;
				try
				{
					Trace.WriteLine("Creating New Backup");
					// The copy overwrites any existing oldwstr.bak. Failure stops the process
					// before compression.
					File.Copy(Path.Combine(AppInfo.dataFolder, fileToUpload), Path.Combine(AppInfo.dataFolder, "oldwstr.bak"), true);
				}
				catch (Exception ex)
				{
					Trace.WriteLine("Error starting ALLANIX backup process: " + ex.Message);
					MessageBox.Show("Unable to start backup process.");
					return;
				}

				try
				{
					Trace.WriteLine("Starting compression for sending");
					if (!Compress.CompressFile(Path.Combine(AppInfo.dataFolder, "oldwstr.bak"), Path.Combine(AppInfo.dataFolder, "wstrsend.trb")))
					{
						MessageBox.Show("Unable to prepare database for sending.");
						return;
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine("Problem preparing ALLANIX data to upload: " + ex.Message);
					Trace.WriteLine(ex.StackTrace);
					Shared.ShowMessage("Problem preparing ALLANIX data to upload");
					return;
				}

				Trace.WriteLine("Starting ALLANIX Upload process");
				DownloadProgress progress = new DownloadProgress();
				string serverFilename = Path.Combine(AppInfo.dataFolder, "wstrsend.trb");

				Trace.WriteLine("Checking compressed file length for sending");
				FileStream fs = File.OpenRead(serverFilename);
				oldcompressedsize = fs.Length;
				fs.Close();

				progress.Title = "Uploading ALLANIX database";

				Trace.WriteLine("Creating ALLANIX uploader");
				DatabaseUploader uploader = new DatabaseUploader(serverFilename);
				// The range is in whole kilobytes and each uploaded chunk advances the bar by one.
				// For example, 51,200 bytes gives 0..50, and a file under 1024 bytes gives 0..0.
				progress.SetRange(0, (int)(oldcompressedsize / 1024));
				// The progress window's cancel action is wired to the uploader's Cancel.
				progress.OnCancel = uploader.Cancel;

				uploader.ChunkUploaded += delegate(object s, UploadEventArgs args)
				{
					progress.Increment(1);
				};
				// Cleanup lives in this handler, so the send file and the ALLANIX file stay on
				// disk unless UploadedComplete is raised.
				uploader.UploadedComplete += delegate(object s, EventArgs args)
				{
					progress.Close();

					// update association index
					AssocSetting.SaveSetting("ALLANIXLastIndex", AppInfo.NextALLANIXIndex());

					// delete temp file
					try
					{
						File.Delete(Path.Combine(AppInfo.dataFolder, "wstrsend.trb"));
					}
					catch (Exception ex)
					{
						Trace.WriteLine("Unable to remove the ALLANIX sending file");
						Trace.WriteLine(ex.StackTrace);
					}
					// delete backup file
					try
					{
						// The ALLANIX database file name is built from ALLANIXFileNumber plus the
						// ".$allanix" extension.
						File.Delete(Path.Combine(AppInfo.dataFolder, AppInfo.ALLANIXFileNumber.ToString() + ".$allanix"));
					}
					catch (Exception ex)
					{
						Trace.WriteLine("Unable to remove the ALLANIX file");
						Trace.WriteLine(ex.Message);
					}
					Trace.WriteLine("Upload ALLANIX complete");
					System.Windows.Forms.MessageBox.Show("Upload Complete.");
				};

				Trace.WriteLine("Showing ALLANIX upload progress bar");
				progress.Show();

				Trace.WriteLine("Starting actual ALLANIX upload process");
				// Progress and cleanup are driven by the event handlers above. "Upload Started" is
				// traced once PerformUpload returns.
				uploader.PerformUpload();

				Trace.WriteLine("Upload Started");
			}
			catch (Exception ex)
			{
				// Any other exception is only traced, with no message to the user.
				Trace.WriteLine("ALLANIX Finalize failed: " + ex.Message);
			}
		}

		/// <summary>
		/// WebClient reports a 0–100 percentage, which matches the bar range that
		/// DoFDBCowboyDownload sets on pwUpload.
		/// </summary>
		void ALLANIXDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			pwUpload.pb.Value = e.ProgressPercentage;
		}

		private void DoFDBCowboyDownload()
		{
			AccessToken accessToken = null;
			string accessMessage = null;
			// A null token means no valid access, and the method stops before any download.
			GetAccessToken(new CowboyDownloader(), ref accessToken, ref accessMessage);
			if (accessToken == null)
			{
				MessageBox.Show("Your access code is invalid or has expired.\nPlease contact ALLANIX at contact@series.example");
				return;
			}

			pwUpload = new ProgressWindow();
			pwUpload.Text = "Download ALLANIX Database";
			pwUpload.pb.Maximum = 100;
			pwUpload.pb.Minimum = 0;
			pwUpload.pb.Value = 0;
			pwUpload.message = "Downloading ALLANIX Data";

			pwUpload.Show();
			Application.DoEvents();

			string newALLANIXFilename = Path.Combine(AppInfo.dataFolder, AppInfo.GetCurrentALLANIXFilename());

			Trace.WriteLine("Downloading allanix file");
			string strAssembly = Assembly.GetEntryAssembly().Location;
			// The temp names sit beside the executable and match those used by
			// LoadALLANIXFileIntoCowboyList.
			string tempFilename = Path.Combine(Path.GetDirectoryName(strAssembly), "$$wstrdown.try");
			string tempZippedFilename = Path.Combine(Path.GetDirectoryName(strAssembly), "$$wstrdown.tr1");

			bool errorOccurred = false;

			try
			{
				WebClient wc = new WebClient();
				wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ALLANIXDownloadProgressChanged);
				// The async download raises progress events into ALLANIXDownloadProgressChanged.
				// The IsBusy loop pumps messages until the download finishes, so the bar updates
				// while this method waits.
				wc.DownloadFileAsync(new Uri(@"http://www.downloads.example/allanix.zip"), tempFilename);
				while (wc.IsBusy) Application.DoEvents();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				MessageBox.Show("Unable to download allanix data");

				errorOccurred = true;
			}

			// Extraction is skipped once an error has occurred. It pulls allanix.fdb out of the
			// zip into the second temp file.
			if (!errorOccurred)
			{
				if (!Compress.ExtractFileFromZip(tempFilename, "allanix.fdb", tempZippedFilename))
				{
					MessageBox.Show("Unable to unpack cowboy list");
					errorOccurred = true;
				}
			}

			try
			{
				// The move runs even after an earlier error. A missing source or an existing
				// destination throws, and the method returns before switching databases. The
				// finally block deletes both temp files either way.
				File.Move(tempZippedFilename, newALLANIXFilename);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to finish download");
				Trace.WriteLine(ex.Message);
				return;
			}
			finally
			{
				try
				{
					File.Delete(tempFilename);
				}
				catch { }
				try { File.Delete(tempZippedFilename); }
				catch { }
			}

			pwUpload.pb.Value = pwUpload.pb.Maximum;
			Application.DoEvents();
			pwUpload.Hide();
			pwUpload.Dispose();

			// switch to the new database
			AppInfo.SwitchRopingDatabases(-1, "ALLANIX Ropings", AppInfo.GetCurrentALLANIXFilename());
			System.Windows.Forms.MessageBox.Show("ALLANIX Database Updated.  Use the TOOLS | ALLANIX menu to switch between your database and the ALLANIX database.");
			// The refresh runs through Invoke on the main form, so dependent views reload against
			// the new data source.
			AppInfo.mainForm.Invoke(new MethodInvoker(AppInfo.mainForm.DataSourceHasChanged));
		}

		/// <summary>
		/// Downloads synchronously through LoadALLANIXFileIntoCowboyList, so no progress events
		/// arrive and the bar sits at 50. On failure the window is closed and nothing is switched.
		/// </summary>
		private void DoNewCowboyDownload()
		{
			AccessToken accessToken = null;
			string accessMessage = null;
			GetAccessToken(new CowboyDownloader(), ref accessToken, ref accessMessage);
			if (accessToken == null)
			{
				MessageBox.Show("Your access code is invalid or has expired.\nPlease contact ALLANIX at contact@series.example");
				return;
			}

			pwUpload = new ProgressWindow();
			pwUpload.Text = "Download ALLANIX Database";
			pwUpload.pb.Maximum = 100;
			pwUpload.pb.Minimum = 0;
			pwUpload.pb.Value = 50;
			pwUpload.message = "Downloading ALLANIX Data";

			pwUpload.Show();
			Application.DoEvents();

			string newALLANIXFilename = Path.Combine(AppInfo.dataFolder, AppInfo.GetCurrentALLANIXFilename());

			List<ARPMemberPortal.CowboySummary> lst = new List<ARPMemberPortal.CowboySummary>();
			if (!LoadALLANIXFileIntoCowboyList(lst, newALLANIXFilename))
			{
				pwUpload.pb.Value = pwUpload.pb.Maximum;
				Application.DoEvents();
				pwUpload.Hide();
				pwUpload.Dispose();
				return;
			}

			try
			{
				// The flag is set only for this build step and cleared again in the finally block.
				AppInfo.databaseServiceIsDown = true;

				pwUpload.message = "Building ALLANIX Database";
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				Trace.WriteLine(ex.StackTrace);
			}
			finally
			{
				pwUpload.pb.Value = pwUpload.pb.Maximum;
				Application.DoEvents();
				pwUpload.Hide();
				pwUpload.Dispose();
				AppInfo.databaseServiceIsDown = false;
				// The finally block always switches to the ALLANIX database and notifies the main
				// form, even if the try block threw.
				AppInfo.SwitchRopingDatabases(-1, "ALLANIX Ropings", AppInfo.GetCurrentALLANIXFilename());
				System.Windows.Forms.MessageBox.Show("ALLANIX Database Updated.  Use the TOOLS | ALLANIX menu to switch between your database and the ALLANIX database.");
				AppInfo.mainForm.Invoke(new MethodInvoker(AppInfo.mainForm.DataSourceHasChanged));
			}

		}

		/// <summary>
		/// Returns the inner text of the first node matching the XPath key relative to xn. It
		/// returns an empty string when nothing matches or when the lookup throws, for example on a
		/// null node or bad XPath.
		/// </summary>
		private string XmlNodeData(XmlNode xn, string key)
		{
			try
			{
				XmlNode cn = xn.SelectSingleNode(key);
				if (cn != null) return cn.InnerText;
			}
			catch { }

			return "";
		}
		/// <summary>
		/// Downloads the ALLANIX zip synchronously, extracts allanix.fdb, and moves it to
		/// newAllanixFilename. Each failure shows a message and returns false.
		/// </summary>
		private bool LoadALLANIXFileIntoCowboyList(List<ARPMemberPortal.CowboySummary> lst, string newAllanixFilename)
		{
			Trace.WriteLine("Downloading allanix file");
			string strAssembly = Assembly.GetEntryAssembly().Location;
			string tempFilename = Path.Combine(Path.GetDirectoryName(strAssembly), "$$wstrdown.try");
			string tempZippedFilename = Path.Combine(Path.GetDirectoryName(strAssembly), "$$wstrdown.tr1");

			try
			{
				System.Net.WebClient wc = new WebClient();
				wc.DownloadFile("http://www.downloads.example/allanix.zip", tempFilename);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				MessageBox.Show("Unable to download allanix data");

				return false;
			}

			if (!Compress.ExtractFileFromZip(tempFilename, "allanix.fdb", tempZippedFilename))
			{
				MessageBox.Show("Unable to unpack cowboy list");
				return false;
			}

			try
			{
				File.Move(tempZippedFilename, newAllanixFilename);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to finish download");
				Trace.WriteLine(ex.Message);
				return false;
			}
			finally
			{
				// This also runs after a successful move. The moved temp file is then gone, and
				// File.Delete on a missing path does not throw.
				try
				{
					File.Delete(tempFilename);
				}
				catch { }
				try { File.Delete(tempZippedFilename); }
				catch { }
			}

			return true;
		}

		private void menuToolsWSTRCPrepare_Click(object sender, EventArgs e)
		{
			if (AppInfo.messageAboutPerforming) return;

			DoFDBCowboyDownload();
		}

		/// <summary>
		/// The integer part is kept, and any fractional part becomes ".09". For example, "4" gives
		/// "4", "4.5" gives "4.09", and "-1.5" gives "-1". decimal.Parse throws on empty or
		/// non-numeric text.
		/// </summary>
		private static string FormatRating(string rating)
		{
			decimal d = decimal.Parse(rating);
			int i = (int)d;
			if (i < d) return i.ToString() + ".09";
			return i.ToString();
		}

		/// <summary>
		/// Inserts one cowboy row per summary inside a single Firebird transaction, with new ids
		/// from Shared.NextId. The zip field carries zip, carrier and phone together.
		/// </summary>
		private void PopulateDatabase(List<ARPMemberPortal.CowboySummary> lst)
		{
			FbConnection cn = null;
			FbTransaction trans = null;
			int added = 0;
			int failed = 0;

			try
			{
				StringBuilder sb = new StringBuilder();

				cn = Shared.OpenDBConnection();
				trans = cn.BeginTransaction();

				foreach (ARPMemberPortal.CowboySummary cs in lst)
				{
					int nextCowboyId = Shared.NextId();

					// The builder is reused for each row, so it is emptied before the next insert
					// is built.
					sb.Length = 0;

					// zip,cellcarrier,cellphone
					string[] zcc;
					// Zip packs "zip|carrier|phone", so "12345|X|9" splits into three parts.
					// Missing parts become ''. An empty Zip leaves a single null element.
					if (!string.IsNullOrEmpty(cs.Zip))
					{
						zcc = cs.Zip.Split('|');
					}
					else
					{
						zcc = new string[1];
					}

					sb.Append("insert into cowboy(cowboyid,firstname,lastname,address,address2,city,state,zip,cellcarrier,cellphone,associd,headerrating,heelerrating,istemporary) values (");
					// The address fields and associd are quoted in the format string. The other
					// text goes through Shared.SQ, and istemporary is always 2.
					sb.AppendFormat("{0},{1},{2},'{3}','{4}',{5},{6},{7},{8},{9},'{10}',{11},{12},2)",
						nextCowboyId,
						Shared.SQ(Shared.EIN(cs.FirstName).Trim(), 19),
						Shared.SQ(Shared.EIN(cs.LastName).Trim(), 19),
						"Not specified",
						"Not specified",
						Shared.SQ(cs.City, 24),
						Shared.SQ(cs.State, 19),
						zcc.Length >= 1 ? Shared.SQ(zcc[0], 10) : "''",
						zcc.Length >= 2 ? Shared.SQ(zcc[1], 10) : "''",
						zcc.Length >= 3 ? Shared.SQ(zcc[2], 10) : "''",
						Convert.ToString((object)cs.ID).Replace("'", "''"),
						FormatRating(cs.HeaderRating),
						FormatRating(cs.HeelerRating));

					// A failed insert is counted and skipped, so the remaining rows are still
					// attempted.
					try
					{
						new FbCommand(sb.ToString(), cn, trans).ExecuteNonQuery();
						added++;
					}
					catch
					{
						failed++;
					}
				}

				// Commit follows the loop. An exception outside the inner try, such as
				// FormatRating failing to parse, rolls back every row of this call.
				trans.Commit();
			}
			catch
			{
				if (trans != null) trans.Rollback();
			}
			finally
			{
				Shared.CloseDBConnection(cn);
				// Only the failed count is traced; the added count is not reported.
				Trace.WriteLine(string.Format("{0} failed cowboy imports", failed));
			}

		}
	}
}
