/*
 * A checklist dialog for the ropings of one series. On Load it queries the ropings rows whose
 * parentid is the series id and whose deleted is 'N', in id order, and adds each title with its
 * id. Check All ticks every row. Ok needs at least one checked row before it appends the ids in
 * list order and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Lists the ropings of one series with a check box each. Ok adds the checked roping ids to the
    /// list the caller passed in; Cancel leaves that list as it was (empty for every caller).
    /// </summary>
    public class formSelectRoping : System.Windows.Forms.Form
    {
        private int m_seriesId;
        /// <summary>
        /// This is the caller's own list, not a copy, so ids are added to it directly and any ids
        /// already in it stay.
        /// </summary>
        private List<int> m_selectedIds;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labPrompt;
        private System.Windows.Forms.CheckedListBox lbRopings;
        private Infragistics.Win.Misc.UltraButton btnAll;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// A null or empty title keeps the default prompt.
        /// </summary>
        public formSelectRoping(int seriesId, List<int> selectedIds, string title)
        {
            m_seriesId = seriesId;
            m_selectedIds = selectedIds;
            InitializeComponent();
            // This runs after InitializeComponent so it replaces the designer's default prompt.
            if (!string.IsNullOrEmpty(title))
            {
                labPrompt.Text = title;
            }
        }

        private void formSelectRoping_Load(object sender, EventArgs e)
        {
            FbDataReader r = null;
            try
            {
                // The int id is concatenated into the SQL, for example parentid=42. Ordering by id
                // fixes the list order and so the order in which ids are added on Ok.
                r = Shared.SQLReader("select id,title from ropings where deleted='N' and parentid=" + m_seriesId + " order by id");
                while (r.Read())
                {
                    // Column 1, the title, is shown as the text; column 0, the id, becomes the tag
                    // that Ok reads back.
                    lbRopings.Items.Add(new StringWithTag(r.GetString(1), r.GetInt32(0)));
                }
            }
            catch (Exception ex)
            {
                // On an error, the rows read so far stay in the list and the dialog still opens.
                Shared.StatLog("Error loading ropings of series", ex);
            }
            finally
            {
                if (r != null) r.Close();
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // This loop only checks rows and never unchecks them. CheckOnClick lets a single click
            // toggle any row afterwards.
            for (int i = 0; i < lbRopings.Items.Count; i++)
            {
                lbRopings.SetItemChecked(i, true);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With nothing checked, the dialog stays open and the caller's list is unchanged.
            if (lbRopings.CheckedItems.Count < 1)
            {
                MessageBox.Show("Please check at least one roping or press cancel.", this.Text);
                return;
            }
            // The cast to StringWithTag holds because Load adds only that type to the list.
            foreach (StringWithTag item in lbRopings.CheckedItems)
            {
                m_selectedIds.Add(item.tag);
            }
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.labPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.lbRopings = new System.Windows.Forms.CheckedListBox();
            this.btnAll = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labPrompt
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.labPrompt.Appearance = appearance1;
            this.labPrompt.Location = new System.Drawing.Point(12, 12);
            this.labPrompt.Name = "labPrompt";
            this.labPrompt.Size = new System.Drawing.Size(396, 30);
            this.labPrompt.TabIndex = 0;
            this.labPrompt.Text = "Please check the ropings to use";
            // 
            // lbRopings
            // 
            this.lbRopings.CheckOnClick = true;
            this.lbRopings.IntegralHeight = false;
            this.lbRopings.Location = new System.Drawing.Point(12, 48);
            this.lbRopings.Name = "lbRopings";
            this.lbRopings.Size = new System.Drawing.Size(396, 260);
            this.lbRopings.TabIndex = 1;
            // 
            // btnAll
            // 
            this.btnAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnAll.Location = new System.Drawing.Point(12, 320);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(90, 23);
            this.btnAll.TabIndex = 2;
            this.btnAll.Text = "Check &All";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(252, 320);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // formSelectRoping
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 355);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.lbRopings);
            this.Controls.Add(this.labPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSelectRoping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Ropings";
            this.Load += new System.EventHandler(this.formSelectRoping_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
