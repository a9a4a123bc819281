/*
 * Runs three background worker threads that keep this workstation in step with a shared database
 * and with remote web services, plus a camera controller with its own thread. The main loop polls
 * every five seconds: for each data area it compares a stored version stamp with
 * Shared.versionStamp, queries rows whose versionid is newer and that came from other sessions,
 * then reloads caches or sets dirty flags and moves the stamp forward. On every seventh pass with
 * the database up it probes for internet access. The upload loop refreshes the edge member file
 * once, then uploads the ropings the server asks for whenever the current database file name
 * changes. The video loop keeps an MJPEG stream open while the camera is enabled, and Camera plays
 * back character-coded pan, tilt and zoom sequences as HTTP commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Data.Common;
using System.Windows.Forms;
using System.Net;
using ICSharpCode.SharpZipLib.Zip;

namespace IxveNo.classes
{
    class BackgroundProcessing
    {
        /// <summary>
        /// Poll interval of the main loop in seconds; it is slept in one-second steps so an exit
        /// request is seen within about a second.
        /// </summary>
        private static int m_secondsDelayBetweenProcessing = 5;
        /// <summary>
        /// Poll interval of the upload loop in seconds, slept in one-second steps like the main
        /// loop.
        /// </summary>
        private static int m_secondsDelayBetweenUploadProcessing = 30;
        /// <summary>
        /// Stop flag shared by the worker loops, ProcessFrameCallback and the download handlers.
        /// EndProcessing sets it.
        /// </summary>
        private static bool m_wantToExit = false;
        /// <summary>
        /// Main polling thread. A non-null value is also what makes StartProcessing a no-op.
        /// </summary>
        private static Thread m_thread = null;
        private static Thread m_videoThread = null;
        private static Thread m_uploadThread = null;
        /// <summary>
        /// Serializes most stamp-reading queries against the Update*Stamp setters so that a stamp
        /// can't change between building a query and storing the new value.
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// Last version stamp handled per data area. A check returns only rows with versionid
        /// greater than the stamp, then sets the stamp to the current value. Example: stamp 40 and
        /// current 45 selects versionid 41 and up, and the stamp becomes 45.
        /// </summary>
        static private int m_versionCowboyCache = 0;
        static private int m_versionRopingTab = 0;
        static private int m_versionTeams = 0;
        static private int m_versionRopers = 0;
        static private int m_versionVariables = 0;
        static private int m_versionRuns = 0;
        static private int m_versionLiveData = 0;
        static private int m_versionLiveDataTeamList = 0;

        /// <summary>
        /// Percent done of the running edge download, 0 to 100. The progress handler writes it
        /// through Interlocked, and it goes back to 0 on completion.
        /// </summary>
        static public int edgeDownloadPercent = 0;
        /// <summary>
        /// Set when a download ends with an error or a cancellation. DoEdgeFileDownloading checks
        /// it before the new file replaces the live one.
        /// </summary>
        private static bool m_edgeDownloadFailed = false;

        public static bool wantToExit
        {
            get { return m_wantToExit; }
            set { m_wantToExit = value; }
        }
        
        /// <summary>
        /// Stamps are set to the current value before the threads start, so rows that already exist
        /// at startup are not treated as changes. Only EndProcessing clears m_thread, so a repeat
        /// call while running does nothing.
        /// </summary>
        public static void StartProcessing()
        {
            if (m_thread != null) return;
            UpdateAllVersionStamps();
            m_thread = new Thread(DoProcessing);
            m_videoThread = new Thread(DoVideoProcessing);
            m_uploadThread = new Thread(DoUploadProcessing);
            m_thread.Start();
            m_videoThread.Start();
            m_uploadThread.Start();
        }

        /// <summary>
        /// Waits up to 60 seconds for each thread. Handles are cleared even if a thread has not
        /// finished in that time. It returns at once if an exit was already requested or nothing
        /// was started.
        /// </summary>
        public static void EndProcessing()
        {
            if (m_wantToExit) return;
            if (m_thread == null) return;
            m_wantToExit = true;
            m_thread.Join(60000);
            if (m_videoThread != null) m_videoThread.Join(60000);
            if (m_uploadThread != null) m_uploadThread.Join(60000);
            m_thread = null;
            m_videoThread = null;
            m_uploadThread = null;
        }
        
        /* Video section */
        private static MjpegDecoder _mjpeg;
        private static bool m_resetVideo = false;

        /// <summary>
        /// Only raises a flag. The next frame then makes ProcessFrameCallback return false, and
        /// DoVideoProcessing leaves its one-second wait, stops the stream and opens a new one with
        /// the current settings.
        /// </summary>
        public static void ResetVideo()
        {
            m_resetVideo = true;
        }

        /// <summary>
        /// Called for each decoded frame. The return value tells the decoder whether to go on. The
        /// frame is stored only while recording with an open store, and it is shown only while the
        /// watch form is visible.
        /// </summary>
        public static bool ProcessFrameCallback(byte[] frame)
        {
            if (AppInfo.recordingVideo)
            {
                if (AppInfo.frameStore != null)
                {
                    AppInfo.frameStore.AddFrame(frame);
                }
            }
            if (AppInfo.watchVideoForm != null && AppInfo.watchVideoForm.Visible)
            {
                // BeginInvoke queues showLive on the form's UI thread without waiting, so the
                // decoding thread is not held up by the UI.
                AppInfo.watchVideoForm.BeginInvoke(AppInfo.watchVideoForm.showLive, new Object[] { frame});
            }
            if (m_resetVideo || m_wantToExit) return false;
            return true;
        }

        /* End Video section */


        public static void UpdateAllVersionStamps()
        {
            int vs = Shared.versionStamp; //Could have time passed between these ops - not a problem-
            m_versionCowboyCache = vs;
            m_versionRopingTab = vs;
            m_versionTeams = vs;
            m_versionRopers = vs;
            m_versionVariables = vs;
            m_versionRuns = vs;
            m_versionLiveData = vs;
            m_versionLiveDataTeamList = vs;
        }

        /// <summary>
        /// Sends the file as an upload with the roping details in the query string. It returns true
        /// only when the reply body is exactly "ok". Any other reply, or any exception such as a
        /// network failure, is logged and gives false.
        /// </summary>
        public static bool UploadEntireRoping(string filename, RopingUploadInfo rui)
        {
            try
            {
                string sURL;

                sURL = "http://" + Shared.myRopingBaseUrl + "/ropingupload";

                WebClient wc = new WebClient();
                System.Collections.Specialized.NameValueCollection qs = new System.Collections.Specialized.NameValueCollection();
                qs.Add("assocUniqueId", rui.assocUniqueId);
                qs.Add("cowboyCount", rui.cowboyCount.ToString());
                // Free-text fields are URL-encoded here. Ids, counts and the date go in as they
                // are.
                qs.Add("producerName", System.Web.HttpUtility.UrlEncode(rui.producerName));
                qs.Add("ropingSeriesTitle", System.Web.HttpUtility.UrlEncode(rui.ropingSeriesTitle));
                qs.Add("ropingUniqueId", rui.ropingUniqueId);
                qs.Add("startDate", rui.startDate.ToString("yyyy-MM-dd"));
                qs.Add("teamCount", rui.teamCount.ToString());
                qs.Add("ropingTitle", System.Web.HttpUtility.UrlEncode(rui.ropingTitle));
                qs.Add("computerFingerprint", System.Web.HttpUtility.UrlEncode(rui.computerFingerprint));
                qs.Add("computerRegistration", System.Web.HttpUtility.UrlEncode(rui.computerRegistration));
                qs.Add("runs", rui.runs.ToString());
                // Upload protocol version. SendTheUploads also sets rui.version to 3 and sends
                // version=3 with its id check.
                qs.Add("version", "3");
                
                wc.QueryString = qs;

                byte[] b = wc.UploadFile(sURL, filename);
                string strReturn = System.Text.Encoding.ASCII.GetString(b);
                if (strReturn == "ok") return true;
                Shared.StatLog("Unable to upload roping info: " + strReturn);
            }
            catch (Exception e)
            {
            	Shared.StatLog("Unable to upload",e);	
            }
            return false;
        }

        /// <summary>
        /// Marks cowboy data as handled up to now, so the next poll skips rows up to this stamp. It
        /// takes lockObj so it cannot interleave with UpdateCowboyCache reading the same stamp.
        /// </summary>
        public static void UpdateCowboyStamp()
        {
            lock (lockObj)
            {
                m_versionCowboyCache = Shared.versionStamp;
            }
        }

        /// <summary>
        /// Same pattern for teams. The next SetTeamsAreDirtyFlag pass ignores changes up to the
        /// current stamp.
        /// </summary>
        public static void UpdateTeamsStamp()
        {
            lock (lockObj)
            {
                m_versionTeams = Shared.versionStamp;
            }
        }

        /// <summary>
        /// Same pattern for the roper (enroll) check in SetRoperListIsDirtyFlag.
        /// </summary>
        public static void UpdateRopersStamp()
        {
            lock (lockObj)
            {
                m_versionRopers = Shared.versionStamp;
            }
        }

        /// <summary>
        /// Same pattern for the settings check in UpdateVariables.
        /// </summary>
        public static void UpdateVariablesStamp()
        {
            lock (lockObj)
            {
                m_versionVariables = Shared.versionStamp;
            }
        }

        /// <summary>
        /// Same pattern for the CurrentWatch live-data post. The team-list stamp is left as it is.
        /// </summary>
        public static void UpdateLiveDataStamp()
        {
            lock (lockObj)
            {
                m_versionLiveData = Shared.versionStamp;
            }
        }

        /// <summary>
        /// Main polling loop. Each pass runs every change check in a fixed order, then sleeps.
        /// </summary>
        private static void DoProcessing()
        {
            m_wantToExit = false;
            int connectedCallCounter = 0;
            while (!m_wantToExit)
            {
                // While the database service is down, the whole pass is skipped and no stamp
                // moves, so changes made meanwhile are found once it is back.
                if (!AppInfo.databaseServiceIsDown)
                {
                    UpdateVariables();
                    UpdateCowboyCache();
                    UpdateRopingTab();
                    SetTeamsAreDirtyFlag();
                    SetRoperListIsDirtyFlag();
                    UpdateRuns();
                    UpdateLiveEventData();
                    // Only passes with the database up count. The counter reaches 7 on the seventh
                    // such pass and then resets, so with the 5-second delay the check runs about
                    // every 35 seconds plus query time.
                    if (++connectedCallCounter > 6)
                    {
                        connectedCallCounter = 0;
                        Upgrades.SetInternetAvailable(BackgroundCheckForInternet());
                    }
                }
                int loop;
                // One-second steps stop the loop within about a second of an exit request instead
                // of after the full delay.
                for (loop = 0; !m_wantToExit && loop < m_secondsDelayBetweenProcessing; loop++ )
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Online means the version page returned any non-empty text within 3 seconds. Any
        /// exception counts as offline. Environment.TickCount makes each request URL different.
        /// </summary>
        public static bool BackgroundCheckForInternet()
        {
            try
            {
                string sURL;

                sURL = "http://www.vendor-updates.example/RAProVersion.aspx?v=" + Upgrades.softwareUpdaterVersion + "&r=" + Environment.TickCount;

                string s = Shared.GetHttpPage(sURL, 3000);
                if (s.Length > 0) return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string when it finishes or when an exit is requested before it starts,
        /// "needstoexit" if an exit shows up inside the id loop, and an error message otherwise. It
        /// sends the server a list of local child ropings with their round counts. For each id the
        /// server sends back, it builds the XML, writes it to a temporary file, uploads it and
        /// deletes the file.
        /// </summary>
        public static string SendTheUploads()
        {
            string resp = "";
            if (!Upgrades.InternetIsAvailable(false))
            {
                return "No internet connection available";
            }
            Shared.StatLog("ICA: true");
            if (m_wantToExit) return resp;
            
            try
            {
                try
                {
                    // Creates the uprope folder in the parent directory of AppInfo.programFolder.
                    // A failure here is ignored, and any later write error is caught per roping
                    // below.
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(AppInfo.programFolder), "uprope"));
                }
                catch
                {
                }

                DbDataReader r;
                StringBuilder sb = new StringBuilder();
                // Only ropings with a nonzero PARENTID are listed, grouped by uniqueid with their
                // number of rounds.
                r = Shared.SQLReader("select r.uniqueid, count(d.round) as rounds from ropings r join rounds d on r.id=d.ropingid where r.PARENTID<>0 group by r.uniqueid");
                while (r.Read())
                {
                    // Each entry is "|id,rounds" with dashes removed from the id. Example: a
                    // dashed id with 3 rounds becomes "|" followed by the id without dashes, then
                    // ",3". The leading bar is cut off by Substring(1) below.
                    sb.AppendFormat("|{0},{1}", r.GetString(0).Replace("-", ""), r.GetInt32(1));
                }
                r.Close();

                if (sb.Length > 0 && !m_wantToExit)
                {
                    // The server answers within 30 seconds, and extraValues holds the ids it wants
                    // uploaded. If the call fails, nothing is uploaded and resp stays empty.
                    TSApiResponse tsr = TSApi.Exec("checkropinguploadids", "version=3&ids="+System.Web.HttpUtility.UrlEncode(sb.ToString().Substring(1)), 30000);
                    if (tsr.success)
                    {
                        if (tsr.extraValues.Count > 0)
                        {
                            foreach (string s in tsr.extraValues)
                            {
                                if (m_wantToExit) return "needstoexit";
                                // The id may come back without dashes. The lookup is tried as
                                // given first, then with the dashed form from Guid.ToString. A
                                // value that is not a GUID makes the Guid constructor throw, which
                                // ends the whole batch through the outer catch.
                                int ropingId = Shared.SQLQueryForInt("select id from ropings where uniqueid=" + Shared.SQ(s));
                                if (ropingId == 0)
                                {
                                    ropingId = Shared.SQLQueryForInt("select id from ropings where uniqueid=" + Shared.SQ(new Guid(s).ToString()));
                                }
                                if (ropingId != 0)
                                {
                                    RopingUploadInfo rui = GenericRoping.CreateRopingXMLData(ropingId);
                                    rui.version = 3;
                                    if (m_wantToExit) return "needstoexit";
                                    // Ropings whose XML comes out empty are skipped without a
                                    // message.
                                    if (rui.uploadXml.Length > 0)
                                    {
                                        try
                                        {
                                            string upDir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(AppInfo.programFolder), "uprope");
                                            string s2 = System.IO.Path.Combine(upDir, s + ".xml");
                                            // The resolved file path has to sit directly in upDir.
                                            // An id containing separators or ".." would resolve
                                            // elsewhere, so it is logged and skipped.
                                            if (!string.Equals(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(s2)), System.IO.Path.GetFullPath(upDir), StringComparison.OrdinalIgnoreCase))
                                            {
                                                Shared.StatLog("Invalid upload id: " + s);
                                                continue;
                                            }
                                            System.IO.File.WriteAllText(s2, rui.uploadXml);
                                            // The upload result is not checked. The temporary file
                                            // is deleted either way, and UploadEntireRoping logs
                                            // its own failures.
                                            UploadEntireRoping(s2, rui);
                                            System.IO.File.Delete(s2);
                                        }
                                        catch (Exception e)
                                        {
                                            // A failure on one roping sets resp but does not stop
                                            // the loop, so later ids are still tried.
                                            resp="Error building upload output";
                                            Shared.StatLog("Error outputing upload", e);
                                        }
                                        
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                resp = "Unable to complete the upload.";
                Shared.StatLog("Error Starting uproc", e2);
            }
            Shared.StatLog("UProc Finished");
            return resp;
        }

        /// <summary>
        /// Waits 5 seconds after start, refreshes the edge file once if the internet is available,
        /// then polls every 30 seconds. lastDir starts at the current value, so an upload runs only
        /// after AppInfo.currentDatabaseFilename changes, not at startup.
        /// </summary>
        private static void DoUploadProcessing()
        {
            string lastDir;
            for (int loop = 0; loop < 5; loop++)
            {
            	if (m_wantToExit) return;
            	Thread.Sleep(1000);
            }
            if (Upgrades.InternetIsAvailable(false) && !m_wantToExit)
            {
                DoEdgeFileDownloading();
            }
            lastDir = AppInfo.currentDatabaseFilename;
            while (!m_wantToExit)
            {
                string curDir = AppInfo.currentDatabaseFilename;
                if (curDir != lastDir && !AppInfo.databaseServiceIsDown)
                {
                    lastDir = curDir;
                    SendTheUploads();
                }
                for (int loop = 0; !m_wantToExit && loop < m_secondsDelayBetweenUploadProcessing; loop++ )
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Blocks the caller until the download ends. The local lock object is passed as UserState.
        /// Monitor.Wait releases it so that the completion handler, or the progress handler after
        /// an exit request, can take it and call Pulse. After an exit request CancelAsync stops the
        /// transfer.
        /// </summary>
        public static void DownloadEdgeFile(string url, string dest)
        {
            edgeDownloadPercent = 0;
            m_edgeDownloadFailed = false;
            System.Uri uri = new Uri(url);
            using (WebClient c = new WebClient())
            {
                c.DownloadProgressChanged += HandleEdgeDownloadProgress;
                c.DownloadFileCompleted += HandleEdgeDownloadComplete;

                object lockObj = new object();
                lock (lockObj)
                {
                    c.DownloadFileAsync(uri, dest, lockObj);
                    Monitor.Wait(lockObj);
                }
                if (m_wantToExit)
                {
                    c.CancelAsync();
                }
            }

        }

        /// <summary>
        /// Runs when the transfer ends. It records an error or cancellation, logs only errors, and
        /// wakes the waiting DownloadEdgeFile by pulsing the same UserState object.
        /// </summary>
        public static void HandleEdgeDownloadComplete(object sender, AsyncCompletedEventArgs args)
        {
            lock (args.UserState)
            {
                if (args.Error != null || args.Cancelled)
                {
                    m_edgeDownloadFailed = true;
                    if (args.Error != null) Shared.StatLog("Edge file download failed: " + args.Error.Message);
                }
                Monitor.Pulse(args.UserState);
                edgeDownloadPercent = 0;
            }
        }

        /// <summary>
        /// Each progress report either wakes the waiter early once an exit is requested, so the
        /// download can be cancelled, or stores the percentage.
        /// </summary>
        public static void HandleEdgeDownloadProgress(object sender, DownloadProgressChangedEventArgs args)
        {
            if (m_wantToExit)
            {
                lock (args.UserState)
                {
                    Monitor.Pulse(args.UserState);
                }
            }
            else
            {
                System.Threading.Interlocked.Exchange(ref edgeDownloadPercent, args.ProgressPercentage);
            }
        }

        /// <summary>
        /// EdgeMembers.IsUpdateToDate returning -1 is the only case that downloads. The file comes
        /// in as edge$$.upd, is renamed to edge$$.mem, members are unloaded, and then it replaces
        /// edge.mem. The live file is not touched until a download has completed without error.
        /// Other exceptions are logged with their message.
        /// </summary>
        internal static void DoEdgeFileDownloading()
        {
            if (m_wantToExit) return;
            try
            {
                int result = EdgeMembers.IsUpdateToDate();
                if (result == -1)
                {
                    Shared.StatLog("New edge file available");
                    Shared.StatLog("Downloading Edge file");
                    DownloadEdgeFile("http://"+Shared.myRopingBaseUrl+"/edge/LatestFile", System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.upd"));
                    
                    // On exit or failure it returns here, leaving edge.mem and the loaded members
                    // as they are.
                    if (m_wantToExit || m_edgeDownloadFailed) return;
                    if (System.IO.File.Exists(System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.mem")))
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.mem"));
                    }
                    System.IO.File.Move(System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.upd"), System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.mem"));
                    EdgeMembers.Unload();
                    // Errors while swapping in edge.mem are swallowed. If the delete works but the
                    // move fails, edge$$.mem is left behind and edge.mem is absent.
                    try
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(AppInfo.dataFolder, "edge.mem")))
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(AppInfo.dataFolder, "edge.mem"));
                        }
                        System.IO.File.Move(System.IO.Path.Combine(AppInfo.dataFolder, "edge$$.mem"), System.IO.Path.Combine(AppInfo.dataFolder, "edge.mem"));
                    }
                    catch
                    {
                    }
                }
                else
                {
                    Shared.StatLog("No new edge file");
                }
                
            }
            catch (Exception e)
            {
                Shared.StatLog("Unable to download edge file: " + e.Message);
            }
            
        }
        
        /// <summary>
        /// Each outer pass clears the reset flag. With the camera on, it makes a new decoder, opens
        /// a fresh frame store if recording with a file name set, starts the stream, then waits in
        /// one-second steps for a reset or an exit. With the camera off it polls every second. Any
        /// exception ends the video thread with no log.
        /// </summary>
        private static void DoVideoProcessing()
        {
            try
            {
                while (!m_wantToExit)
                {
                    m_resetVideo = false;
                    if (AppInfo.globalSettings.useCamera)
                    {
                        _mjpeg = new MjpegDecoder();
                        if (AppInfo.recordingVideo && AppInfo.videoFilename.Length>0)
                        {
                            if (AppInfo.frameStore != null)
                            {
                                // A store left open from an earlier pass is closed before a new
                                // one replaces it.
                                AppInfo.frameStore.Close();
                            }
                            AppInfo.frameStore = new FrameStore(AppInfo.videoFilename, 1000, Camera.maxFramesPerSecond);
                            AppInfo.frameStore.Reopen();
                        }
                        // The requested frame rate is Camera.maxFramesPerSecond, the same value
                        // given to FrameStore above.
                        Uri uri = new Uri("http://" + AppInfo.camera.cameraIp + "/axis-cgi/mjpg/video.cgi?compression=30&fps=" + Camera.maxFramesPerSecond + "&resolution=704x480");
                        _mjpeg.totalSize = 0; // Total size of data received - used for FPS calculation.
                        // Camera credentials come from the cameraUser and cameraPassword app
                        // settings. ParseStreamCallback is where decoded frames go on to
                        // ProcessFrameCallback.
                        _mjpeg.ParseStreamCallback(uri, System.Configuration.ConfigurationSettings.AppSettings["cameraUser"], System.Configuration.ConfigurationSettings.AppSettings["cameraPassword"]);
                        while (!m_resetVideo && !m_wantToExit)
                        {
                            Thread.Sleep(1000);
                        }
                        _mjpeg.StopStream();
                        if (AppInfo.recordingVideo)
                        {
                            if (AppInfo.frameStore != null)
                            {
                                // The store is ended, closed and set to null, so
                                // ProcessFrameCallback stops writing frames into it.
                                AppInfo.frameStore.EndRun();
                                AppInfo.frameStore.Close();
                                AppInfo.frameStore = null;
                            }
                        }

                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception)
            {
            }
        
       }
        
        /// <summary>
        /// Reloads round times that other sessions changed for the open roping. The (teamid, round)
        /// pairs are gathered under the lock and loaded after it is released, so LoadSingleTime
        /// runs without holding lockObj.
        /// </summary>
        private static void UpdateRuns()
        {
            if (AppInfo.roping == null || !AppInfo.roping.isOpen) return;

            int ivs = Shared.versionStamp;
            if (ivs > m_versionRuns)
            {
                List<KeyValuePair<int,int>> tempRounds = new List<KeyValuePair<int,int>>();
                lock (lockObj)
                {
                    // sessionid<>AppInfo.sessionId leaves out this session's own writes, which are
                    // already in memory.
                    DbDataReader r = Shared.SQLReader("select teamid,round from rounds where ropingid=" + AppInfo.roping.id + " and versionid>" + m_versionRuns + " and sessionid<>" + AppInfo.sessionId);
                    m_versionRuns = ivs;
                    while (r.Read())
                    {
                        try
                        {
                            // A row whose columns can't be read as integers is skipped, and the
                            // rest are still read.
                            tempRounds.Add(new KeyValuePair<int,int>(r.GetInt32(0), r.GetInt32(1)));
                        }
                        catch
                        {
                        }
                    }
                    r.Close();
                }
                foreach (KeyValuePair<int, int> pair in tempRounds)
                {
                    AppInfo.roping.master.LoadSingleTime(AppInfo.roping.id, pair.Key, pair.Value);
                }
                // The flag is set only when at least one time was loaded.
                if (tempRounds.Count > 0)
                {
                    AppInfo.roping.roundTimesHaveChanged = true;
                }
            }
        }

        /// <summary>
        /// Two independent checks, for CurrentWatch and for CurrentWatchTeamList. Both old stamps
        /// are read before either is updated. Each changed row is posted separately with an 8.5
        /// second timeout, and errors are logged per row. The stamp is moved before posting, so a
        /// failed post is not retried until that row changes again.
        /// </summary>
        private static void UpdateLiveEventData()
        {
            int ivs = Shared.versionStamp;
            int oldver = m_versionLiveData;
            int oldver2 = m_versionLiveDataTeamList;
            if (ivs > oldver && AppInfo.roping != null && AppInfo.roping.@var.buildRSS)
            {
                lock (lockObj)
                {
                    m_versionLiveData = ivs;
                    DbDataReader r2 = Shared.SQLReader("select id from settings where name='CurrentWatch' and versionid>" + oldver);
                    while (r2.Read())
                    {
                        try
                        {
                            WatchInfo wi = new WatchInfo(r2.GetInt32(0), true);
                            // The rand value gives each post body a different value.
                            string data = "id=" + wi.ropingUniqueId + "&title=" + System.Web.HttpUtility.UrlEncode(wi.ropingTitle) + "&producerName=" + System.Web.HttpUtility.UrlEncode(wi.producerName) + "&data=" + System.Web.HttpUtility.UrlEncode(wi.ToXML()) + "&rand=" + Environment.TickCount;
                            Shared.PostHttpPage("http://" + Shared.myRopingBaseUrl + "/Live/UpdateLiveRopingData", data, 8500);
                        }
                        catch (Exception e)
                        {
                            Shared.StatLog("Error posting live data", e);
                        }
                    }
                    r2.Close();
                }
            }
            if (ivs > oldver2 && AppInfo.roping != null && AppInfo.roping.@var.buildRSS)
            {
                lock (lockObj)
                {
                    m_versionLiveDataTeamList = ivs;
                    DbDataReader r2 = Shared.SQLReader("select id from settings where name='CurrentWatchTeamList' and versionid>" + oldver2);
                    while (r2.Read())
                    {
                        try
                        {
                            // An empty team list is not posted, but the stamp has already moved
                            // past it.
                            string tlist = Setting.LoadSetting(r2.GetInt32(0), "CurrentWatchTeamList", "");
                            if (tlist.Length > 0)
                            {
                                WatchInfo wi = new WatchInfo(r2.GetInt32(0), true);
                                string data = "id=" + wi.ropingUniqueId + "&title=" + System.Web.HttpUtility.UrlEncode(wi.ropingTitle) + "&producerName=" + System.Web.HttpUtility.UrlEncode(wi.producerName) + "&data=" + System.Web.HttpUtility.UrlEncode(tlist) + "&rand=" + Environment.TickCount;
                                Shared.PostHttpPage("http://" + Shared.myRopingBaseUrl + "/Live/UpdateLiveRopingDataTeamList", data, 8500);
                            }
                        }
                        catch (Exception e)
                        {
                            Shared.StatLog("Error posting live team data", e);
                        }
                    }
                    r2.Close();
                }
            }
        }

        /// <summary>
        /// An existence check: "first 1" limits the result to one row. When any settings row with
        /// the roping's id was changed by another session, the variables are reloaded once, outside
        /// the lock.
        /// </summary>
        private static void UpdateVariables()
        {
            if (AppInfo.roping == null || !AppInfo.roping.isOpen) return;

            int ivs = Shared.versionStamp;
            bool r = false;
            if (ivs > m_versionVariables)
            {
                lock (lockObj)
                {
                    DbDataReader r2 = Shared.SQLReader("select first 1 id from settings where id=" + AppInfo.roping.id + " and versionid>" + m_versionVariables+ " and sessionId<>" + AppInfo.sessionId);
                    m_versionVariables = ivs;
                    if (r2.Read())
                    {
                        r = true;
                    }
                    r2.Close();
                }
            }
            if (r)
            {
                AppInfo.roping.ReloadVariables();
            }
        }

        /// <summary>
        /// Runs without lockObj and regardless of whether a roping is open. If another session
        /// changed any roping row, Invoke runs LoadRopingsGrid on the UI thread and this thread
        /// waits until it finishes.
        /// </summary>
        private static void UpdateRopingTab()
        {
            int ivs=Shared.versionStamp;
            if (ivs > m_versionRopingTab)
            {
                bool r = false;
                DbDataReader r2 = Shared.SQLReader("select first 1 id from ropings where versionid>" + m_versionRopingTab+" and sessionid<>"+AppInfo.sessionId);
                if (r2.Read()) r = true;
                r2.Close();
                m_versionRopingTab = ivs;
                if (AppInfo.mainForm != null & r)
                {
                    AppInfo.mainForm.Invoke(new MethodInvoker(AppInfo.mainForm.LoadRopingsGrid));
                }
            }
        }

        /// <summary>
        /// Refreshes the cache for every active cowboy changed since the stamp. There is no session
        /// filter here, so this session's own changes are included too. A failure on one cowboy is
        /// ignored and the rest continue.
        /// </summary>
        public static void UpdateCowboyCache()
        {
            lock (lockObj)
            {
                DbDataReader cowboy = Shared.SQLReader("select cowboyid from cowboy where versionid>"+m_versionCowboyCache+" and status=" + Cowboy.STATUS_ACTIVE);
                m_versionCowboyCache = Shared.versionStamp;
                while (cowboy.Read())
                {
                    try
                    {
                        Cowboy.UpdateCacheFromDatabase(cowboy.GetInt32(0));
                    }
                    catch
                    {
                    }
                }
                cowboy.Close();
            }
        }

        /// <summary>
        /// Only the first changed team row is read. teamsAreDirty receives the previous stamp
        /// value, not a boolean. Because rows are ordered by arranged ascending, the arranged flag
        /// is set only if the smallest changed arranged value is above 0. Example: changed rows
        /// with arranged 0 and 3 leave arrangedTeamsAreDirty unchanged.
        /// </summary>
        public static void SetTeamsAreDirtyFlag()
        {
            if (AppInfo.roping == null || !AppInfo.roping.isOpen) return;

            lock (lockObj)
            {
                int oldvs = m_versionTeams;
                FirebirdSql.Data.FirebirdClient.FbDataReader r3 = Shared.SQLReader("select first 1 teamid,arranged from teams where ropingid=" + AppInfo.roping.id + " and versionid>" + m_versionTeams + " and sessionid<>" + AppInfo.sessionId + " order by arranged");
                m_versionTeams = Shared.versionStamp;
                if (r3.Read())
                {
                    AppInfo.roping.teamsAreDirty = oldvs;
                    if (r3.GetInt32(1) > 0) AppInfo.roping.arrangedTeamsAreDirty = true;
                }
                r3.Close();
            }
        }

        /// <summary>
        /// Sets roperListIsDirty if any enrollment row for the open roping was changed by another
        /// session since the stamp.
        /// </summary>
        public static void SetRoperListIsDirtyFlag()
        {
            if (AppInfo.roping == null || !AppInfo.roping.isOpen) return;

            lock (lockObj)
            {
                DbDataReader r3 = Shared.SQLReader("select first 1 cowboyid from enroll where ropingid=" + AppInfo.roping.id + " and versionid>" + m_versionRopers +" and sessionid<>"+AppInfo.sessionId);
                m_versionRopers = Shared.versionStamp;
                if (r3.Read())
                {
                    AppInfo.roping.roperListIsDirty = true;
                }
                r3.Close();
            }
        }

    }

    /// <summary>
    /// The panning thread and its state are static. Each constructor call starts the thread, and
    /// the thread sends its commands through AppInfo.camera rather than through the instance that
    /// started it.
    /// </summary>
    public class Camera
    {
        private string m_cameraIp = "192.168.0.90";
        private MjpegDecoder m_mjpeg = new MjpegDecoder();
        private static bool m_wantToExit = false;
        private static Thread m_thread = null;

        /// <summary>
        /// The sequence being played and the position of the next character. Both are reset when
        /// the sequence ends or is stopped.
        /// </summary>
        private static string m_currentPanningSeq = "";
        private static int m_currentPanningIndex = 0;

        /// <summary>
        /// Frame rate used in the stream URL and for FrameStore.
        /// </summary>
        public static int maxFramesPerSecond = 15;

        public Camera() {
            m_thread = new Thread(DoProcessing);
            m_thread.Start();
        }

        public string cameraIp
        {
            get { return m_cameraIp; }
            set { m_cameraIp = value; }
        }

        public MjpegDecoder mjpeg
        {
            get { return m_mjpeg; }
        }

        /// <summary>
        /// Gives the panning thread up to 60 seconds to finish, then clears the handle either way.
        /// </summary>
        public static void EndProcessing()
        {
            if (m_wantToExit) return;
            if (m_thread == null) return;
            m_wantToExit = true;
            m_thread.Join(60000);
            m_thread = null;
        }

        /// <summary>
        /// Sleeps 1 second when the camera is off and 250 ms when there is no sequence. Otherwise
        /// it handles one character per pass. Example "lr": pan left 5, wait 500 ms, pan right 5,
        /// wait 500 ms; then the index 2 is past the last position 1, so the sequence is cleared.
        /// </summary>
        private static void DoProcessing()
        {
            try
            {
                while (!m_wantToExit)
                {
                    if (!AppInfo.globalSettings.useCamera) {
                        Thread.Sleep(1000);
                    } else if (m_currentPanningSeq.Length < 1) {
                        Thread.Sleep(250);
                    } else
                    {
                        // The sequence is read once so the length check and the character lookup
                        // in this pass use the same string, even if RunPanningSequence replaces it
                        // meanwhile.
                        string s = m_currentPanningSeq;
                        if (m_currentPanningIndex > s.Length-1)
                        {
                            m_currentPanningIndex = 0;
                            m_currentPanningSeq = "";
                        } else
                        {
                            /* s is a sequence list of l=pan left, r=pan right, u=up, d=down, numbers = wait x .1 second */
                            if (char.IsDigit(s[m_currentPanningIndex]))
                            {
                                int amountToWait = 100;
                                // The wait is 100 ms times the value Shared.Nzn returns for the
                                // digit character.
                                Thread.Sleep(amountToWait * Shared.Nzn(s[m_currentPanningIndex].ToString(), 0));
                                m_currentPanningIndex++;
                            } else
                            {
                                // Besides the letters named above: R pans right 15, i zooms in
                                // 1000, o and O zoom out 200 and 5000, A and B go to the turn and
                                // wide presets, and s sends a continuous zoom with 0. Any other
                                // character sends nothing but still costs the 500 ms pause.
                                switch (s[m_currentPanningIndex])
                                {
                                    case 'l':
                                        AppInfo.camera.PanLeft(5);
                                        break;
                                    case 'r':
                                        AppInfo.camera.PanRight(5);
                                        break;
                                    case 'R':
                                        AppInfo.camera.PanRight(15);
                                        break;
                                    case 'u':
                                        AppInfo.camera.PanUp(5);
                                        break;
                                    case 'd':
                                        AppInfo.camera.PanDown(5);
                                        break;
                                    case 'i':
                                        AppInfo.camera.ZoomIn(1000);
                                        break;
                                    case 'A':
                                        AppInfo.camera.MoveTo("turn");
                                        break;
                                    case 'B':
                                        AppInfo.camera.MoveTo("wide");
                                        break;
                                    case 'o':
                                        AppInfo.camera.ZoomOut(200);
                                        break;
                                    case 'O':
                                        AppInfo.camera.ZoomOut(5000);
                                        break;
                                    case 's':
                                        AppInfo.camera.ContinuousZoomOut(0);
                                        break;
                                }
                                Thread.Sleep(500);
                                m_currentPanningIndex++;
                            } 
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the panning thread. LogIt has an empty body, so the message
                // goes nowhere.
                LogIt(e.Message);
            }
        }

        /// <summary>
        /// Replaces any running sequence and restarts at its first character. The default empty
        /// string leaves the thread idle.
        /// </summary>
        public void RunPanningSequence(string seq="")
        {
            m_currentPanningSeq = seq;
            m_currentPanningIndex = 0;
        }

        public void StopPanningSequence()
        {
            m_currentPanningIndex = 0;
            m_currentPanningSeq = "";
        }

        public void PanLeft(int amount)
        {
            // The minus sign is part of the URL text, so a non-negative amount gives a leftward
            // relative pan. PanDown and ZoomOut build their commands the same way.
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rpan=-"+amount);
        }

        public void PanRight(int amount)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rpan=" + amount);
        }

        public void PanUp(int amount)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rtilt=" + amount);
        }

        public void PanDown(int amount)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rtilt=-" + amount);
        }

        public void ZoomIn(int amount)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rzoom=" + amount);
        }

        public void ZoomOut(int amount)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?rzoom=-" + amount);
        }

        /// <summary>
        /// Zero is sent without a sign, and any other amount is negated. Example: 3 becomes
        /// continouszoommove=-3.
        /// </summary>
        public void ContinuousZoomOut(int amount)
        {
            if (amount == 0) {
                SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?continouszoommove=" + amount);
            } else
            {
                SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?continouszoommove=-" + amount);
            }
        }

        /// <summary>
        /// SetHome, SetWide and SetTurn store the current position under a preset name. MoveTo goes
        /// to such a name, and the A and B sequence characters use turn and wide.
        /// </summary>
        public void SetHome()
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptzconfig.cgi?setserverpresetname=home");
        }

        public void SetWide()
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptzconfig.cgi?setserverpresetname=wide");
        }

        public void SetTurn()
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptzconfig.cgi?setserverpresetname=turn");
        }

        public void MoveTo(string where)
        {
            SendCommandURL("http://" + m_cameraIp + "/axis-cgi/com/ptz.cgi?gotoserverpresetname=" + where);
        }

        /// <summary>
        /// Empty body, so every message passed in is dropped.
        /// </summary>
        public static void LogIt(string message)
        {
        }

        /// <summary>
        /// Sends a GET request with the app-setting credentials and a default timeout of 2000 ms.
        /// It returns the response body, or an empty string on any failure. The callers here ignore
        /// the result.
        /// </summary>
        public string SendCommandURL(string sURL, int timeoutInMS=2000)
        {
            LogIt(sURL);
            string strBuilder = "";
            try
            {
                // Create the request;
                var myRequest = (HttpWebRequest)WebRequest.Create(sURL);
                NetworkCredential netCred = new NetworkCredential(System.Configuration.ConfigurationSettings.AppSettings["cameraUser"], System.Configuration.ConfigurationSettings.AppSettings["cameraPassword"]);
                CredentialCache credCache = new CredentialCache();
                credCache.Add(new Uri(sURL), "Basic", netCred);

                // Assign the network credentials to the request.
                myRequest.Credentials = netCred;

                // Assign the timeout to the request.
                myRequest.Timeout = timeoutInMS;

                // Get the response
                var myResponse = (HttpWebResponse)myRequest.GetResponse();
                // Encoding.Default decodes the reply with the system's default code page.
                StreamReader sr = new StreamReader(myResponse.GetResponseStream(), System.Text.Encoding.Default);
                strBuilder = sr.ReadToEnd();
                LogIt("Data:" + strBuilder);
                sr.Close();

            }
            catch (Exception ex)
            {
                LogIt(ex.Message);
            }
            return strBuilder;
        }



    }



}
