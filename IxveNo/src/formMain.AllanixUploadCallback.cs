/*
 * Runs after an upload finishes: it opens a progress window sized by the record count and, from
 * that window's callback, uploads the current ALLANIX file from the data folder. Upload progress
 * events advance the window, and a success or error callback closes it. Only on success is the
 * next ALLANIX index saved and the data and sending files deleted. All the lambdas share the local
 * progress variable.
 */
#define TRACE
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using IxveNo.classes;
using AssociationUtilities;
using ApplicationSecurityLibrary;
using LanneNex;
using ARPClientServices;
using System.Web;


namespace IxveNo
{
    public partial class formMain : System.Windows.Forms.Form
    {

        private static bool m_askingForConnectionApproval = false;
        private static bool firstEdgeShowing = true;
        /// <summary>
        /// With args.RecordsThatWillBeUploaded of 250, the window title reads "uploading 250
        /// records", and 250 is passed as the count.
        /// </summary>
        static void cb_UploadCompleted(object s, UploadEventArgs args)
        {
            // Declared before the call so the nested upload lambdas can capture it and reach the
            // window through Increment and Close.
            DownloadProgress progress = null;
#pragma warning disable CS0618 // 'DownloadProgress' is obsolete: 'Use the background worker implementation. This is only here in case that fails'
            progress = AssociationUtilities.Util.FireAndForgetDownload(String.Format("Upload ALLANIX Data - uploading {0} records", args.RecordsThatWillBeUploaded), args.RecordsThatWillBeUploaded, (object s2, System.EventArgs args2) =>
            {
#pragma warning restore CS0618 // 'DownloadProgress' is obsolete: 'Use the background worker implementation. This is only here in case that fails'

                // Wrapped so that a failure in the performance counter is only traced and does not
                // stop the upload.
                try { IxveNo.classes.PerformanceData.Instance.Data_Sent++; } catch (Exception ex) { Trace.WriteLine(ex.Message); Trace.WriteLine(ex.StackTrace); }


                string curALLANIXFilename;
                //Get and open our allanix to process
                curALLANIXFilename = IxveNo.classes.AppInfo.GetCurrentALLANIXFilename();

                // The file name is resolved against the data folder, so only that folder is
                // checked.
                string filename = System.IO.Path.Combine(IxveNo.classes.AppInfo.dataFolder, curALLANIXFilename);

                // Without this file there is nothing to send, so no upload is started.
                if (File.Exists(filename))
                {
                    AssociationUtilities.Util.FireAndForgetUploadALLANIX(filename, new AssociationUtilities.FileUpload.UploadProgChangeEv((object s3, UploadEventArgs args3) =>
                    {
                        // Each progress event from the uploader moves the window forward by
                        // exactly one step.
                        progress.Increment(1);
                    }),
                        new EventHandler((object s3, System.EventArgs args3) =>
                    {
                        progress.Close();
                        // The index is saved only on the success path, so a failed upload leaves
                        // "ALLANIXLastIndex" unchanged.
                        IxveNo.classes.AssocSetting.SaveSetting("ALLANIXLastIndex", IxveNo.classes.AppInfo.NextALLANIXIndex());
                        // Each delete has its own try, so failing to remove one file still lets
                        // the other delete and the completion message run.
                        try
                        {
                            File.Delete(System.IO.Path.Combine(IxveNo.classes.AppInfo.dataFolder, "wstrsend.trb"));

                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("Unable to remove the ALLANIX sending file");
                            Trace.WriteLine(ex.StackTrace);
                        }
                        try
                        {
                            File.Delete(System.IO.Path.Combine(IxveNo.classes.AppInfo.dataFolder, curALLANIXFilename));

                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("Unable to remove the ALLANIX file");
                            Trace.WriteLine(ex.Message);
                        }
                        Trace.WriteLine("Upload ALLANIX complete");
                        MessageBox.Show("Upload Complete.");
                    }), (error) =>
                    {
                        // On error nothing is deleted, so the ALLANIX file stays on disk.
                        progress.Close();
                        Trace.WriteLine("Upload ALLANIX exception");
                        Trace.WriteLine(error.StackTrace);
                        MessageBox.Show("There was a date upload error:" + error.Message, "Error");
                    }
                    );
                }
                else
                {
                    // When no file exists the progress window is closed and no message is
                    // shown.
                    progress.Close();
                    Trace.WriteLine("There are no new ALLANIX files to uploaded");
                }

            });

        }
    }

}
