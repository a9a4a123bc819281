/*
 * Manages associations, each a row in the associations database that names its own roping database
 * file in the data folder. LoadAssociations fills the list box from that database, and
 * UpdateAssociations runs each insert or update on its own connection. Adding an association takes
 * a metadata-only backup of the active database and restores it into a new file before inserting
 * the row. Making an association active saves it as the current setting, replaces
 * AppInfo.currentAssociation and calls AppInfo.SwitchToCurrentAssociation. Each action ends by
 * calling LoadAssociations, so the list and the active label show the new state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Lists the associations in associations.fdb and adds, renames and switches them. Each
    /// association has its own roping database file in the data folder.
    /// </summary>
    public class formAssociations : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labActive;
        private System.Windows.Forms.ListBox lbAssociations;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnRename;
        private Infragistics.Win.Misc.UltraButton btnMakeActive;
        private Infragistics.Win.Misc.UltraButton btnClose;

        public formAssociations()
        {
            InitializeComponent();
            LoadAssociations();
        }

        private void LoadAssociations()
        {
            // The label is set before the query, so it stays correct even when the reader comes
            // back null and the list is left empty.
            labActive.Text = "Active association: " + AppInfo.currentAssociation.title;

            lbAssociations.Items.Clear();
            FbDataReader dr = Shared.SQLReaderAssoc("select associd,title,filename,uniqueid from associations order by title");
            if (dr == null) return;
            while (dr.Read())
            {
                AssociationInfo assoc = new AssociationInfo();
                assoc.id = dr.GetInt32(0);
                // Values are trimmed, so padding from the database does not appear in the list or
                // in file paths built from the filename.
                assoc.title = dr.GetString(1).Trim();
                assoc.filename = dr.GetString(2).Trim();
                assoc.uniqueId = dr.GetString(3).Trim();
                lbAssociations.Items.Add(assoc);
                // The current association is matched by id, because the object in the list differs
                // from AppInfo.currentAssociation.
                if (assoc.id == AppInfo.currentAssociation.id)
                    lbAssociations.SelectedItem = assoc;
            }
            dr.Close();
        }

        /// <summary>
        /// Returns true only when the statement ran without an exception. Errors are logged but not
        /// shown, so each caller shows its own message. The finally passes the connection, which is
        /// null if opening failed, to Shared.CloseDBConnection.
        /// </summary>
        private static bool UpdateAssociations(string sql, params FbParameter[] parameters)
        {
            FbConnection conn = null;
            try
            {
                conn = Shared.OpenDBConnection("assoc");
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error updating associations", ex);
            }
            finally
            {
                Shared.CloseDBConnection(conn);
            }
            return false;
        }

        /// <summary>
        /// A new association gets an empty roping database with the same tables as the active one:
        /// a metadata-only backup of the active database restored into a new file, named the way
        /// Restore Data names its files.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The input box opens blank; cancelling it or entering only spaces adds nothing.
            string title = "";
            if (!formInput.SimpleInput("Add Association", "Enter a title for the new association", ref title))
                return;
            title = title.Trim();
            if (title.Length < 1)
                return;

            // A GUID name in the "N" format (32 hex digits) keeps the temporary backup from
            // clashing with other files; the finally below deletes it whether or not the add
            // succeeds.
            string backupFilename = Path.Combine(AppInfo.dataFolder, Guid.NewGuid().ToString("N") + ".fbk");
            try
            {
                // The new file is "a" plus the active database's extension, with one more "a"
                // before the extension until the name is free: with a.fdb and aa.fdb present it
                // becomes aaa.fdb.
                string newDatabaseFilename = Path.Combine(AppInfo.dataFolder, "a" + Path.GetExtension(AppInfo.currentDatabaseFilename));
                while (File.Exists(newDatabaseFilename))
                {
                    newDatabaseFilename = Path.Combine(Path.GetDirectoryName(newDatabaseFilename), Path.GetFileNameWithoutExtension(newDatabaseFilename) + "a" + Path.GetExtension(newDatabaseFilename));
                }

                // The backup reads the active database, and MetaDataOnly copies its definitions
                // without any rows, so the new database starts empty.
                FbBackup backup = new FbBackup(Shared.localMainConnectionString);
                backup.BackupFiles.Add(new FbBackupFile(backupFilename, null));
                backup.Options = FbBackupFlags.MetaDataOnly;
                // Verbose makes Execute wait until the server has finished.
                backup.Verbose = true;
                backup.Execute();

                FbConnectionStringBuilder newDatabase = new FbConnectionStringBuilder(Shared.localMainConnectionString);
                newDatabase.Database = "127.0.0.1/3050:" + newDatabaseFilename;
                FbRestore restore = new FbRestore(newDatabase.ToString());
                restore.BackupFiles.Add(new FbBackupFile(backupFilename, null));
                restore.Options = FbRestoreFlags.Create;
                restore.Verbose = true;
                restore.Execute();

                // Only the file name is stored; btnMakeActive_Click resolves it against the data
                // folder.
                if (!UpdateAssociations("insert into associations(title,filename) values (@title,@filename)",
                    new FbParameter("@title", title), new FbParameter("@filename", Path.GetFileName(newDatabaseFilename))))
                {
                    MessageBox.Show("Unable to add the association.");
                    return;
                }
            }
            catch (Exception ex)
            {
                // A failure in the backup or restore ends up here; the return skips the reload,
                // but the finally still deletes the backup file.
                Shared.StatLog("Error adding association", ex);
                MessageBox.Show("Unable to create the database for the new association: " + ex.Message);
                return;
            }
            finally
            {
                try
                {
                    File.Delete(backupFilename);
                }
                catch { }
            }

            LoadAssociations();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            AssociationInfo assoc = lbAssociations.SelectedItem as AssociationInfo;
            if (assoc == null)
            {
                MessageBox.Show("Please select the association to rename");
                return;
            }

            // The box is filled with the current title; a blank or unchanged title skips the
            // update.
            string title = assoc.title;
            if (!formInput.SimpleInput("Rename Association", "Enter the new title for the association", ref title))
                return;
            title = title.Trim();
            if (title.Length < 1 || title == assoc.title)
                return;

            if (!UpdateAssociations("update associations set title=@title where associd=@associd",
                new FbParameter("@title", title), new FbParameter("@associd", assoc.id)))
            {
                MessageBox.Show("Unable to rename the association.");
                return;
            }

            // AppInfo holds its own object for the active association, so a rename of that
            // association is copied there and the main window's title and caption are refreshed.
            if (assoc.id == AppInfo.currentAssociation.id)
            {
                AppInfo.currentAssociation.title = title;
                AppInfo.mainForm.UpdateActiveTitle();
                AppInfo.mainForm.UpdateCaption();
            }
            LoadAssociations();
        }

        private void btnMakeActive_Click(object sender, EventArgs e)
        {
            AssociationInfo assoc = lbAssociations.SelectedItem as AssociationInfo;
            if (assoc == null)
            {
                MessageBox.Show("Please select the association to make active");
                return;
            }
            if (assoc.id == AppInfo.currentAssociation.id)
                return;
            // The file is checked before anything changes, so a missing database never becomes the
            // saved current association.
            if (!File.Exists(Path.Combine(AppInfo.dataFolder, assoc.filename)))
            {
                MessageBox.Show("The database file " + assoc.filename + " of this association is missing from the data folder.");
                return;
            }

            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The setting is saved before the switch and is not put back if the switch fails.
                AssocSetting.SaveSetting("Current Association", assoc.id);
                // A fresh object carries the association's own unique id, which the switch keeps.
                AppInfo.currentAssociation = new AssociationInfo(assoc.id);
                if (!AppInfo.SwitchToCurrentAssociation())
                    MessageBox.Show("Unable to switch to the association.");
                // The caption is refreshed whether or not the switch succeeded.
                AppInfo.mainForm.UpdateCaption();
            }
            finally
            {
                // Restoring the cursor in finally keeps the wait cursor from sticking if the
                // switch throws.
                Cursor.Current = oldCursor;
            }
            LoadAssociations();
        }

        private void lbAssociations_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an item does the same as Make Active.
            btnMakeActive_Click(sender, e);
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
        /// Each button saves its change as it acts, so btnClose only ends the dialog; as the
        /// CancelButton, Escape presses it and also gives OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.labActive = new Infragistics.Win.Misc.UltraLabel();
            this.lbAssociations = new System.Windows.Forms.ListBox();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnRename = new Infragistics.Win.Misc.UltraButton();
            this.btnMakeActive = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labActive
            // 
            this.labActive.Location = new System.Drawing.Point(12, 12);
            this.labActive.Name = "labActive";
            this.labActive.Size = new System.Drawing.Size(296, 21);
            this.labActive.TabIndex = 0;
            // 
            // lbAssociations
            // 
            this.lbAssociations.IntegralHeight = false;
            this.lbAssociations.Location = new System.Drawing.Point(12, 39);
            this.lbAssociations.Name = "lbAssociations";
            this.lbAssociations.Size = new System.Drawing.Size(296, 200);
            this.lbAssociations.TabIndex = 1;
            this.lbAssociations.DoubleClick += new System.EventHandler(this.lbAssociations_DoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnAdd.Location = new System.Drawing.Point(320, 39);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "&Add...";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRename
            // 
            this.btnRename.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRename.Location = new System.Drawing.Point(320, 68);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(100, 23);
            this.btnRename.TabIndex = 3;
            this.btnRename.Text = "&Rename...";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnMakeActive
            // 
            this.btnMakeActive.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMakeActive.Location = new System.Drawing.Point(320, 97);
            this.btnMakeActive.Name = "btnMakeActive";
            this.btnMakeActive.Size = new System.Drawing.Size(100, 23);
            this.btnMakeActive.TabIndex = 4;
            this.btnMakeActive.Text = "&Make Active";
            this.btnMakeActive.Click += new System.EventHandler(this.btnMakeActive_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(320, 216);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            // 
            // formAssociations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(432, 251);
            this.Controls.Add(this.labActive);
            this.Controls.Add(this.lbAssociations);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnMakeActive);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAssociations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Associations";
            this.ResumeLayout(false);

        }
    }
}
