/*
 * A modal dialog that edits a RopingSeries: on Load it copies the series' title, date and three
 * flags into the editors. Ok checks the title, writes the editors back, calls Save and then sets
 * DialogResult.OK. Cancel closes through CancelButton without touching the series. The caller
 * reads the result back through ropingSeries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Creates or edits a roping series. Ok copies the editors into the series and saves it, so a
    /// new series has its id when the dialog returns; Cancel leaves the series untouched.
    /// </summary>
    public class formRopingInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// The series passed to the constructor. Load reads from it, Ok writes into it, and the
        /// getter returns this same field.
        /// </summary>
        private RopingSeries m_ropingSeries;
        public RopingSeries ropingSeries
        {
            get { return m_ropingSeries; }
        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTitle;
        private Infragistics.Win.Misc.UltraLabel labDate;
        private System.Windows.Forms.DateTimePicker dtDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbShowDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUseTeamSequence;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbAllowSwitchEnd;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// The series is stored before InitializeComponent, so it is set by the time the Load
        /// handler hooked up there runs.
        /// </summary>
        public formRopingInfo(RopingSeries series)
        {
            m_ropingSeries = series;
            InitializeComponent();
        }

        private void formRopingInfo_Load(object sender, EventArgs e)
        {
            // The caption depends on isOpen: true shows the properties title, false the new-series
            // title.
            this.Text = m_ropingSeries.isOpen ? "Roping Series Properties" : "New Roping Series";
            edTitle.Text = m_ropingSeries.title;
            // DateTimePicker throws for a value outside its MinDate..MaxDate range, so the series
            // date must lie within that range.
            dtDate.Value = m_ropingSeries.date;
            cbShowDate.Checked = m_ropingSeries.showDate;
            cbUseTeamSequence.Checked = m_ropingSeries.useTeamSequence;
            cbAllowSwitchEnd.Checked = m_ropingSeries.allowSwitchEnd;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A title of only spaces counts as empty. DialogResult isn't set, so the dialog stays
            // open and nothing is written to the series.
            if (edTitle.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter a title for the roping series.", "Roping Series");
                edTitle.Focus();
                return;
            }

            m_ropingSeries.title = edTitle.Text.Trim();
            // .Date drops the time part the picker's Value carries, so only the calendar day is
            // stored.
            m_ropingSeries.date = dtDate.Value.Date;
            m_ropingSeries.showDate = cbShowDate.Checked;
            m_ropingSeries.useTeamSequence = cbUseTeamSequence.Checked;
            m_ropingSeries.allowSwitchEnd = cbAllowSwitchEnd.Checked;
            // A new series gets its id here, which the caller then opens.
            m_ropingSeries.Save();

            // btnOk has no DialogResult of its own, so this line is the only place the dialog
            // closes with OK, after validation and Save.
            this.DialogResult = DialogResult.OK;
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
        /// AcceptButton makes Enter run btnOk_Click, and CancelButton makes Escape close with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.labTitle = new Infragistics.Win.Misc.UltraLabel();
            this.edTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.cbShowDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbUseTeamSequence = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbAllowSwitchEnd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labTitle.Appearance = appearance1;
            this.labTitle.Location = new System.Drawing.Point(12, 14);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(90, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "Title:";
            // 
            // edTitle
            // 
            this.edTitle.Location = new System.Drawing.Point(108, 14);
            this.edTitle.Name = "edTitle";
            this.edTitle.Size = new System.Drawing.Size(300, 21);
            this.edTitle.TabIndex = 1;
            // 
            // labDate
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labDate.Appearance = appearance2;
            this.labDate.Location = new System.Drawing.Point(12, 44);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(90, 21);
            this.labDate.TabIndex = 2;
            this.labDate.Text = "Start date:";
            // 
            // dtDate
            // 
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDate.Location = new System.Drawing.Point(108, 44);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(120, 20);
            this.dtDate.TabIndex = 3;
            // 
            // cbShowDate
            // 
            this.cbShowDate.Location = new System.Drawing.Point(108, 74);
            this.cbShowDate.Name = "cbShowDate";
            this.cbShowDate.Size = new System.Drawing.Size(300, 20);
            this.cbShowDate.TabIndex = 4;
            this.cbShowDate.Text = "Show the date on reports";
            // 
            // cbUseTeamSequence
            // 
            this.cbUseTeamSequence.Location = new System.Drawing.Point(108, 98);
            this.cbUseTeamSequence.Name = "cbUseTeamSequence";
            this.cbUseTeamSequence.Size = new System.Drawing.Size(300, 20);
            this.cbUseTeamSequence.TabIndex = 5;
            this.cbUseTeamSequence.Text = "Use the team sequence when printing";
            // 
            // cbAllowSwitchEnd
            // 
            this.cbAllowSwitchEnd.Location = new System.Drawing.Point(108, 122);
            this.cbAllowSwitchEnd.Name = "cbAllowSwitchEnd";
            this.cbAllowSwitchEnd.Size = new System.Drawing.Size(300, 20);
            this.cbAllowSwitchEnd.TabIndex = 6;
            this.cbAllowSwitchEnd.Text = "Allow ropers to switch ends";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(130, 158);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            // 
            // formRopingInfo
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 193);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbAllowSwitchEnd);
            this.Controls.Add(this.cbUseTeamSequence);
            this.Controls.Add(this.cbShowDate);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.edTitle);
            this.Controls.Add(this.labTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formRopingInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Roping Series";
            this.Load += new System.EventHandler(this.formRopingInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
