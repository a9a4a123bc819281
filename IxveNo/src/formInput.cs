/*
 * Modal single-line text prompt: the constructor fills the caption, the question and the editor
 * from its arguments, and SimpleInput shows the dialog and copies the edited text back through its
 * ref argument. Cancellation is tracked by m_wasCancelled, which starts true and is cleared only
 * in btnOk_Click, so closing by Cancel, Escape or the title bar counts as a cancel. The buttons'
 * DialogResult values close the dialog with no further code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace IxveNo
{
    public class formInput : System.Windows.Forms.Form
    {
        // To access string outside of class
        private string m_answer;
        public string answer
        {
            // Null maps to "", so a null default answer shows an empty editor and never reaches
            // callers as null.
            get { return m_answer == null ? "" : m_answer; }
            set { m_answer = value; }
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labQuestion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAnswer;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        // Indicate whether user pressed cancel
        private bool m_wasCancelled = true;
        public bool wasCancelled
        {
            get { return m_wasCancelled; }
        }

        /// <summary>
        /// Constructor to assign value of properties to form
        /// </summary>
        public formInput(string caption, string question, string defaultAnswer)
        {
            InitializeComponent();
            Text = caption;
            labQuestion.Text = question;
            answer = defaultAnswer;
            edAnswer.Text = answer;
        }

        /// <summary>
        /// Confirmation Button Clicked
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs before btnOk's DialogResult closes the dialog, so the text is captured while
            // the editor still holds it; pressing Enter also reaches here through AcceptButton.
            answer = edAnswer.Text;
            m_wasCancelled = false;
        }

        /// <summary>
        /// Display the dialog and return the answer
        /// </summary>
        /// <param name="caption">Dialog Caption</param>
        /// <param name="question">Text of quetion to display user</param>
        /// <param name="defaultAnswer">Default answer to display user (only used for first pass, user input subsequently used)</param>
        public static bool SimpleInput(string caption, string question, ref string defaultAnswer)
        {
            formInput dialog = new formInput(caption, question, defaultAnswer);
            dialog.ShowDialog();
            // On cancel defaultAnswer is left unchanged; on OK it takes the editor text, so a
            // default of "a" edited to "b" returns true with "b".
            if (dialog.wasCancelled) return false;
            defaultAnswer = dialog.answer;
            return true;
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
            this.labQuestion = new Infragistics.Win.Misc.UltraLabel();
            this.edAnswer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edAnswer)).BeginInit();
            this.SuspendLayout();
            // 
            // labQuestion
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.labQuestion.Appearance = appearance1;
            this.labQuestion.Location = new System.Drawing.Point(12, 12);
            this.labQuestion.Name = "labQuestion";
            this.labQuestion.Size = new System.Drawing.Size(406, 40);
            this.labQuestion.TabIndex = 0;
            // 
            // edAnswer
            // 
            this.edAnswer.Location = new System.Drawing.Point(12, 58);
            this.edAnswer.Name = "edAnswer";
            this.edAnswer.Size = new System.Drawing.Size(406, 21);
            this.edAnswer.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(136, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(219, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // formInput
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 127);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.edAnswer);
            this.Controls.Add(this.labQuestion);
            this.Name = "formInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.edAnswer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
