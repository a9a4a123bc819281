using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IxveNo
{
    public class formPreEntry : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelBottom;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panelTop;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private System.Windows.Forms.Panel panelMiddle;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private System.Windows.Forms.ComboBox cbRopingList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public formPreEntry()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one sign-up: pick a roper, their role, then partners, take payment, then list the
        /// teams that are still unpaid.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            int cowboyId = -1;
            IxveNo.classes.Cowboy cowboy;
            bool isHeader = true;
            formLookupRoper lookupRoper;

            // Index 0 is the placeholder item added on load with tag -1, so anything below 1 means
            // no roping has been chosen.
            if (cbRopingList.SelectedIndex < 1)
            {
                MessageBox.Show("Select a roping to do signup in before clicking the Add button");
                cbRopingList.Focus();
                return;
            }

            // ask who for lookup
            lookupRoper = new formLookupRoper("Lookup Roper", true);
            if (lookupRoper.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (lookupRoper.selectedCowboyIds.Count > 0)
                {
                    cowboyId = lookupRoper.selectedCowboyIds[0];
                }
            }
            lookupRoper.Dispose();

            // The id stays -1 when the lookup is cancelled or returns no selection. Only the first
            // selected id is used.
            if (cowboyId == -1)
            {
                return;
            }

            cowboy = IxveNo.classes.Cowboy.GetCowboy(cowboyId);

            formHeaderOrHeeler formheaderorheeler = new formHeaderOrHeeler(cowboy.fullName);
            if (formheaderorheeler.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            isHeader = formheaderorheeler.isHeader;

            IxveNo.ReceiptEntry re = new IxveNo.ReceiptEntry(cowboyId);
            // The partner lookup is shown again each time it closes with OK. Only the dialog that
            // ends the loop supplies the partners read below.
            do
            {
                string text; //label for what you do
                if (isHeader)
                {
                    text = "Choose a heeler for " + cowboy.fullName;
                }
                else
                {
                    text = "Choose a header for " + cowboy.fullName;
                }
                lookupRoper.Dispose();
                lookupRoper = new formLookupRoper(text, false);
            } while (lookupRoper.ShowDialog() == System.Windows.Forms.DialogResult.OK);
            lookupRoper.Dispose();

            if (lookupRoper.selectedCowboyIds.Count < 1)
            {
                return;
            }

            for (int i = 0; i < lookupRoper.selectedCowboyIds.Count; i++)
                re.AddPartner(lookupRoper.selectedCowboyIds[i], !isHeader, (int)((StringWithTag)this.cbRopingList.SelectedItem).tag);

            using FormPreEntryPayment payment = new FormPreEntryPayment(re);
            if (payment.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            AddRecieptEntryToGrid(re);
        }

        /// <summary>
        /// Adds one grid row for each partner team that is not yet paid on both sides.
        /// </summary>
        private void AddRecieptEntryToGrid(ReceiptEntry re)
        {
            int headerId;
            int heelerId;
            for (int i = 0; i < re.partners.Count; i++)
            {
                IxveNo.RopingPartnerEntry rpe = (IxveNo.RopingPartnerEntry)re.partners[i];
                // Teams already paid on both sides need no waiting row.
                if (rpe.mainCowboyIsPaid && rpe.paid)
                {
                    continue; // we don't need to do another pre-entry.... skip it. (ie continue;)
                }
                // When the partner is the header, the main cowboy heels, and the other way round.
                if (rpe.isHeader)
                {
                    headerId = rpe.cowboyId;
                    heelerId = re.mainCowboyId;
                }
                else
                {
                    heelerId = rpe.cowboyId;
                    headerId = re.mainCowboyId;
                }

                Infragistics.Win.UltraWinDataSource.UltraDataRow row = udsTeams.Rows.Add();
                row["id"] = 0;
                row["headerId"] = headerId;
                row["heelerId"] = heelerId;
                row["ropingId"] = (int)((StringWithTag)this.cbRopingList.SelectedItem).tag;
                row["header"] = classes.Cowboy.FullNameHeader(headerId, true, false);
                row["heeler"] = classes.Cowboy.FullNameHeeler(heelerId, true, false);
                row["ropingTitle"] = ((StringWithTag)(cbRopingList.SelectedItem)).data;
                
                //SUB: overwritting for header heeler paid, since, for some reason, that is reversed here!
                if (re.GetPartnerHeader(i) == re.mainCowboyId)
                {
                    // When the main cowboy is the header, the partner's paid flag belongs in the
                    // heeler column and the main cowboy's flag in the header column. Otherwise it
                    // is the reverse.
                    row["heelerPaid"] = rpe.paid;
                    row["headerPaid"] = rpe.mainCowboyIsPaid;
                }
                else
                {
                    row["headerPaid"] = rpe.paid;
                    row["heelerPaid"] = rpe.mainCowboyIsPaid;
                }
                row["amount"] = rpe.fees;
                row["source"] = "Local Entry";
            }
        }

        private void formPreEntry_Load(object sender, System.EventArgs e)
        {
            // Without an open series there is nothing to enter into, so the form closes as soon as
            // it loads.
            if (!IxveNo.classes.AppInfo.ropingSeries.isOpen)
            {
                IxveNo.classes.Shared.ShowMessage("You must have a roping series open to be able to do pre entry");
                Close();
                return;
            }
            cbRopingList.Items.Add(new StringWithTag("Select a roping for signup", -1));
            // Only ropings of the open series that are not deleted are listed, newest first.
            FirebirdSql.Data.FirebirdClient.FbDataReader drRopings = IxveNo.classes.Shared.SQLReader("select id,title from ropings where parentid=" + IxveNo.classes.AppInfo.ropingSeries.id + " and deleted='N' order by id desc");
            while (drRopings.Read())
            {
                cbRopingList.Items.Add(new StringWithTag(drRopings.GetString(1), drRopings.GetInt32(0)));
            }
            drRopings.Close();
            // The placeholder starts out selected, so Add refuses to run until a real roping is
            // picked.
            cbRopingList.SelectedIndex = 0;

        }

        private void ugTeams_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // An exception, such as a paid cell that does not hold a bool, leaves the row's
                // colours as they were.
                if ((bool)e.Row.Cells["headerPaid"].Value)
                {
                    e.Row.Cells["header"].Appearance.ForeColor = Color.Green;
                    e.Row.Cells["header"].SelectedAppearance.ForeColor = Color.Green;
                }
                else
                {
                    e.Row.Cells["header"].Appearance.ForeColor = Color.Red;
                    e.Row.Cells["header"].SelectedAppearance.ForeColor = Color.Red;
                }
                if ((bool)e.Row.Cells["heelerPaid"].Value)
                {
                    e.Row.Cells["heeler"].Appearance.ForeColor = Color.Green;
                    e.Row.Cells["heeler"].SelectedAppearance.ForeColor = Color.Green;
                }
                else
                {
                    e.Row.Cells["heeler"].Appearance.ForeColor = Color.Red;
                    e.Row.Cells["heeler"].SelectedAppearance.ForeColor = Color.Red;
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes further payment from the roper in the double-clicked header or heeler cell. Other
        /// columns are ignored.
        /// </summary>
        private void ugTeams_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            int CowboyId = -1;

            if (e.Cell.Column.Key == "header")
            {
                CowboyId = (int)e.Cell.Row.Cells["headerId"].Value;
            }
            else if (e.Cell.Column.Key == "heeler")
            {
                CowboyId = (int)e.Cell.Row.Cells["heelerId"].Value;
            }
            else return;

            ReceiptEntry re = new ReceiptEntry(CowboyId);

            // Every grid row holding this roper is gathered, whatever its roping, so one payment
            // dialog covers all of that roper's waiting teams.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugTeams.Rows)
            {
                if ((int)row.Cells["headerId"].Value == CowboyId)
                {
                    // The double-clicked roper is the header in this row, so the partner heels.
                    // The main roper's paid flag comes from headerPaid and the partner's from
                    // heelerPaid.
                    RopingPartnerEntry rpe = new RopingPartnerEntry((int)row.Cells["heelerId"].Value, false, (int)row.Cells["ropingId"].Value);
                    rpe.mainCowboyIsPaid = (bool)row.Cells["headerPaid"].Value;
                    rpe.paid = (bool)row.Cells["heelerPaid"].Value;
                    rpe.isHeader = false;
                    re.AddPartner(rpe);
                }
                else if ((int)row.Cells["heelerId"].Value == CowboyId)
                {
                    // This is the mirror case: the double-clicked roper heels, so the partner is
                    // the header and the paid columns swap.
                    RopingPartnerEntry rpe = new RopingPartnerEntry((int)row.Cells["headerId"].Value, false, (int)row.Cells["ropingId"].Value);
                    rpe.mainCowboyIsPaid = (bool)row.Cells["heelerPaid"].Value;
                    rpe.paid = (bool)row.Cells["headerPaid"].Value;
                    rpe.isHeader = true;
                    re.AddPartner(rpe);
                }
            }
            using FormPreEntryPayment payment = new FormPreEntryPayment(re);

            if (payment.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            //update paid fields if something was paid :)
            List<int> deleteRows = new List<int>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugTeams.Rows)
            {
                for (int i = 0; i < re.partners.Count; i++)
                {
                    IxveNo.RopingPartnerEntry rpe = (IxveNo.RopingPartnerEntry)re.partners[i];
                    if (rpe.isHeader)
                    {
                        // A row is matched to a partner entry only when both cowboy ids line up in
                        // the roles that entry implies and the row is for that entry's roping.
                        if (((int)row.Cells["headerId"].Value != rpe.cowboyId) || ((int)row.Cells["heelerId"].Value != (int)re.mainCowboyId) || ((int)row.Cells["ropingId"].Value != rpe.ropingId))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (((int)row.Cells["heelerId"].Value != rpe.cowboyId) || ((int)row.Cells["headerId"].Value != (int)re.mainCowboyId) || ((int)row.Cells["ropingId"].Value != rpe.ropingId))
                        {
                            continue;
                        }
                    }
                    // A team paid on both sides is queued for removal. Its flags are still updated
                    // below, but the row is deleted after the loop.
                    if (rpe.paid && rpe.mainCowboyIsPaid)
                    {
                        deleteRows.Add(row.Index);
                    }
                    if (rpe.isHeader)
                    {
                        // Paid flags only ever go from false to true here, never back. Each change
                        // makes the grid raise InitializeRow again, which recolours the name.
                        if (rpe.paid && !((bool)row.Cells["headerPaid"].Value))
                        {
                            row.Cells["headerPaid"].Value = true;
                        }
                        if (rpe.mainCowboyIsPaid && !((bool)row.Cells["heelerPaid"].Value))
                        {
                            row.Cells["heelerPaid"].Value = true;
                        }
                    }
                    else
                    {
                        if (rpe.paid && !((bool)row.Cells["heelerPaid"].Value))
                        {
                            row.Cells["heelerPaid"].Value = true;
                        }
                        if (rpe.mainCowboyIsPaid && !((bool)row.Cells["headerPaid"].Value))
                        {
                            row.Cells["headerPaid"].Value = true;
                        }
                    }
                }
            }
            // Indexes are deleted from highest to lowest, so removing a row never shifts the index
            // of a row still waiting to be deleted.
            deleteRows.Sort();
            deleteRows.Reverse();
            foreach (int id in deleteRows)
            {
                // The row is deleted without a confirmation prompt.
                ugTeams.Rows[id].Delete(false);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ropingTitle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("source");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerPaid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerPaid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("amount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ropingId");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ropingTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("source");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerPaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerPaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ropingId");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1241);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1158);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(631);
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbRopingList = new System.Windows.Forms.ComboBox();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 612);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(6);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1243, 76);
            this.panelBottom.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1090, 19);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.ultraLabel5);
            this.panelTop.Controls.Add(this.cbRopingList);
            this.panelTop.Controls.Add(this.btnAdd);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1243, 124);
            this.panelTop.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(15, 21);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 42);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Entry for";
            // 
            // cbRopingList
            // 
            this.cbRopingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRopingList.Location = new System.Drawing.Point(149, 21);
            this.cbRopingList.Margin = new System.Windows.Forms.Padding(6);
            this.cbRopingList.Name = "cbRopingList";
            this.cbRopingList.Size = new System.Drawing.Size(929, 32);
            this.cbRopingList.TabIndex = 12;
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnAdd.Location = new System.Drawing.Point(1090, 15);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(138, 42);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            this.udsTeams.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn8.DataType = typeof(double);
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(int);
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.ugTeams);
            this.panelMiddle.Controls.Add(this.ultraLabel1);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 124);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(1243, 488);
            this.panelMiddle.TabIndex = 16;
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance2;
            this.ugTeams.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Header";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 281;
            ultraGridColumn3.Header.Caption = "Heeler";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 259;
            ultraGridColumn4.Header.Caption = "Roping";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 254;
            ultraGridColumn5.Header.Caption = "Source";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 154;
            ultraGridColumn6.Header.Caption = "Paid";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 76;
            ultraGridColumn7.Header.Caption = "Paid";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 79;
            ultraGridColumn8.Header.Caption = "Amount";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 108;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTeams.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugTeams.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugTeams.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugTeams.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugTeams.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            this.ugTeams.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugTeams.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 42);
            this.ugTeams.Margin = new System.Windows.Forms.Padding(6);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(1243, 446);
            this.ugTeams.TabIndex = 1;
            this.ugTeams.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugTeams_InitializeRow);
            this.ugTeams.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugTeams_DoubleClickCell);
            // 
            // ultraLabel1
            // 
            appearance14.ForeColor = System.Drawing.Color.Maroon;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1243, 42);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Open entries not yet added to ropings (waiting for payment)";
            // 
            // formPreEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 688);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "formPreEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pre-Entry";
            this.Load += new System.EventHandler(this.formPreEntry_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
