/*
 * A two-mode dialog over the settings rows. On Load it lists each keydata that starts with
 * KEY_PREFIX, with the prefix stripped, in key order. Load mode preselects the first name; save
 * mode starts blank so a new name can be typed or an existing one picked. Ok builds storeKey from
 * the trimmed combo text and, in save mode, asks for confirmation before reusing a listed name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Names a handicap template to save, or picks a saved one to load. The templates are
    /// association settings whose key is KEY_PREFIX plus the name; storeKey is that key, or ""
    /// when no name was given.
    /// </summary>
    public class formSelectHandicap : System.Windows.Forms.Form
    {
        /// <summary>
        /// This prefix is stripped from each listed key and put back onto the chosen name, so shown
        /// names and stored keys differ only by it.
        /// </summary>
        public const string KEY_PREFIX = "Handicap Template: ";

        /// <summary>
        /// True in load mode. It controls the preselection in Load and skips the replace prompt in
        /// Ok.
        /// </summary>
        private bool m_loading;

        /// <summary>
        /// Only btnOk_Click assigns this, so it stays "" when the dialog is cancelled.
        /// </summary>
        private string m_storeKey = "";
        public string storeKey
        {
            get { return m_storeKey; }
        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labPrompt;
        private System.Windows.Forms.ComboBox cbName;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// loading true picks a saved template; false names the template being saved (an existing
        /// name may be picked to replace it).
        /// </summary>
        public formSelectHandicap(bool loading)
        {
            m_loading = loading;
            InitializeComponent();
            // Save mode keeps the designer's caption and prompt; only load mode replaces them.
            if (loading)
            {
                this.Text = "Load Handicap Settings";
                labPrompt.Text = "Which saved handicap settings do you want to use?";
            }
        }

        private void formSelectHandicap_Load(object sender, EventArgs e)
        {
            FbDataReader r = null;
            try
            {
                r = Shared.SQLReaderAssoc("select keydata from settings where keydata starting with '" + KEY_PREFIX + "' order by keydata");
                while (r.Read())
                {
                    // Substring removes the prefix, so a key "Handicap Template: Open" is listed
                    // as "Open".
                    cbName.Items.Add(r.GetString(0).Substring(KEY_PREFIX.Length));
                }
            }
            catch (Exception ex)
            {
                // If the query fails, the error is logged and the combo keeps whatever names were
                // read before it. The dialog still opens.
                Shared.StatLog("Error listing handicap templates", ex);
            }
            finally
            {
                // Closing in finally releases the reader whether or not reading failed. r stays
                // null if SQLReaderAssoc itself threw.
                if (r != null) r.Close();
            }
            // The first name is preselected only in load mode and only when a template exists. An
            // empty list leaves the text blank.
            if (m_loading && cbName.Items.Count > 0)
                cbName.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = cbName.Text.Trim();
            m_storeKey = name.Length > 0 ? KEY_PREFIX + name : "";
            // Items.Contains compares the typed name with listed names by string equality, so a
            // name that differs only in case gets no replace prompt. Answering No returns without
            // closing, and the user can edit the name.
            if (!m_loading && name.Length > 0 && cbName.Items.Contains(name))
            {
                if (MessageBox.Show("Replace the saved handicap settings called " + name + "?", this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }
            // This is reached for an empty name too, so the dialog can close with OK while
            // storeKey is "" in either mode.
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
            this.cbName = new System.Windows.Forms.ComboBox();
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
            this.labPrompt.Size = new System.Drawing.Size(356, 30);
            this.labPrompt.TabIndex = 0;
            this.labPrompt.Text = "What name do you want to save these handicap settings under?";
            // 
            // cbName
            // 
            this.cbName.Location = new System.Drawing.Point(12, 48);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(356, 21);
            this.cbName.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(110, 84);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(193, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // formSelectHandicap
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 119);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.labPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSelectHandicap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Handicap Settings";
            this.Load += new System.EventHandler(this.formSelectHandicap_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
