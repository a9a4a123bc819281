/*
 * A filter dialog over Cowboy.cowboys. Each change to the name, city, state or zip editor reruns
 * ApplyFilter, which rebuilds the match ids, the list box, the count label and filterSave
 * together. The constructor decodes an earlier filter into the editors with refiltering held off,
 * then filters once. btnOk is both AcceptButton and CancelButton and carries DialogResult.OK, so
 * Enter, Escape and the button all close with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Picks the active cowboys that match a filter (name, city, state, zip) for mailing labels;
    /// test generated cowboys are left out.
    /// The filter goes in and comes back out as bytes so the caller can restore it on the next open.
    /// </summary>
    public class formSelectCowboys : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ids of the cowboys that match the filter, in last name order.
        /// </summary>
        public List<int> cowboys = new List<int>();

        /// <summary>
        /// The filter as saved bytes: the filter fields as UTF-8 text, one per line.
        /// </summary>
        public byte[] filterSave;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edName;
        private Infragistics.Win.Misc.UltraLabel labCity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCity;
        private Infragistics.Win.Misc.UltraLabel labState;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edState;
        private Infragistics.Win.Misc.UltraLabel labZip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edZip;
        private System.Windows.Forms.ListBox lbCowboys;
        private Infragistics.Win.Misc.UltraLabel labCount;
        private Infragistics.Win.Misc.UltraButton btnOk;

        // Set while the saved filter is put back, so each field doesn't refilter on its own.
        private bool m_restoring;

        public formSelectCowboys(byte[] savedFilter)
        {
            InitializeComponent();

            // ValueChanged is hooked inside InitializeComponent, so the flag has to go up after
            // that call and before any editor is set.
            m_restoring = true;
            if (savedFilter != null)
            {
                // The split on '\n' undoes the join at the end of ApplyFilter; for example
                // "smith\nAustin\nTX\n787" gives four fields. With fewer than four, every editor
                // stays blank, and fields past the fourth are ignored.
                string[] fields = Encoding.UTF8.GetString(savedFilter).Split('\n');
                if (fields.Length >= 4)
                {
                    edName.Text = fields[0];
                    edCity.Text = fields[1];
                    edState.Text = fields[2];
                    edZip.Text = fields[3];
                }
            }
            m_restoring = false;

            // This runs whether or not a filter was restored, so the list, count and filterSave
            // are filled before the dialog shows. With all editors empty, every active cowboy that
            // isn't temporary matches.
            ApplyFilter();
        }

        /// <summary>
        /// Lists the matching cowboys and keeps their ids and the filter for the caller.
        /// </summary>
        private void ApplyFilter()
        {
            string name = edName.Text.Trim().ToLower();
            string city = edCity.Text.Trim().ToLower();
            // The state text goes through StateAbbrev.Abbrev before it is compared with the
            // cowboy's trimmed state, ignoring case.
            string state = StateAbbrev.Abbrev(edState.Text.Trim()).ToLower();
            string zip = edZip.Text.Trim();

            // An empty field adds no test. Name is a substring test on fullName, city and state
            // must be equal after trim and lowercase, and zip is an untouched prefix test, so
            // "787" keeps "78701" but not "7787".
            List<Cowboy> matches = Cowboy.cowboys.Values.Where(c =>
                c.status == Cowboy.STATUS_ACTIVE &&
                c.isTemporary != 1 &&
                (name.Length == 0 || c.fullName.ToLower().Contains(name)) &&
                (city.Length == 0 || c.city.Trim().ToLower() == city) &&
                (state.Length == 0 || c.state.Trim().ToLower() == state) &&
                (zip.Length == 0 || c.zipcode.Trim().StartsWith(zip))).OrderBy(c => c.lastNameSortKey).ToList();

            // The list is replaced on every filter, not added to, so it always holds the latest
            // matches in list-box order.
            cowboys = matches.Select(c => c.id).ToList();

            // BeginUpdate and EndUpdate stop the list box from repainting for each added row.
            lbCowboys.BeginUpdate();
            lbCowboys.Items.Clear();
            foreach (Cowboy c in matches)
                lbCowboys.Items.Add(c.lastNameFirst + "  (" + c.city + " " + c.state + " " + c.zipcode + ")");
            lbCowboys.EndUpdate();
            // "#,0" groups thousands by the current culture, so 1234 matches shows as "1,234
            // cowboys match".
            labCount.Text = cowboys.Count.ToString("#,0") + " cowboys match";

            // The raw, untrimmed editor text is saved so a restore puts back exactly what was
            // typed. The order name, city, state, zip must match the constructor's indexes 0 to 3.
            filterSave = Encoding.UTF8.GetBytes(string.Join("\n", new string[] { edName.Text, edCity.Text, edState.Text, edZip.Text }));
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            if (!m_restoring)
                ApplyFilter();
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

        /// <summary>
        /// All four editors share filter_Changed through ValueChanged. The list box has
        /// SelectionMode.None, so it only displays rows, and cowboys carries the result.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.labName = new Infragistics.Win.Misc.UltraLabel();
            this.edName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labCity = new Infragistics.Win.Misc.UltraLabel();
            this.edCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labState = new Infragistics.Win.Misc.UltraLabel();
            this.edState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labZip = new Infragistics.Win.Misc.UltraLabel();
            this.edZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbCowboys = new System.Windows.Forms.ListBox();
            this.labCount = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).BeginInit();
            this.SuspendLayout();
            // 
            // labName
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labName.Appearance = appearance1;
            this.labName.Location = new System.Drawing.Point(12, 12);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(90, 21);
            this.labName.TabIndex = 0;
            this.labName.Text = "Name contains:";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(108, 12);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(180, 21);
            this.edName.TabIndex = 1;
            this.edName.ValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // labCity
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labCity.Appearance = appearance2;
            this.labCity.Location = new System.Drawing.Point(12, 39);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(90, 21);
            this.labCity.TabIndex = 2;
            this.labCity.Text = "City:";
            // 
            // edCity
            // 
            this.edCity.Location = new System.Drawing.Point(108, 39);
            this.edCity.Name = "edCity";
            this.edCity.Size = new System.Drawing.Size(180, 21);
            this.edCity.TabIndex = 3;
            this.edCity.ValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // labState
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labState.Appearance = appearance3;
            this.labState.Location = new System.Drawing.Point(12, 66);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(90, 21);
            this.labState.TabIndex = 4;
            this.labState.Text = "State:";
            // 
            // edState
            // 
            this.edState.Location = new System.Drawing.Point(108, 66);
            this.edState.Name = "edState";
            this.edState.Size = new System.Drawing.Size(60, 21);
            this.edState.TabIndex = 5;
            this.edState.ValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // labZip
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labZip.Appearance = appearance4;
            this.labZip.Location = new System.Drawing.Point(12, 93);
            this.labZip.Name = "labZip";
            this.labZip.Size = new System.Drawing.Size(90, 21);
            this.labZip.TabIndex = 6;
            this.labZip.Text = "Zip starts with:";
            // 
            // edZip
            // 
            this.edZip.Location = new System.Drawing.Point(108, 93);
            this.edZip.Name = "edZip";
            this.edZip.Size = new System.Drawing.Size(80, 21);
            this.edZip.TabIndex = 7;
            this.edZip.ValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // lbCowboys
            // 
            this.lbCowboys.IntegralHeight = false;
            this.lbCowboys.Location = new System.Drawing.Point(12, 121);
            this.lbCowboys.Name = "lbCowboys";
            this.lbCowboys.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbCowboys.Size = new System.Drawing.Size(396, 220);
            this.lbCowboys.TabIndex = 8;
            // 
            // labCount
            // 
            this.labCount.Location = new System.Drawing.Point(12, 349);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(200, 23);
            this.labCount.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(333, 349);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "&Ok";
            // 
            // formSelectCowboys
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(420, 384);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.labCity);
            this.Controls.Add(this.edCity);
            this.Controls.Add(this.labState);
            this.Controls.Add(this.edState);
            this.Controls.Add(this.labZip);
            this.Controls.Add(this.edZip);
            this.Controls.Add(this.lbCowboys);
            this.Controls.Add(this.labCount);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSelectCowboys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Cowboys for Mailing Labels";
            ((System.ComponentModel.ISupportInitialize)(this.edName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
