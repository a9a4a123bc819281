/*
 * Checks a server for a newer build, downloads it next to the program and starts a separate
 * launcher program that is handed the current executable and the downloaded file. CheckForUpdate
 * either marks an already-present update file as downloaded or starts a background thread running
 * DoUpdateCheck. DoUpdateCheck compares the server's version string with this assembly's version
 * and sets the shared availability flag. DoUpgrade and DoInternalUpgrade clear that flag, download
 * into the program folder and call RunUpgradeProgram, deleting the file if anything fails.
 * InternetIsAvailable caches a reachability result and refreshes it at most once a minute unless
 * forced.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IxveNo.classes
{
    class Upgrades
    {

        public Upgrades()
        {
        }
        /// <summary>
        /// Holds the latest update-check thread, so that a new check can first wait briefly for the
        /// previous one.
        /// </summary>
        private static Thread m_thread;

        /// <summary>
        /// Name the downloaded update is saved under; CheckForUpdate treats its presence beside the
        /// entry executable as a finished download.
        /// </summary>
        public const string RAProUpdateFile = "ixveno$$.upd";
        public const string AssocUtilityFile = "AssociationUtilities$$.upd";
        public const string ARPClientServicesUpdateFile = "ARPClientServices$$.upd";
        public const string LanneNexUpdateFile = "LanneNex$$.upd";
        public const string DPAPIUpdateFile = "DPAPILibrary$$.upd";

        public const string SyncFusionChartBaseDll = "Syncfusion.Chart.Base$$.upd";
        public const string SyncFusionChartBaseXML = "Syncfusion.Chart.BaseXML$$.upd";
        public const string SyncFusionChartWindowsDll = "Syncfusion.Chart.Windows$$.upd";
        public const string SyncFusionChartWindowsXML = "Syncfusion.Chart.WindowsXML$$.upd";
        public const string SyncFusionSharedBaseDll = "Syncfusion.Shared.Base$$.upd";
        public const string SyncFusionSharedBaseXML = "Syncfusion.Shared.BaseXML$$.upd";

        public const string UpgradeLauncherProgram = "ixvenoupgrade.exe";

        private static bool m_updateIsAvailable = false;
        private static bool m_updateIsDownloaded = false;

        /// <summary>
        /// Sent in every version query and, in DoUpgrade, built into the download path, which ties
        /// both requests to this number.
        /// </summary>
        public const int softwareUpdaterVersion = 6;
        /// <summary>
        /// Stamp of the last reachability check, kept non-negative by masking; 0 makes the next
        /// InternetIsAvailable call query the server.
        /// </summary>
        private static int m_lastInternetCheckTickCount = 0;
        private static bool m_internetIsAvailable = false;
        public static bool updateIsAvailable
        {

            get
            {
                return m_updateIsAvailable;
            }
            set
            {
                m_updateIsAvailable = value;
            }

        }

        /// <summary>
        /// Read-only from outside; only CheckForUpdate sets it, when the update file exists.
        /// </summary>
        public static bool updateIsDownloaded
        {
            get
            {
                return m_updateIsDownloaded;
            }
        }

        public static string updateFilename
        {
            get
            {
                return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), RAProUpdateFile);
            }
        }


        public static void CheckForUpdate()
        {
            // check of the file exists.. and if so we have already downloaded the update!!!
            if (System.IO.File.Exists(Upgrades.updateFilename))
            {
                // update is ready to go.
                Upgrades.m_updateIsDownloaded = true;
            }
            else
            {
                // Waits up to 500 ms for an earlier check thread; if that thread is still running,
                // the reference is dropped without stopping it.
                if (m_thread != null)
                {
                    m_thread.Join(500);
                    m_thread = null;
                }
                Trace.WriteLine("Starting Update checking thread");
                m_thread = new Thread(new ThreadStart(DoUpdateCheck));
                m_thread.Start();
            }
        }

        public static void RunUpgradeProgram()
        {
            // run Upgrade Program
            string currentExecutableFile = Assembly.GetEntryAssembly().Location;
            try
            {
                // Arguments are the quoted full path of the running executable, the quoted update
                // file path beside it, and a literal y. The launcher must sit in the same
                // directory, and any failure to start it is swallowed, so callers get no signal.
                Process.Start(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(currentExecutableFile), UpgradeLauncherProgram), "\"" + System.IO.Path.GetFullPath(currentExecutableFile) + "\" \"" + System.IO.Path.Combine(System.IO.Path.GetDirectoryName(currentExecutableFile), Upgrades.RAProUpdateFile) + "\" y");
            }
            catch
            {
            }
        }

        public static void DoUpgrade()
        {
            // RELEASE..
            try
            {
                Trace.WriteLine("Downloading Update");
                // Cleared before downloading and left false even if the download fails.
                m_updateIsAvailable = false;
                try
                {
                    // mainForm may be null; the finally block puts the default cursor back whether
                    // the download succeeds or not.
                    if (AppInfo.mainForm != null)
                    {
                        AppInfo.mainForm.Cursor = Cursors.WaitCursor;
                    }
                    WebClient client = new WebClient();
                    client.DownloadFile("https://www.updates.example/software/v" + softwareUpdaterVersion + "/ixveno.exe", System.IO.Path.Combine(AppInfo.programFolder, RAProUpdateFile));
                }
                catch
                {
                    // Deletes the partial file so that a later CheckForUpdate does not take it for
                    // a complete download; the return skips launching.
                    try
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(AppInfo.programFolder, RAProUpdateFile));
                    }
                    catch
                    {
                    }
                    return;
                }
                finally
                {
                    if (AppInfo.mainForm != null)
                    {
                        AppInfo.mainForm.Cursor = Cursors.Default;
                    }

                }
                // Reached only after the download has completed without throwing.
                RunUpgradeProgram();

            }
            catch
            {
                try
                {
                    System.IO.File.Delete(System.IO.Path.Combine(AppInfo.programFolder, RAProUpdateFile));
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Works like DoUpgrade, but the download path does not use softwareUpdaterVersion and the
        /// cursor is not changed.
        /// </summary>
        public static void DoInternalUpgrade()
        {
            /* INTERNAL...
             */
            try
            {
                Trace.WriteLine("Downloading Internal Update");
                m_updateIsAvailable = false;
                WebClient client = new WebClient();
                client.DownloadFile("https://www.updates.example/software/ixvenointernal.exe", System.IO.Path.Combine(AppInfo.programFolder, RAProUpdateFile));
                RunUpgradeProgram();

            }
            catch
            {
                try
                {
                    System.IO.File.Delete(System.IO.Path.Combine(AppInfo.programFolder, RAProUpdateFile));
                }
                catch
                {
                }
            }

        }

        public static void SetInternetAvailable(bool isAvailable)
        {
            // Masking with int.MaxValue clears the sign bit, so the stamp stays non-negative even
            // when Environment.TickCount has wrapped negative.
            m_lastInternetCheckTickCount = Environment.TickCount & int.MaxValue;
            m_internetIsAvailable = isAvailable;
        }

        public static bool InternetIsAvailable(bool forceACheck = false)
        {
            try
            {
                if (forceACheck) {
                    m_lastInternetCheckTickCount = 0;
                }

                // Queries again once the stamp is more than 60,000 ms old. With a stamp of 10,000
                // and a current count of 75,000, the test 10,000 < 15,000 passes and a request is
                // made. At 65,000 the test 10,000 < 5,000 fails and the cached value is returned.
                if (m_lastInternetCheckTickCount < (Environment.TickCount & int.MaxValue) - 60 * 1000)
                {
                    // recheck internet every 60 seconds!
                    m_lastInternetCheckTickCount = (Environment.TickCount & int.MaxValue);
                    string latestSoftwareVersion = Shared.GetHttpPage("http://www.updates.example/RAProVersion.aspx?v=" + softwareUpdaterVersion + "&r=" + Environment.TickCount, 3000);
                    // Any non-empty reply counts as reachable, whatever its content.
                    if (latestSoftwareVersion.Length == 0)
                    {
                        m_internetIsAvailable = false;
                    }
                    else
                    {
                        m_internetIsAvailable = true;
                    }
                }

                return m_internetIsAvailable;
            }
            catch
            {
            }
            // Reached only when something above threw, which is reported as unreachable.
            return false;
        }

        public static void DoUpdateCheck()
        {
            // All exceptions are swallowed, so a failed check leaves the flag false and nothing is
            // reported.
            try
            {
                Trace.WriteLine("Starting Update Check");
                m_updateIsAvailable = false;

                // Get Latest Version....
                string latestSoftwareVersion = Shared.GetHttpPage("http://www.updates.example/RAProVersion.aspx?v=" + softwareUpdaterVersion + "&r=" + Environment.TickCount,3000);

                Trace.WriteLine("Software Updater Version is " + softwareUpdaterVersion);
                Trace.WriteLine("Latest Version is " + latestSoftwareVersion);

                // A reply shorter than two characters, including an empty one, ends the check with
                // the flag still false.
                if (latestSoftwareVersion.Length < 2)
                {
                    // most likely offline....
                    return;
                }

                // Get Current Version
                string currentSoftwareVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                Trace.WriteLine("Current Software Version is " + currentSoftwareVersion);

                // Compare versions
                if (Shared.compareVersionStrings(currentSoftwareVersion, latestSoftwareVersion) == -1)
                {
                    m_updateIsAvailable = true;
                }

            }
            catch
            {
            }
        }
    }
}
