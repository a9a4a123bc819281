/*
 * A Windows Forms dialog imports cowboys from a delimited text file by turning each line into one
 * SQL insert into the cowboy table. The browse button only fills the filename box, and the import
 * button reads whatever path that box holds. Import picks a fixed column list, detects the
 * separator from the first non-blank line, then maps each line's values onto the columns by
 * position. Each row gets a new id from classes.Shared.NextId. A message shows how many rows were
 * imported and skipped, and then the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;

namespace IxveNo
{
	/// <summary>
	/// Imports cowboys from a delimited text file.
	/// </summary>
	public class formImportCowboys : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor edImportFilename;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnImport;
        private Infragistics.Win.Misc.UltraLabel labReportDesc;
        private Button btnBrowse;
        /// <summary>
        /// When checked, the import uses the older column layout and treats the first non-blank
        /// line as a header.
        /// </summary>
        private CheckBox cbPreviousVersion;

		public formImportCowboys()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Typing a path works as well as browsing, because only the text box is read at import
		/// time.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.Title = "Select a filename to import cowboys from";
			openFile.Filter = "Text Files (*.txt)|*.txt";
			openFile.FilterIndex = 0;

			openFile.DefaultExt = ".txt";

			if (openFile.ShowDialog() != DialogResult.OK) return;

			this.edImportFilename.Text = openFile.FileName;
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			// Nothing is read or counted until the path names an existing file; the form stays
			// open for another try.
			if (!System.IO.File.Exists(this.edImportFilename.Text))
			{
				MessageBox.Show("Please enter a filename that exists on your computer");
				this.edImportFilename.Focus();
				return;
			}

			if (this.edImportFilename.Text.EndsWith(".xlsx") || this.edImportFilename.Text.EndsWith(".xls"))
			{
				MessageBox.Show("You can't import an excel file directly.  You must put the columns in the proper order and then save it as a tab delimited text file first");
				this.edImportFilename.Focus();
				return;
			}

			// Disabled while rows are inserted, and re-enabled afterwards even when the outer
			// catch ran.
			this.btnImport.Enabled = false;

			// Value i on a line is written to Columns[i], so the file's fields must appear in
			// exactly this order.
			string CowboyColumns = "FirstName,LastName,Address,Address2,City,State,Zip,Country,Phone,CellPhone,CellCarrier,Email,HeaderRating,HeelerRating,AssocId,Data1,Data2,Data3,Data4,Data5,BirthDate,Gender";
			if (cbPreviousVersion.Checked)
				CowboyColumns = "FirstName,LastName,Address,Address2,City,State,Zip,Phone,INTERNALID,AssocId,HeaderRating,HeelerRating";

			string [] Columns = CowboyColumns.Split(',');

			//Support both tab and comma delimited files
			char sep = 'a';
			
			//Tallies
			int countImported = 0;
			// A row counts as skipped when SQLUpdate returns false or any step for that row
			// throws.
			int countSkipped = 0;

			try
			{
				System.IO.StreamReader sr = new System.IO.StreamReader(this.edImportFilename.Text);
				while(true)
				{
					string line = sr.ReadLine();
					if (line == null) break;
					// Whitespace-only lines are ignored entirely: they are not tallied and do not
					// take part in choosing the separator.
					if (line.Trim().Length < 1) continue;

					//Figure out how to parse it...tabs or commas
					if (sep == 'a')
					{
						//see if its a tab delimited file or not
						if (line.IndexOf('\t') >= 0)
							sep = '\t';
						else
							sep = ',';

						// The separator is decided once: any tab on the first non-blank line makes
						// the whole file tab-delimited, otherwise commas are used.
						if (cbPreviousVersion.Checked) continue;
					}

					try
					{

						// A comma inside a quoted field does not split it; the quotes are stripped from
						// each value below.
						string [] Values = (sep == ',') ? System.Text.RegularExpressions.Regex.Split(line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)") : line.Split(sep);
						if (Values.Length == 0) continue;

						System.Text.StringBuilder sb = new System.Text.StringBuilder();

						//Get the next cowboyid to use
						int CowboyId = classes.Shared.NextId();

						//Create the insert
						sb.Append("insert into cowboy(cowboyid," + CowboyColumns.Replace("INTERNALID,", "") + ") values (");
						// The new id fills the cowboyid slot that leads the column list. For the
						// line "John,Smith", the missing columns become '' text, 0 ratings, the
						// empty birthdate and the empty gender.
						sb.AppendFormat("{0},", CowboyId);

						//Write out each piece of the import file as another part of the insert
						for (int i = 0; i < Columns.Length; i++)
						{
							//If we're using the old format, we need to skip the INTERNALID column
							if (cbPreviousVersion.Checked && Columns[i] == "INTERNALID") continue;

                            //Support importing team rating number fields
                            if (Columns[i] == "HeaderRating")
                                sb.AppendFormat("{0},", (Values.Length <= i ? 0 : classes.Shared.STR(Values[i].Replace("\"", "").Trim())));
                            else if (Columns[i] == "HeelerRating")
                                sb.AppendFormat("{0},", (Values.Length <= i ? 0 : classes.Shared.STR(Values[i].Replace("\"", "").Trim())));

                            else if (Columns[i] == "Gender")
                            {
                                // A value is lower-cased and classified by its first letter, so
                                // "Female" and "f" both give GENDER_FEMALE, and anything else
                                // gives GENDER_EMPTY.
                                string genderVal = classes.Cowboy.GENDER_EMPTY;
                                if (Values.Length > i)
                                {
                                    genderVal = classes.Shared.EIN(Values[i]).Replace("\"", "").Trim().ToLower();
                                    if (genderVal.StartsWith("m")) genderVal = classes.Cowboy.GENDER_MALE;
                                    else if (genderVal.StartsWith("f")) genderVal = classes.Cowboy.GENDER_FEMALE;
                                    else genderVal = classes.Cowboy.GENDER_EMPTY;
                                }
                                sb.AppendFormat("{0}", classes.Shared.SQ(genderVal));
                                if (i < Columns.Length - 1) sb.Append(",");
                            }
                            else if (Columns[i] == "BirthDate")
                            {
                                DateTime dt = classes.Cowboy.emptyBirthdate;
                                // TryParse overwrites dt even when it fails, so the empty
                                // birthdate is restored for values that cannot be parsed.
                                if ((Values.Length > i) && (!DateTime.TryParse(classes.Shared.EIN(Values[i]).Replace("\"", "").Trim(), out dt)))
                                    dt = classes.Cowboy.emptyBirthdate;

                                sb.AppendFormat("{0}", classes.Shared.SQ(dt.ToString("yyyy-MM-dd")));
                                if (i < Columns.Length - 1) sb.Append(",");                                
                            }

                            else
                            {
                                // Text columns past the end of a short line are written as an
                                // empty string literal.
                                sb.AppendFormat("{0}", (Values.Length <= i ? "''" : classes.Shared.SQ(Values[i].Replace("\"", "").Trim())));
                                if (i < Columns.Length - 1) sb.Append(",");
                            }
						}

						//Close off the insert with a ) (the ratings are written with a comma after them)
						if (sb[sb.Length - 1] == ',') sb.Length--;
						// A rating always leaves a trailing comma, which matters when HeelerRating
						// is last, as in the older layout; that comma is removed before the
						// closing parenthesis.
						sb.AppendFormat(")");

						//Execute it
						if (classes.Shared.SQLUpdate(sb.ToString()))
							countImported++;
						else
							countSkipped++;
					}
					catch 
					{
						// A failure on one row does not stop the loop; reading continues with the
						// next line.
						countSkipped++;
					}
				}

				//Close the file
				sr.Close();

			}
			catch (Exception ex)
			{
				// File-level failures end the loop, but rows inserted before the error stay, and
				// the completion message still reports the counts.
				classes.Shared.StatLog("Error importing: " + ex.Message);
				MessageBox.Show("Unable to do import.  Its possible the file is locked by another program");
			}

			//enable the button
			this.btnImport.Enabled = true;

			//tell them its all done
			MessageBox.Show("Import completed. " + countImported.ToString() + " cowboys were imported and there were " + countSkipped.ToString() + " entries that were skipped.");
			// The form closes after every import attempt that got past the file checks.
			this.Close();

		}

		private void labReportDesc_Click(object sender, EventArgs e)
		{
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container only exists if designer components were added, so it is checked
				// before disposal.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formImportCowboys));
            this.edImportFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.labReportDesc = new Infragistics.Win.Misc.UltraLabel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.cbPreviousVersion = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.edImportFilename)).BeginInit();
            this.SuspendLayout();
            // 
            // edImportFilename
            // 
            this.edImportFilename.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edImportFilename.Location = new System.Drawing.Point(152, 240);
            this.edImportFilename.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edImportFilename.Name = "edImportFilename";
            this.edImportFilename.Size = new System.Drawing.Size(344, 28);
            this.edImportFilename.TabIndex = 39;
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 242);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(123, 31);
            this.ultraLabel2.TabIndex = 43;
            this.ultraLabel2.Text = "Import File:";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(334, 335);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(160, 35);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnImport
            // 
            this.btnImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnImport.Location = new System.Drawing.Point(142, 335);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(160, 35);
            this.btnImport.TabIndex = 40;
            this.btnImport.Text = "&Import Cowboys";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // labReportDesc
            // 
            this.labReportDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Default;
            this.labReportDesc.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Default;
            this.labReportDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.labReportDesc.Location = new System.Drawing.Point(0, 0);
            this.labReportDesc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labReportDesc.Name = "labReportDesc";
            this.labReportDesc.Padding = new System.Drawing.Size(5, 5);
            this.labReportDesc.Size = new System.Drawing.Size(678, 203);
            this.labReportDesc.TabIndex = 42;
            this.labReportDesc.Text = resources.GetString("labReportDesc.Text");
            this.labReportDesc.Click += new System.EventHandler(this.labReportDesc_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(506, 237);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(52, 35);
            this.btnBrowse.TabIndex = 44;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // cbPreviousVersion
            // 
            this.cbPreviousVersion.AutoSize = true;
            this.cbPreviousVersion.Location = new System.Drawing.Point(152, 282);
            this.cbPreviousVersion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPreviousVersion.Name = "cbPreviousVersion";
            this.cbPreviousVersion.Size = new System.Drawing.Size(425, 24);
            this.cbPreviousVersion.TabIndex = 45;
            this.cbPreviousVersion.Text = "This is an export from a previous version of the software";
            this.cbPreviousVersion.UseVisualStyleBackColor = true;
            // 
            // formImportCowboys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(678, 409);
            this.Controls.Add(this.cbPreviousVersion);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.edImportFilename);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.labReportDesc);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formImportCowboys";
            this.Text = "Import Cowboys";
            ((System.ComponentModel.ISupportInitialize)(this.edImportFilename)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
