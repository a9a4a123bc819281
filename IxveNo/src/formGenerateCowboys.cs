/*
 * Makes test cowboys after checking the count and the rating range typed into the form.
 * Cowboy.GenerateCowboys does the work while a wait cursor is shown. On success, the number
 * created is reported and DialogResult closes the dialog. On failure, the error is logged and the
 * form stays open. usStates is built once from the values in StateAbbrev.abbreviations when the
 * type first loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Makes test cowboys with random names from fn.txt and ln.txt and a random rating in a range.
    /// They are saved as temporary cowboys, which Clear Data can remove again.
    /// </summary>
    public class formGenerateCowboys : System.Windows.Forms.Form
    {
        /// <summary>
        /// State abbreviations a generated cowboy is given at random.
        /// </summary>
        public static string[] usStates = StateAbbrev.abbreviations.Values.ToArray();

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labDescription;
        private Infragistics.Win.Misc.UltraLabel labHowMany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHowMany;
        private Infragistics.Win.Misc.UltraLabel labMinRating;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMinRating;
        private Infragistics.Win.Misc.UltraLabel labMaxRating;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMaxRating;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbHalfNumbers;
        private Infragistics.Win.Misc.UltraButton btnGenerate;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formGenerateCowboys()
        {
            InitializeComponent();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Any count below 1 is refused, including the fallback 0 passed to Shared.Nzn.
            int howMany = Shared.Nzn(edHowMany.Text, 0);
            if (howMany < 1)
            {
                MessageBox.Show("Please enter how many cowboys to generate");
                edHowMany.Focus();
                return;
            }

            // The -1 fallback makes an unreadable entry fail the check below, while a rating of 0
            // still passes.
            double minRating = Shared.STR(edMinRating.Text.Trim(), -1);
            double maxRating = Shared.STR(edMaxRating.Text.Trim(), -1);
            if (minRating < 0 || maxRating < 0)
            {
                MessageBox.Show("Please enter the lowest and highest rating to give the cowboys");
                edMinRating.Focus();
                return;
            }

            // The old cursor is saved so the finally block can restore it whether generation
            // succeeds or throws.
            Cursor oldCursor = Cursor.Current;
            // This is assigned only inside the try, and the catch block returns, so it always
            // holds a value at the message below.
            int created;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                created = Cowboy.GenerateCowboys(howMany, minRating, maxRating, cbHalfNumbers.Checked);
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error generating cowboys", ex);
                MessageBox.Show("Unable to generate cowboys.  The name files fn.txt and ln.txt must be in the program folder.");
                return;
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            // "#,0" adds group separators from the current culture, for example 1500 becomes
            // "1,500" in US English.
            MessageBox.Show(created.ToString("#,0") + " test cowboys were generated.", "Generate Cowboys");
            // Setting DialogResult closes the modal dialog with OK, which only happens after a
            // successful run.
            DialogResult = DialogResult.OK;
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.labDescription = new Infragistics.Win.Misc.UltraLabel();
            this.labHowMany = new Infragistics.Win.Misc.UltraLabel();
            this.edHowMany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labMinRating = new Infragistics.Win.Misc.UltraLabel();
            this.edMinRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labMaxRating = new Infragistics.Win.Misc.UltraLabel();
            this.edMaxRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbHalfNumbers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edHowMany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMinRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMaxRating)).BeginInit();
            this.SuspendLayout();
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(12, 12);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(336, 44);
            this.labDescription.TabIndex = 0;
            this.labDescription.Text = "Generates test cowboys with random names, states and ratings.  They can be removed later with Clear Data (test generated cowboys).";
            // 
            // labHowMany
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labHowMany.Appearance = appearance1;
            this.labHowMany.Location = new System.Drawing.Point(12, 64);
            this.labHowMany.Name = "labHowMany";
            this.labHowMany.Size = new System.Drawing.Size(150, 21);
            this.labHowMany.TabIndex = 1;
            this.labHowMany.Text = "How many cowboys:";
            // 
            // edHowMany
            // 
            this.edHowMany.Location = new System.Drawing.Point(168, 64);
            this.edHowMany.Name = "edHowMany";
            this.edHowMany.Size = new System.Drawing.Size(80, 21);
            this.edHowMany.TabIndex = 2;
            this.edHowMany.Text = "100";
            // 
            // labMinRating
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labMinRating.Appearance = appearance2;
            this.labMinRating.Location = new System.Drawing.Point(12, 91);
            this.labMinRating.Name = "labMinRating";
            this.labMinRating.Size = new System.Drawing.Size(150, 21);
            this.labMinRating.TabIndex = 3;
            this.labMinRating.Text = "Lowest rating:";
            // 
            // edMinRating
            // 
            this.edMinRating.Location = new System.Drawing.Point(168, 91);
            this.edMinRating.Name = "edMinRating";
            this.edMinRating.Size = new System.Drawing.Size(80, 21);
            this.edMinRating.TabIndex = 4;
            this.edMinRating.Text = "1";
            // 
            // labMaxRating
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labMaxRating.Appearance = appearance3;
            this.labMaxRating.Location = new System.Drawing.Point(12, 118);
            this.labMaxRating.Name = "labMaxRating";
            this.labMaxRating.Size = new System.Drawing.Size(150, 21);
            this.labMaxRating.TabIndex = 5;
            this.labMaxRating.Text = "Highest rating:";
            // 
            // edMaxRating
            // 
            this.edMaxRating.Location = new System.Drawing.Point(168, 118);
            this.edMaxRating.Name = "edMaxRating";
            this.edMaxRating.Size = new System.Drawing.Size(80, 21);
            this.edMaxRating.TabIndex = 6;
            this.edMaxRating.Text = "7";
            // 
            // cbHalfNumbers
            // 
            this.cbHalfNumbers.Location = new System.Drawing.Point(168, 145);
            this.cbHalfNumbers.Name = "cbHalfNumbers";
            this.cbHalfNumbers.Size = new System.Drawing.Size(180, 20);
            this.cbHalfNumbers.TabIndex = 7;
            this.cbHalfNumbers.Text = "Use half number ratings";
            // 
            // btnGenerate
            // 
            this.btnGenerate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnGenerate.Location = new System.Drawing.Point(92, 180);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(85, 23);
            this.btnGenerate.TabIndex = 8;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            // 
            // formGenerateCowboys
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 215);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.labHowMany);
            this.Controls.Add(this.edHowMany);
            this.Controls.Add(this.labMinRating);
            this.Controls.Add(this.edMinRating);
            this.Controls.Add(this.labMaxRating);
            this.Controls.Add(this.edMaxRating);
            this.Controls.Add(this.cbHalfNumbers);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formGenerateCowboys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Test Cowboys";
            ((System.ComponentModel.ISupportInitialize)(this.edHowMany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMinRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMaxRating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
