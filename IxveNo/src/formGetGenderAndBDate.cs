/*
 * Edits one cowboy's gender and birth date. On load, the Cowboy's gender becomes a combo index and
 * its birth date sets the checkable date picker. Ok maps both back onto the same Cowboy object.
 * Only when saveToDatabase is set and the id is not -1 does Ok also update that row's gender,
 * birthdate and sessionid. A failed save is logged and reported, but the dialog still returns OK
 * with the object already changed.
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
    /// Asks for a cowboy's gender and birth date, which signup checks. Ok writes them into the
    /// Cowboy passed in and, when saveToDatabase is true, into its cowboy row (Cowboy.Save does
    /// not write these two columns).
    /// </summary>
    public class formGetGenderAndBDate : System.Windows.Forms.Form
    {
        private Cowboy m_cowboy;
        /// <summary>
        /// When false, Ok changes only the Cowboy object, which the caller reads afterwards.
        /// </summary>
        private bool m_saveToDatabase;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labName;
        private Infragistics.Win.Misc.UltraLabel labGender;
        private System.Windows.Forms.ComboBox cbGender;
        private Infragistics.Win.Misc.UltraLabel labBirthDate;
        private System.Windows.Forms.DateTimePicker dtBirthDate;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formGetGenderAndBDate(Cowboy cowboy, bool saveToDatabase)
        {
            m_cowboy = cowboy;
            m_saveToDatabase = saveToDatabase;
            InitializeComponent();
        }

        private void formGetGenderAndBDate_Load(object sender, EventArgs e)
        {
            // Below, any gender other than male or female, including GENDER_EMPTY, shows as
            // Undisclosed (index 2). btnOk_Click maps index 2 back to GENDER_EMPTY, so any other
            // stored value becomes empty after Ok.
            labName.Text = m_cowboy.fullName;
            // Item order matches formEditCowboy: Male, Female, Undisclosed.
            if (m_cowboy.gender == Cowboy.GENDER_MALE)
                cbGender.SelectedIndex = 0;
            else if (m_cowboy.gender == Cowboy.GENDER_FEMALE)
                cbGender.SelectedIndex = 1;
            else
                cbGender.SelectedIndex = 2;

            // The unchecked box stands for no birth date on file.
            if (m_cowboy.birthDate == Cowboy.emptyBirthdate)
            {
                // Today only gives the picker a valid value. Ok ignores it unless the user ticks
                // the box.
                dtBirthDate.Value = DateTime.Today;
                dtBirthDate.Checked = false;
            }
            else
            {
                dtBirthDate.Value = m_cowboy.birthDate;
                dtBirthDate.Checked = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbGender.SelectedIndex == 0)
                m_cowboy.gender = Cowboy.GENDER_MALE;
            else if (cbGender.SelectedIndex == 1)
                m_cowboy.gender = Cowboy.GENDER_FEMALE;
            else
                m_cowboy.gender = Cowboy.GENDER_EMPTY;
            // .Date drops the time of day. An unchecked picker stores emptyBirthdate.
            m_cowboy.birthDate = dtBirthDate.Checked ? dtBirthDate.Value.Date : Cowboy.emptyBirthdate;

            // With id -1 nothing is written, and the new values stay only in the object.
            if (m_saveToDatabase && m_cowboy.id != -1)
            {
                FbConnection c = null;
                try
                {
                    c = Shared.OpenDBConnection();
                    FbCommand cmd = new FbCommand("update cowboy set gender=@gender, birthdate=@birthdate, sessionid=@sessionid where cowboyid=@cowboyid", c);
                    cmd.Parameters.Add(new FbParameter("@gender", m_cowboy.gender));
                    cmd.Parameters.Add(new FbParameter("@birthdate", m_cowboy.birthDate));
                    cmd.Parameters.Add(new FbParameter("@sessionid", AppInfo.sessionId));
                    cmd.Parameters.Add(new FbParameter("@cowboyid", m_cowboy.id));
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Shared.StatLog("Error saving gender and birth date", ex);
                    MessageBox.Show("The gender and birth date could not be saved.", "Cowboy");
                }
                finally
                {
                    // Runs after success or failure. c is still null if OpenDBConnection threw.
                    Shared.CloseDBConnection(c);
                }
            }

            // This is also set after a failed save, so OK means the object changed, not that the
            // row did.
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.labName = new Infragistics.Win.Misc.UltraLabel();
            this.labGender = new Infragistics.Win.Misc.UltraLabel();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.labBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtBirthDate = new System.Windows.Forms.DateTimePicker();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labName
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labName.Appearance = appearance1;
            this.labName.Location = new System.Drawing.Point(12, 12);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(296, 23);
            this.labName.TabIndex = 0;
            // 
            // labGender
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labGender.Appearance = appearance2;
            this.labGender.Location = new System.Drawing.Point(12, 46);
            this.labGender.Name = "labGender";
            this.labGender.Size = new System.Drawing.Size(90, 21);
            this.labGender.TabIndex = 1;
            this.labGender.Text = "Gender:";
            // 
            // cbGender
            // 
            this.cbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Undisclosed"});
            this.cbGender.Location = new System.Drawing.Point(108, 46);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(130, 21);
            this.cbGender.TabIndex = 2;
            // 
            // labBirthDate
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labBirthDate.Appearance = appearance3;
            this.labBirthDate.Location = new System.Drawing.Point(12, 76);
            this.labBirthDate.Name = "labBirthDate";
            this.labBirthDate.Size = new System.Drawing.Size(90, 21);
            this.labBirthDate.TabIndex = 3;
            this.labBirthDate.Text = "Birth date:";
            // 
            // dtBirthDate
            // 
            this.dtBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBirthDate.Location = new System.Drawing.Point(108, 76);
            this.dtBirthDate.Name = "dtBirthDate";
            this.dtBirthDate.ShowCheckBox = true;
            this.dtBirthDate.Size = new System.Drawing.Size(130, 20);
            this.dtBirthDate.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(83, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            // 
            // formGetGenderAndBDate
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 147);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dtBirthDate);
            this.Controls.Add(this.labBirthDate);
            this.Controls.Add(this.cbGender);
            this.Controls.Add(this.labGender);
            this.Controls.Add(this.labName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formGetGenderAndBDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gender and Birth Date";
            this.Load += new System.EventHandler(this.formGetGenderAndBDate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
