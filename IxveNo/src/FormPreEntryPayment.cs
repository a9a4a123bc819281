/*
 * Shows one receipt entry's roping partners in a grid and lets the user mark who has paid before
 * the entries are recorded. The passed ReceiptEntry is edited in place: on Load, each partner gets
 * its roping's entry fee and becomes one grid row, and the per-cowboy unpaid totals are then shown
 * on two bulk checkboxes. Those checkboxes and direct cell edits change the paid flags, and Ok
 * copies the grid cells back onto the partner entries. Roping titles and fees are cached per
 * roping id so that several partners in the same roping cost one lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

namespace IxveNo
{
    public partial class FormPreEntryPayment : Form
    {
        /// <summary>
        /// The caller's entry, which this form changes directly, so the caller sees the paid flags
        /// and fees after the form closes.
        /// </summary>
        public ReceiptEntry m_re;
        /// <summary>
        /// Built from the entry by its copy constructor before any change is made here.
        /// </summary>
        public ReceiptEntry m_origReceiptEntry;
       

        /// <summary>
        /// Per-form caches keyed by roping id, filled the first time each id is looked up.
        /// </summary>
        Dictionary<int, string> m_ropingTitles = new Dictionary<int, string>();
        Dictionary<int, double> m_ropingEntryFees = new Dictionary<int, double>();

        public FormPreEntryPayment(ReceiptEntry re)
        {
            m_re = re;
           
            m_origReceiptEntry = new ReceiptEntry(re);

            InitializeComponent();
        }

        private void FormPreEntryPayment_Load(object sender, EventArgs e)
        {
            // The grid must be filled first, because AddRecieptEntryToGrid overwrites each
            // partner's fees with its roping's entry fee and the totals below read those fees.
            labMainCowboy.Text = IxveNo.classes.Cowboy.FullNameHeader(m_re.mainCowboyId, false, false);
            AddRecieptEntryToGrid(m_re);

            // determine if everyone paid - decide which setting to set the buttons
            double mainCowboyFees = 0;
            double allPartnersFees = 0;
            // Sums the fees still owed on each side, e.g. two unpaid partners in $40 ropings give
            // "Paid $80" on the All Partners box.
            foreach (RopingPartnerEntry rpe in m_re.partners)
            {
                if (!rpe.paid) allPartnersFees += rpe.fees;
                if (!rpe.mainCowboyIsPaid) mainCowboyFees += rpe.fees;
            }

            cbMainCowboyPaid.Text = "Paid " + mainCowboyFees.ToString("$0");
            cbAllPartners.Text = "Paid " + allPartnersFees.ToString("$0");

            cbMainCowboyPaid.Checked = false;
            cbAllPartners.Checked = false;

            // Restores the last choice saved by btnOk_Click under setting id 0.
            cbPrintReceipt.Checked = IxveNo.classes.Setting.LoadSetting(0, "Print Receipts", false);
                       
        }

        string GetRopingTitle(int ropingId)
        {
            string title;
            if (m_ropingTitles.TryGetValue(ropingId, out title)) return title;

            // A cache miss runs one query and stores its result, so later partners in the same
            // roping reuse the title.
            title = IxveNo.classes.Shared.SQLQueryForString("select title from ropings where id=" + ropingId);
            m_ropingTitles.Add(ropingId, title);

            return title;
        }

        double GetRopingEntryFee(int ropingId)
        {
            double fee;
            if (m_ropingEntryFees.TryGetValue(ropingId, out fee)) return fee;

            // Falls back to 0 when the roping has no "Entry Fee" setting, and that 0 is cached
            // like any other fee.
            fee = IxveNo.classes.Setting.LoadSetting(ropingId,"Entry Fee",(double)0);
            m_ropingEntryFees.Add(ropingId, fee);

            return fee;
        }

        private void AddRecieptEntryToGrid(ReceiptEntry re)
        {
            int header, heeler;

            // Each partner entry pairs the main cowboy with one partner, and isHeader says which
            // of the two heads. When the partner heads, the main cowboy is the heeler.
            for (int i = 0; i < re.partners.Count; i++)
            {
                RopingPartnerEntry rpe = re.partners[i];

                //  get header and heeler evaluated, based on who is the header
                if (rpe.isHeader)
                {
                    header = rpe.cowboyId;
                    heeler = re.mainCowboyId;
                }
                else
                {
                    heeler = rpe.cowboyId;
                    header = re.mainCowboyId;
                }

                UltraDataRow udr = udsTeams.Rows.Add();

                // before adding the fee here, determine what setting the roping has and place the fee into the partner entry
                rpe.fees = this.GetRopingEntryFee(rpe.ropingId);

                // The hidden receiptIndex column is the only link from a grid row back to its
                // position in m_re.partners, and every handler below relies on it.
                udr["receiptIndex"] = i;
                udr["header"] = IxveNo.classes.Cowboy.FullNameHeader(header, true, false);
                udr["heeler"] = IxveNo.classes.Cowboy.FullNameHeeler(heeler, true, false);
                udr["ropingTitle"] = GetRopingTitle(rpe.ropingId);
                udr["amount"] = rpe.fees;
                // The partner's paid flag goes in the partner's column and mainCowboyIsPaid goes
                // in the main cowboy's column.
                if (rpe.isHeader)
                {
                    udr["headerPaid"] = rpe.paid;
                    udr["heelerPaid"] = rpe.mainCowboyIsPaid;
                }
                else
                {
                    udr["headerPaid"] = rpe.mainCowboyIsPaid;
                    udr["heelerPaid"] = rpe.paid;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("By canceling, you will lose the changes to these roping entries and they will NOT be recorded.  Are you sure this is what you want?","Cancel these entries",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Close();
            }
            else
            {
                // btnCancel carries DialogResult.Cancel, so without this reset the form would
                // close even when the user answers No.
                this.DialogResult = DialogResult.None;
                return;

            }
        }

        private void cbMainCowboyPaid_CheckedChanged(object sender, EventArgs e)
        {
            bool c = cbMainCowboyPaid.Checked;
            int headerCowboyId;

            foreach (UltraGridRow r in ugTeams.Rows)
            {
                int idx = (int)r.Cells["receiptIndex"].Value;
                // Rows whose index falls outside the partners list are skipped and left unchanged.
                if (idx >= 0 && idx < m_re.partners.Count)
                {
                    m_re.partners[idx].mainCowboyIsPaid = c;

                    // When the header id returned here equals mainCowboyId, the main cowboy's flag
                    // is shown in the headerPaid column. Otherwise it is shown in the heelerPaid
                    // column, mirroring AddRecieptEntryToGrid.
                    headerCowboyId = m_re.GetPartnerHeader(idx);

                    if (headerCowboyId == m_re.mainCowboyId)
                    {
                        r.Cells["headerPaid"].Value = c;
                    }
                    else
                    {
                        r.Cells["heelerPaid"].Value = c;
                    }
                }
            }
        }

        private void cbAllPartners_CheckedChanged(object sender, EventArgs e)
        {
            bool c = cbAllPartners.Checked;
            int headerCowboyId;

            foreach (UltraGridRow r in ugTeams.Rows)
            {
                int idx = (int)r.Cells["receiptIndex"].Value;
                if (idx >= 0 && idx < m_re.partners.Count)
                {
                    m_re.partners[idx].paid = c;

                    // main cowboy and headOrHeel if this cowboy is not the mainCowboy, then this is a header
                    headerCowboyId = m_re.GetPartnerHeader(idx);

                    // This is the reverse of the main cowboy handler: the partner's column is
                    // headerPaid only when the header is not the main cowboy.
                    if (headerCowboyId != m_re.mainCowboyId)
                    {
                        r.Cells["headerPaid"].Value = c;
                    }
                    else
                    {
                        r.Cells["heelerPaid"].Value = c;
                    }

                    
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saved even when no receipt is printed, so the next payment form starts with the same
            // choice.
            IxveNo.classes.Setting.SaveSetting(0, "Print Receipts", cbPrintReceipt.Checked);

            // apply the grid values to the m_re.partnerEntries
            foreach (UltraGridRow r in ugTeams.Rows)
            {
                int idx = (int)r.Cells["receiptIndex"].Value;
                if (idx >= 0 && idx < m_re.partners.Count)
                {
                    RopingPartnerEntry pe = m_re.partners[idx];
                    if (m_re.GetPartnerHeader(idx) == m_re.mainCowboyId)
                    {
                        pe.mainCowboyIsPaid = (bool)r.Cells["headerPaid"].Value;
                        pe.paid = (bool)r.Cells["heelerPaid"].Value;
                    }
                    else
                    {
                        pe.mainCowboyIsPaid = (bool)r.Cells["heelerPaid"].Value; 
                        pe.paid = (bool)r.Cells["headerPaid"].Value;
                    }
                }
            }

            // check to see if the user wants a receipt printed
            if (cbPrintReceipt.Checked)
            {
                PrintReceipt(m_re);
            }

        }

        private void ugTeams_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Colours each cowboy's name green when paid and red when not, including the
            // selected-row appearance, so the colour shows on a highlighted row too.
            try
            {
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

        private void PrintReceipt(ReceiptEntry re)
        {
        }
        private void FormPreEntryPayment_Shown(object sender, EventArgs e)
        {
            // Puts keyboard focus on the main cowboy's bulk Paid box when the form opens.
            cbMainCowboyPaid.Focus();
        }
    }
}
