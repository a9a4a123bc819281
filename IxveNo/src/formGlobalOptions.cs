/*
 * A modal options dialog that edits the shared AppInfo.globalSettings object. On load, PutOptions
 * copies each setting into its control. On OK, GrabOptions copies the controls back, and the
 * settings are saved and their font sizes rebuilt. The Farmtek timer is restarted only when that
 * option has just been switched on. The timer tab lists the serial ports found on the machine. Its
 * test button restarts the timer and polls it briefly for a timed run.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using IxveNo.classes;
using System.IO.Ports;
using Infragistics.Win.UltraWinTabControl;

namespace IxveNo
{
	public partial class formGlobalOptions : Form
	{
		public formGlobalOptions()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Closes without calling GrabOptions, so edits in the controls never reach the settings.
		/// The timer test is the exception: it writes into the settings directly.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Read before GrabOptions overwrites it, so the code can tell that the timer went from
			// off to on. Leaving it on, or turning it off, does not restart anything.
			bool oldUseFarmtek = AppInfo.globalSettings.useFarmtekTimer;
			GrabOptions();
			AppInfo.globalSettings.Save();
			AppInfo.globalSettings.BuildFontSizes();
			if(AppInfo.globalSettings.useFarmtekTimer && !oldUseFarmtek)
			{
				try
				{
					// Ends any earlier processing before starting again, so the restart works
					// whatever state the timer is in. A failure is reported and the save above
					// still stands.
					FarmtekTimer.EndProcessing();
					FarmtekTimer.StartProcessing();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Error: " + ex.Message, "Problem connecting to timer");
				}
			}
			// Any exception from the main form here is swallowed, so the OK click finishes and the
			// dialog still closes through the button's DialogResult.
			try
			{
				AppInfo.mainForm.ColorEdgeCowboys(); 
			}
			catch
			{
			}
		}
		private void formGlobalOptions_Load(object sender, EventArgs e)
		{
			PutOptions();
		}
		/// <summary>
		/// Penalty times go through Shared.SecondsStr here, and GrabOptions reads them back with
		/// Shared.StrSeconds. A change to one format needs the matching change in the other.
		/// </summary>
		private void PutOptions()
		{
			this.cbDataRepeatHeader.Checked = AppInfo.globalSettings.repeatHeaderEntries;
			this.cbDataEnterIdAtSignup.Checked = AppInfo.globalSettings.enterIdAtSignup;
			this.cbDataEnterGlobalIdAtSignup.Checked = AppInfo.globalSettings.enterGlobalIdAtSignup;
			this.cbDataEnterWarnZeroRating.Checked = AppInfo.globalSettings.showWarningForZeroRatings;
			this.cbDataEnterUseLegacyDraw.Checked = AppInfo.globalSettings.useLegacyDrawSystem;
			this.cbUseFarmtekTimer.Checked = AppInfo.globalSettings.useFarmtekTimer;
			this.cbUseCamera.Checked = AppInfo.globalSettings.useCamera;
			this.edCameraIpAddress.Text = AppInfo.globalSettings.cameraIp;
			this.cbReportsSortParticipantsByLastName.Checked = AppInfo.globalSettings.sortParticipantsListingByLastName;
			this.cbGeneralSearchByLastName.Checked = AppInfo.globalSettings.searchByLastNameFirst;
			this.edTimerPort.Text = AppInfo.globalSettings.timerPort.ToString();
			this.edPenaltyHeader.Text = Shared.SecondsStr(AppInfo.globalSettings.penaltyHeader);
			this.edPenaltyHeeler.Text = Shared.SecondsStr(AppInfo.globalSettings.penaltyHeeler);
			this.edPenaltyLeg.Text = Shared.SecondsStr(AppInfo.globalSettings.penaltyLeg);
			this.edBaseFontSize.Text = AppInfo.globalSettings.baseFontSize.ToString();
			this.edBaseFontSpacing.Text = AppInfo.globalSettings.baseSpaceSize.ToString();
			this.edTeamsForTeamListing.Text = AppInfo.globalSettings.teamListingTeamsPerPage.ToString();
			this.edTeamsForTimeSheet.Text = AppInfo.globalSettings.timeSheetTeamsPerPage.ToString();
			this.cbPayoffsRoundPayoffToDollar.Checked = AppInfo.globalSettings.roundPayoffsToDollar;
			this.cbPayoffRoundPayoffsToFiveDollar.Checked = AppInfo.globalSettings.roundPayoffsToFiveDollar;
			this.cbPayoffsCheckOffset.Text = AppInfo.globalSettings.checkPrintingOffsetMM.ToString();
			this.edGeneralTimePrecision.Text = AppInfo.globalSettings.timePrecisionDecimals.ToString();
			this.cbGeneralShowNTBeforeRoping.Checked = AppInfo.globalSettings.showNTBeforeRoping;
			this.cbGeneralShowTooltips.Checked = AppInfo.globalSettings.showTooltipsOnVariables;
			this.cbGeneralUseEdgeNumbers.Checked = AppInfo.globalSettings.usesEdgeNumbers;
		}
		/// <summary>
		/// The numeric fields pass their current setting as the second argument of Shared.Nzn. The
		/// timer port passes 1 instead.
		/// </summary>
		private void GrabOptions()
		{
			AppInfo.globalSettings.repeatHeaderEntries = this.cbDataRepeatHeader.Checked;
			AppInfo.globalSettings.enterIdAtSignup = this.cbDataEnterIdAtSignup.Checked;
			AppInfo.globalSettings.enterGlobalIdAtSignup = this.cbDataEnterGlobalIdAtSignup.Checked;
			AppInfo.globalSettings.showWarningForZeroRatings = this.cbDataEnterWarnZeroRating.Checked;
			AppInfo.globalSettings.useLegacyDrawSystem = this.cbDataEnterUseLegacyDraw.Checked;
			AppInfo.globalSettings.useFarmtekTimer = this.cbUseFarmtekTimer.Checked;
			AppInfo.globalSettings.useCamera = this.cbUseCamera.Checked;
			AppInfo.globalSettings.cameraIp = this.edCameraIpAddress.Text;
			AppInfo.globalSettings.timerPort = Shared.Nzn(this.edTimerPort.Text, 1);
			AppInfo.globalSettings.sortParticipantsListingByLastName = this.cbReportsSortParticipantsByLastName.Checked;
			AppInfo.globalSettings.searchByLastNameFirst = this.cbGeneralSearchByLastName.Checked;
			AppInfo.globalSettings.penaltyHeader = Shared.StrSeconds(this.edPenaltyHeader.Text);
			AppInfo.globalSettings.penaltyHeeler = Shared.StrSeconds(this.edPenaltyHeeler.Text);
			AppInfo.globalSettings.penaltyLeg = Shared.StrSeconds(this.edPenaltyLeg.Text);
			AppInfo.globalSettings.baseFontSize = Shared.Nzn(this.edBaseFontSize.Text, AppInfo.globalSettings.baseFontSize);
			AppInfo.globalSettings.baseSpaceSize = Shared.Nzn(this.edBaseFontSpacing.Text, AppInfo.globalSettings.baseSpaceSize);
			AppInfo.globalSettings.teamListingTeamsPerPage = Shared.Nzn(this.edTeamsForTeamListing.Text, AppInfo.globalSettings.teamListingTeamsPerPage);
			AppInfo.globalSettings.timeSheetTeamsPerPage = Shared.Nzn(this.edTeamsForTimeSheet.Text, AppInfo.globalSettings.timeSheetTeamsPerPage);
			AppInfo.globalSettings.roundPayoffsToDollar = this.cbPayoffsRoundPayoffToDollar.Checked;
			AppInfo.globalSettings.roundPayoffsToFiveDollar = this.cbPayoffRoundPayoffsToFiveDollar.Checked;
			AppInfo.globalSettings.checkPrintingOffsetMM = Shared.Nzn(this.cbPayoffsCheckOffset.Text, AppInfo.globalSettings.checkPrintingOffsetMM);
			AppInfo.globalSettings.timePrecisionDecimals = Shared.Nzn(this.edGeneralTimePrecision.Text, AppInfo.globalSettings.timePrecisionDecimals);
			AppInfo.globalSettings.showNTBeforeRoping = this.cbGeneralShowNTBeforeRoping.Checked;
			AppInfo.globalSettings.showTooltipsOnVariables = this.cbGeneralShowTooltips.Checked;
			AppInfo.globalSettings.usesEdgeNumbers = this.cbGeneralUseEdgeNumbers.Checked;
		}
		/// <summary>
		/// Writes the enabled flag and the typed port straight into the shared settings, then
		/// restarts the timer. This happens whether or not the dialog is later confirmed.
		/// </summary>
		private void btnTimerTestTimer_Click(object sender, EventArgs e)
		{
			try
			{
				AppInfo.globalSettings.useFarmtekTimer = true;
				AppInfo.globalSettings.timerPort = Shared.Nzn(this.edTimerPort.Text, 1);
				FarmtekTimer.EndProcessing();
				FarmtekTimer.StartProcessing();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message, "Problem connecting to timer");
			}
			// Runs even if the restart above failed. In that case the polling loop simply finds no
			// entry.
			try
			{
				FarmtekTimer.ClearTimerEvents();
				MessageBox.Show("Press the start button on your Farmtek timer and then after a few seconds press the stop button.  Then click the ok button here.", "Test the Farmtek Timer Connection");
				ElectricTimerEntry et = null;
				this.btnTimerTestTimer.Enabled = false;
				this.Cursor = Cursors.WaitCursor;
				bool sawStart = false;
				// At most 20 passes with a 500 ms sleep between them, so the wait is about 10
				// seconds. It ends early once a timer entry arrives. DoEvents keeps the window
				// responsive while the loop blocks the UI thread.
				for (int i = 0; i < 20; i++)
				{
					Application.DoEvents();
					// The start is told once; the loop then goes on waiting for the stop's time.
					if (FarmtekTimer.startHappened && !sawStart)
					{
						MessageBox.Show("I saw the start button being pushed.");
						sawStart = true;
					}
					et = FarmtekTimer.NextTimerEntry();
					if (et != null)
						break;
					System.Threading.Thread.Sleep(500);
				}
				// Also repeated in finally, which covers the path where an exception skips these
				// lines.
				this.btnTimerTestTimer.Enabled = true;
				this.Cursor = Cursors.Default;
				if(et == null)
				{
					MessageBox.Show("I didn't see any buttons pressed on the timer.  Try using a different port number.", "Can't see timer");
				} 
				else
				{
					MessageBox.Show("I got a time of " + Shared.SecondsStr(et.time) + ".  It looks like the timer is working.", "Timer is connected");
				}				
			}
			catch
			{
				MessageBox.Show("This doesn't seem to be the correct port number");
			}
			finally
			{
				this.btnTimerTestTimer.Enabled = true;
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Only the tab whose Key is "timer" triggers a port scan. The null EventArgs does not
		/// matter, since the handler it calls never reads it. Any failure is ignored so that
		/// switching tabs never raises an error.
		/// </summary>
		private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
		{
			try
			{
				if(e.Tab.Key == "timer")
				{
					btnTimerLookAgain_Click(sender, null);
				}
			}
			catch
			{
			}
		}

		private void btnTimerLookAgain_Click(object sender, EventArgs e)
		{
			try
			{

				// Cleared first so that repeated scans do not stack duplicate port names.
				cbPortsFound.Items.Clear();
				string[] ports = SerialPort.GetPortNames();
				foreach (string port in ports)
				{
					cbPortsFound.Items.Add(port);
				}
				// With exactly one port present, its number is filled in for the user. With two or
				// more ports, the field is left as it is.
				if (ports.Length == 1)
					AutoChoosePort(ports[0]);
				
			}
			catch
			{
				cbPortsFound.Items.Clear();
			}
			// The list is DropDownList style, so SelectedIndex 0 needs at least one item. The
			// placeholder keeps that true when no port is found or the scan fails.
			if (cbPortsFound.Items.Count < 1)
				cbPortsFound.Items.Add("None -- Is the timer connected");
			cbPortsFound.SelectedIndex = 0;
			
		}
		private void AutoChoosePort(string portName)
		{
			if (string.IsNullOrEmpty(portName))
				return;
			// The match ignores case. For "COM3" the index is 0, and the text after the three
			// matched letters, "3", is handed to Shared.Nzn.
			int ndx = portName.ToLower().IndexOf("com");
			if (ndx > -1)
			{
				// -1 is passed as the second argument. A result of -1 leaves the port field
				// unchanged.
				int portNum = Shared.Nzn(portName.Substring(ndx + 3), -1);
				if (portNum != -1)
				{
					this.edTimerPort.Text = portNum.ToString();
				}
			}
		}
	}
}
