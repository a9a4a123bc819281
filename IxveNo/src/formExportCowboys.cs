/*
 * Exports cowboys to a file the user names, either by typing it or by choosing it with Browse.
 * Export reads every cowboy with active status from the Firebird database, sorted by last name and
 * then first name. Each value is formatted by its type and stripped of characters that would break
 * the layout, then written as one tab-joined line per cowboy. The connection is opened through
 * Shared and always closed in a finally block. When the export fails, the error is logged and the
 * form stays open for another try. When it succeeds, the count is reported and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Writes the active cowboys to a tab delimited text file in the column order that
    /// formImportCowboys reads (without "previous version" ticked), one cowboy per line and no
    /// header line.
    /// </summary>
    public class formExportCowboys : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labDescription;
        private Infragistics.Win.Misc.UltraLabel labExportFilename;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edExportFilename;
        private System.Windows.Forms.Button btnBrowse;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formExportCowboys()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Select a filename to export cowboys to";
            sfd.Filter = "Text Files (*.txt)|*.txt";
            sfd.FilterIndex = 0;
            sfd.DefaultExt = ".txt";
            sfd.AddExtension = true;

            // If the save dialog is cancelled, whatever filename was already typed stays in the
            // box.
            if (sfd.ShowDialog() != DialogResult.OK) return;

            edExportFilename.Text = sfd.FileName;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string filename = edExportFilename.Text.Trim();
            // Because of Trim, a name made only of spaces counts as empty.
            if (filename.Length < 1)
            {
                MessageBox.Show("Please enter a filename to export the cowboys to");
                edExportFilename.Focus();
                return;
            }

            // The button is disabled so the export cannot start twice. It is turned back on only
            // in the catch block, because a successful export closes the form.
            btnExport.Enabled = false;
            int countExported = 0;
            // This starts as null so the finally block can still pass it to CloseDBConnection if
            // opening the connection throws.
            FbConnection conn = null;
            try
            {
                conn = Shared.OpenDBConnection();
                // The order of columns in this select is the order of fields in each line of the
                // file, 22 in all.
                FbCommand cmd = new FbCommand("select firstname,lastname,address,address2,city,state,zip,country,phone,cellphone,cellcarrier,email,headerrating,heelerrating,associd,data1,data2,data3,data4,data5,birthdate,gender from cowboy where status=@status order by lastname,firstname", conn);
                cmd.Parameters.Add(new FbParameter("@status", Cowboy.STATUS_ACTIVE));

                // The writer is created before the query runs, so the file is created, or an
                // existing one overwritten, even if the query then fails.
                using (StreamWriter sw = new StreamWriter(filename))
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    // One array is reused for every row, which is safe because each row overwrites
                    // every slot.
                    string[] values = new string[dr.FieldCount];
                    while (dr.Read())
                    {
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            object value = dr.GetValue(i);
                            // The emptyBirthdate marker is written as an empty field, and any
                            // other date as yyyy-MM-dd, for example 1985-03-07.
                            if (value is DateTime)
                                values[i] = (DateTime)value == Cowboy.emptyBirthdate ? "" : ((DateTime)value).ToString("yyyy-MM-dd");
                            else if (value is double)
                                values[i] = ((double)value).ToString(Shared.NumberFormat);
                            else
                                values[i] = Convert.ToString(value).Trim();

                            // A tab, line break or quote would split or change the field when it is read back.
                            values[i] = values[i].Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ').Replace("\"", "");
                        }
                        // The fields are joined with no trailing tab, for example
                        // "Ann\tSmith\t...\tF".
                        sw.WriteLine(string.Join("\t", values));
                        countExported++;
                    }
                }
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error exporting cowboys", ex);
                MessageBox.Show("Unable to do export.  Its possible the file is locked by another program");
                btnExport.Enabled = true;
                return;
            }
            finally
            {
                // This runs on both paths, including the early return from the catch block.
                Shared.CloseDBConnection(conn);
            }

            MessageBox.Show("Export completed. " + countExported.ToString() + " cowboys were exported to " + filename);
            Close();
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
            this.labDescription = new Infragistics.Win.Misc.UltraLabel();
            this.labExportFilename = new Infragistics.Win.Misc.UltraLabel();
            this.edExportFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edExportFilename)).BeginInit();
            this.SuspendLayout();
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(12, 12);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(446, 60);
            this.labDescription.TabIndex = 0;
            this.labDescription.Text = "Exports all active cowboys to a tab delimited text file with the columns: FirstName, LastName, Address, Address2, City, State, Zip, Country, Phone, CellPhone, CellCarrier, Email, HeaderRating, HeelerRating, AssocId, Data1-Data5, BirthDate, Gender.  The file can be read back with Import Cowboys.";
            // 
            // labExportFilename
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labExportFilename.Appearance = appearance1;
            this.labExportFilename.Location = new System.Drawing.Point(12, 84);
            this.labExportFilename.Name = "labExportFilename";
            this.labExportFilename.Size = new System.Drawing.Size(80, 21);
            this.labExportFilename.TabIndex = 1;
            this.labExportFilename.Text = "Export File:";
            // 
            // edExportFilename
            // 
            this.edExportFilename.Location = new System.Drawing.Point(98, 84);
            this.edExportFilename.Name = "edExportFilename";
            this.edExportFilename.Size = new System.Drawing.Size(320, 21);
            this.edExportFilename.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(424, 83);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnExport.Location = new System.Drawing.Point(130, 122);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export Cowboys";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(248, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // formExportCowboys
            // 
            this.AcceptButton = this.btnExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(470, 157);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.labExportFilename);
            this.Controls.Add(this.edExportFilename);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formExportCowboys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Cowboys";
            ((System.ComponentModel.ISupportInitialize)(this.edExportFilename)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
