/*
 * Shows the teams of the current roping in a grid, with each team's header and heeler names and
 * whether each is entered in the combine. Loading the form runs RefreshTeamGrid, which reads the
 * teams from the database, fills the grid's data source and counts the combine entries from each
 * team's status bit flags. The four In/Out buttons set or clear one flag on the selected teams and
 * save each team. They then update the grid cell and adjust the two shared counters, and
 * UpdateLabels shows the counters. RefreshTeamGrid resets the counters, while the buttons change
 * them one step per team.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNo.classes;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace IxveNo
{
	/// <summary>
	/// Summary description for formCombineEntry.
	/// </summary>
	public class formCombineEntry : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnHeaderIn;
		private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel labHeaderCombineEntries;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private Infragistics.Win.Misc.UltraLabel labHeelerCombineEntries;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnHeelerOut;
        private Infragistics.Win.Misc.UltraButton btnHeelerIn;
        private Infragistics.Win.Misc.UltraButton btnHeaderOut;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Count of teams whose header or heeler combine flag is set. RefreshTeamGrid rebuilds them
        /// from the database, and the button handlers change them only when a team's flag actually
        /// changes.
        /// </summary>
        private int headerCombineEntries = 0;
        private int heelerCombineEntries = 0;

		public formCombineEntry()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        /// <summary>
        /// Fills the grid and the counters as soon as the form loads.
        /// </summary>
        private void formCombineEntry_Load(object sender, EventArgs e)
        {
            RefreshTeamGrid();
        }

        /// <summary>
        /// Rebuilds the grid rows and both counters from the database for the roping in
        /// AppInfo.roping, with teams in teamorder.
        /// </summary>
        protected void RefreshTeamGrid()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select t.teamid,t.status,t.teamdesc,");
            // The subselects join first and last name with the SQL "||" operator, and give null
            // when the team has no matching cowboy; the reader turns that null into an empty
            // string.
            sb.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.header) as headername,");
            sb.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.heeler) as heelername ");
            sb.AppendFormat("from teams t where ropingid={0} order by teamorder", AppInfo.roping.id);

            // Painting is suspended while rows are replaced; EndUpdate sits in the finally block
            // so the grid resumes even when reading fails.
            ugTeams.BeginUpdate();
            FirebirdSql.Data.FirebirdClient.FbDataReader fbReader = null;
            // Counters are reset before the query, so after an error the labels show only the rows
            // read before it.
            headerCombineEntries = 0;
            heelerCombineEntries = 0;
            try
            {
                fbReader = Shared.SQLReader(sb.ToString());
                // Clearing happens only after SQLReader returns, so if the query itself throws,
                // the old rows stay in the grid.
                udsTeams.Rows.Clear();
                // Slot order matches the udsTeams columns: teamid, team, header, headerentered,
                // heeler, heelerentered.
                object[] rowValues = new object[6];
                while (fbReader.Read())
                {
                    // One status value drives both Yes/No columns; a status with both combine bits
                    // set gives "Yes", "Yes" and raises both counters by one.
                    int status = fbReader.GetInt32(fbReader.GetOrdinal("status"));
                    rowValues[0] = fbReader.GetInt32(fbReader.GetOrdinal("teamid"));
                    rowValues[1] = fbReader.GetString(fbReader.GetOrdinal("teamdesc"));
                    rowValues[2] = fbReader.IsDBNull(fbReader.GetOrdinal("headername")) ? "" : fbReader.GetString(fbReader.GetOrdinal("headername"));
                    if (RopingTeam.StatusIs(status, RopingTeam.STAT_HEADER_IN_COMBINE))
                    {
                        rowValues[3] = "Yes";
                        headerCombineEntries++;
                    }
                    else
                    {
                        rowValues[3] = "No";
                    }
                    rowValues[4] = fbReader.IsDBNull(fbReader.GetOrdinal("heelername")) ? "" : fbReader.GetString(fbReader.GetOrdinal("heelername"));
                    if (RopingTeam.StatusIs(status, RopingTeam.STAT_HEELER_IN_COMBINE))
                    {
                        rowValues[5] = "Yes";
                        heelerCombineEntries++;
                    }
                    else
                    {
                        rowValues[5] = "No";
                    }
                    udsTeams.Rows.Add(false, rowValues);
                }
            }
            catch (Exception ex)
            {
                // Any read error is reported and the method still goes on to update the labels.
                MessageBox.Show(ex.Message, "Combine Entry", MessageBoxButtons.OK);
            }
            finally
            {
                if (fbReader != null)
                    fbReader.Close();
                ugTeams.EndUpdate();
            }
            labHeaderCombineEntries.Text = headerCombineEntries.ToString();
            labHeelerCombineEntries.Text = heelerCombineEntries.ToString();
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// Shows the current counter values without querying the database again.
        /// </summary>
        private void UpdateLabels()
        {
            labHeaderCombineEntries.Text = headerCombineEntries.ToString();
            labHeelerCombineEntries.Text = heelerCombineEntries.ToString();
        }

        private void btnHeaderIn_Click(object sender, EventArgs e)
        {
            // No changes are allowed once the master roping has closed the combine entry.
            if (AppInfo.roping.master.combineEntryIsClosed)
            {
                MessageBox.Show("The combine entry is already closed", 
                    "Combine Entry", MessageBoxButtons.OK);
                return;
            }

            // When nothing is selected, the active row is selected so that a single clicked row is
            // still processed; with no active row the click does nothing.
            if (ugTeams.Selected.Rows.Count == 0)
            {
                if (ugTeams.ActiveRow == null)
                    return;
                ugTeams.ActiveRow.Selected = true;
            }
            foreach (UltraGridRow row in ugTeams.Selected.Rows)
            {
                // The team is looked up by the hidden teamid column, so the saved object is the
                // roping's own team and not the grid row.
                RopingTeam team = AppInfo.roping.GetTeam((int)row.Cells["teamid"].Value);
                // Counting only teams whose bit is not yet set keeps repeated clicks from counting
                // a team twice.
                if (!team.StatusIs(RopingTeam.STAT_HEADER_IN_COMBINE))
                {
                    headerCombineEntries ++;
                }
                // Bitwise OR sets the header flag and leaves all other status bits unchanged.
                team.status = team.status | RopingTeam.STAT_HEADER_IN_COMBINE;
                team.Save();
                try
                {
                    // An exception from updating the cell is ignored, so the remaining selected
                    // rows are still saved.
                    row.Cells["headerentered"].SetValue("Yes", false);
                }
                catch { }
            }
            UpdateLabels();
        }

        private void btnHeaderOut_Click(object sender, EventArgs e)
        {
            if (AppInfo.roping.master.combineEntryIsClosed)
            {
                MessageBox.Show("The combine entry is already closed",
                    "Combine Entry", MessageBoxButtons.OK);
                return;
            }

            if (ugTeams.Selected.Rows.Count == 0)
            {
                if (ugTeams.ActiveRow == null)
                    return;
                ugTeams.ActiveRow.Selected = true;
            }
            foreach (UltraGridRow row in ugTeams.Selected.Rows)
            {
                RopingTeam team = AppInfo.roping.GetTeam((int)row.Cells["teamid"].Value);
                // Decrementing only flagged teams keeps the count right: with a count of 3 and two
                // selected rows, one of them flagged, the result is 2.
                if (team.StatusIs(RopingTeam.STAT_HEADER_IN_COMBINE))
                {
                    headerCombineEntries --;
                }
                // AND with the complement clears only the header flag.
                team.status = team.status & ~(RopingTeam.STAT_HEADER_IN_COMBINE);
                team.Save();
                try
                {
                    row.Cells["headerentered"].SetValue("No", false);
                }
                catch { }
            }
            UpdateLabels();
        }

        /// <summary>
        /// Same as btnHeaderIn_Click, but for the heeler flag, the heeler counter and the
        /// heelerentered column.
        /// </summary>
        private void btnHeelerIn_Click(object sender, EventArgs e)
        {
            if (AppInfo.roping.master.combineEntryIsClosed)
            {
                MessageBox.Show("The combine entry is already closed",
                    "Combine Entry", MessageBoxButtons.OK);
                return;
            }

            if (ugTeams.Selected.Rows.Count == 0)
            {
                if (ugTeams.ActiveRow == null)
                    return;
                ugTeams.ActiveRow.Selected = true;
            }
            foreach (UltraGridRow row in ugTeams.Selected.Rows)
            {
                RopingTeam team = AppInfo.roping.GetTeam((int)row.Cells["teamid"].Value);
                if (!team.StatusIs(RopingTeam.STAT_HEELER_IN_COMBINE))
                {
                    heelerCombineEntries++;
                }
                team.status = team.status | RopingTeam.STAT_HEELER_IN_COMBINE;
                team.Save();
                try
                {
                    row.Cells["heelerentered"].SetValue("Yes", false);
                }
                catch { }
            }
            UpdateLabels();
        }

        /// <summary>
        /// Same as btnHeaderOut_Click, but clears the heeler flag and lowers the heeler counter.
        /// </summary>
        private void btnHeelerOut_Click(object sender, EventArgs e)
        {
            if (AppInfo.roping.master.combineEntryIsClosed)
            {
                MessageBox.Show("The combine entry is already closed",
                    "Combine Entry", MessageBoxButtons.OK);
                return;
            }

            if (ugTeams.Selected.Rows.Count == 0)
            {
                if (ugTeams.ActiveRow == null)
                    return;
                ugTeams.ActiveRow.Selected = true;
            }
            foreach (UltraGridRow row in ugTeams.Selected.Rows)
            {
                RopingTeam team = AppInfo.roping.GetTeam((int)row.Cells["teamid"].Value);
                if (team.StatusIs(RopingTeam.STAT_HEELER_IN_COMBINE))
                {
                    heelerCombineEntries--;
                }
                team.status = team.status & ~(RopingTeam.STAT_HEELER_IN_COMBINE);
                team.Save();
                try
                {
                    row.Cells["heelerentered"].SetValue("No", false);
                }
                catch { }
            }
            UpdateLabels();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns udsTeams, which was created with it, so disposing the container also
			// disposes the data source.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerentered");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerentered");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerentered");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerentered");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnHeaderIn = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labHeaderCombineEntries = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.labHeelerCombineEntries = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnHeaderOut = new Infragistics.Win.Misc.UltraButton();
            this.btnHeelerOut = new Infragistics.Win.Misc.UltraButton();
            this.btnHeelerIn = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel7
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(210, 23);
            this.ultraLabel7.TabIndex = 34;
            this.ultraLabel7.Text = "Combine Roping Information";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 113);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(210, 23);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Modify Combine Roping Entries";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(123, 411);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHeaderIn
            // 
            this.btnHeaderIn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnHeaderIn.Location = new System.Drawing.Point(17, 152);
            this.btnHeaderIn.Name = "btnHeaderIn";
            this.btnHeaderIn.Size = new System.Drawing.Size(86, 23);
            this.btnHeaderIn.TabIndex = 19;
            this.btnHeaderIn.Text = "Header In";
            this.btnHeaderIn.Click += new System.EventHandler(this.btnHeaderIn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHeelerOut);
            this.panel1.Controls.Add(this.btnHeelerIn);
            this.panel1.Controls.Add(this.btnHeaderOut);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labHeelerCombineEntries);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.btnHeaderIn);
            this.panel1.Controls.Add(this.labHeaderCombineEntries);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(560, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 446);
            this.panel1.TabIndex = 7;
            // 
            // labHeaderCombineEntries
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.labHeaderCombineEntries.Appearance = appearance3;
            this.labHeaderCombineEntries.Location = new System.Drawing.Point(155, 38);
            this.labHeaderCombineEntries.Name = "labHeaderCombineEntries";
            this.labHeaderCombineEntries.Size = new System.Drawing.Size(43, 23);
            this.labHeaderCombineEntries.TabIndex = 13;
            this.labHeaderCombineEntries.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 38);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Header combine entries:";
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Header In Combine";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.Header.Caption = "Team";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 53;
            ultraGridColumn4.Header.Caption = "Header";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 129;
            ultraGridColumn5.Header.Caption = "Heeler";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 134;
            ultraGridColumn6.Header.Caption = "Heeler In Combine";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance17;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance20;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 0);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(773, 446);
            this.ugTeams.TabIndex = 8;
            // 
            // labHeelerCombineEntries
            // 
            appearance22.TextVAlignAsString = "Middle";
            this.labHeelerCombineEntries.Appearance = appearance22;
            this.labHeelerCombineEntries.Location = new System.Drawing.Point(155, 67);
            this.labHeelerCombineEntries.Name = "labHeelerCombineEntries";
            this.labHeelerCombineEntries.Size = new System.Drawing.Size(43, 23);
            this.labHeelerCombineEntries.TabIndex = 36;
            this.labHeelerCombineEntries.Text = "0";
            // 
            // ultraLabel2
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 67);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "Heeler combine entries:";
            // 
            // btnHeaderOut
            // 
            this.btnHeaderOut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnHeaderOut.Location = new System.Drawing.Point(109, 152);
            this.btnHeaderOut.Name = "btnHeaderOut";
            this.btnHeaderOut.Size = new System.Drawing.Size(86, 23);
            this.btnHeaderOut.TabIndex = 37;
            this.btnHeaderOut.Text = "Header Out";
            this.btnHeaderOut.Click += new System.EventHandler(this.btnHeaderOut_Click);
            // 
            // btnHeelerOut
            // 
            this.btnHeelerOut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnHeelerOut.Location = new System.Drawing.Point(109, 200);
            this.btnHeelerOut.Name = "btnHeelerOut";
            this.btnHeelerOut.Size = new System.Drawing.Size(86, 23);
            this.btnHeelerOut.TabIndex = 39;
            this.btnHeelerOut.Text = "Heeler Out";
            this.btnHeelerOut.Click += new System.EventHandler(this.btnHeelerOut_Click);
            // 
            // btnHeelerIn
            // 
            this.btnHeelerIn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnHeelerIn.Location = new System.Drawing.Point(17, 200);
            this.btnHeelerIn.Name = "btnHeelerIn";
            this.btnHeelerIn.Size = new System.Drawing.Size(86, 23);
            this.btnHeelerIn.TabIndex = 38;
            this.btnHeelerIn.Text = "Heeler In";
            this.btnHeelerIn.Click += new System.EventHandler(this.btnHeelerIn_Click);
            // 
            // formCombineEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 446);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ugTeams);
            this.Name = "formCombineEntry";
            this.Text = "Mark Combine  Roping Entries";
            this.Load += new System.EventHandler(this.formCombineEntry_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
