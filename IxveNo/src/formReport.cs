/*
 * Read-only viewer for one report held as a string, with Print, Save As and Close buttons. The
 * constructor stores the text, its format code and the title. The Load handler passes the text to
 * the TX Text Control as HTML or RTF, so the control is filled only once the form loads. Print and
 * Save errors are logged through Shared.StatLog and shown in a message box rather than propagated
 * to the caller.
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
    /// Shows one report (RTF or HTML text) read-only, with Print and Save.
    /// </summary>
    public class formReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Format codes for the reportType constructor argument.
        /// </summary>
        public const int REPORT_TYPE_RTF = 0;
        public const int REPORT_TYPE_HTML = 1;

        private string m_data;
        private int m_type;
        private string m_title;

        private System.ComponentModel.IContainer components = null;
        private TXTextControl.TextControl tcReport;
        private System.Windows.Forms.Panel panelButtons;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnClose;

        /// <summary>
        /// The title is the window caption and the document name given to the printer.
        /// </summary>
        public formReport(string data, int reportType, string title)
        {
            // These fields are set before the form loads, because formReport_Load reads them.
            m_data = data;
            m_type = reportType;
            m_title = title;
            InitializeComponent();
            this.Text = title;
        }

        private void formReport_Load(object sender, EventArgs e)
        {
            // Only REPORT_TYPE_HTML selects HTML; any other code, such as 5, is loaded as RTF.
            tcReport.Load(m_data, m_type == REPORT_TYPE_HTML ? TXTextControl.StringStreamType.HTMLFormat : TXTextControl.StringStreamType.RichTextFormat);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The full exception goes only to the log, and the user sees a general printer
            // message.
            try
            {
                tcReport.Print(m_title);
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error printing report", ex);
                MessageBox.Show("There seems to be an error with the printer.  Make sure you have the correct printer set as the default printer in windows", "Report Printing Error");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                tcReport.Save();
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error saving document", ex);
                MessageBox.Show("Error saving document.  Perhaps the output file is locked by another program");
            }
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
            this.tcReport = new TXTextControl.TextControl();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcReport
            // 
            this.tcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReport.EditMode = TXTextControl.EditMode.ReadOnly;
            this.tcReport.Font = new System.Drawing.Font("Arial", 10F);
            this.tcReport.HideSelection = false;
            this.tcReport.Location = new System.Drawing.Point(0, 0);
            this.tcReport.Name = "tcReport";
            this.tcReport.Size = new System.Drawing.Size(784, 515);
            this.tcReport.TabIndex = 0;
            this.tcReport.ViewMode = TXTextControl.ViewMode.PageView;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 515);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(784, 46);
            this.panelButtons.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPrint.Location = new System.Drawing.Point(12, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnSave.Location = new System.Drawing.Point(93, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save As...";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(697, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            // 
            // formReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tcReport);
            this.Controls.Add(this.panelButtons);
            this.Name = "formReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.formReport_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
