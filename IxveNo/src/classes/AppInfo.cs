/*
 * AppInfo keeps the program's shared static state: the current association and its database file,
 * the loaded roping series and event, open forms, camera and video paths, perform-window layout
 * values, and the checks on the override.sub file. The static constructor runs on first use of any
 * member. It reads the current association through Shared.SQLReaderAssoc, falls back to the
 * default file when the stored one is blank or missing from dataFolder, calls SetActiveDatabase,
 * takes a session id, and builds fresh RopingSeries, GenericRoping and GlobalSettings objects. A
 * later switch runs SwitchToCurrentAssociation, then SwitchRopingDatabases, then
 * SetActiveDatabase, which resets the series and event before the main form is told. The
 * properties here do no locking themselves; lockObj is a shared object that callers can lock on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Diagnostics.Contracts;
using System.IO;
using System.Windows.Forms;

using System.ServiceModel;

namespace IxveNo.classes
{
    public class AppInfo
    {
        public static int maxDemoTeams = 10;
        /// <summary>
        /// Fallback for currentDatabaseFilename when the config key is absent. SetActiveDatabase
        /// overwrites it with only the file-name part of the name it is given.
        /// </summary>
        static string m_currentDatabaseFilename = "ixveno500.fdb";
        /// <summary>
        /// Created on the first read of iniFile and then reused.
        /// </summary>
        static IniFileLight m_iniFile = null;

        static double m_softwareFeePerTeam = 1.0;
        /// <summary>
        /// Null until temporaryRegistrationCode is first read; after that it caches the loaded or
        /// generated code.
        /// </summary>
        static string m_temporaryRegistrationCode = null;

        /// <summary>
        /// Set once in the static constructor from Shared.NextId(), or 0 if that call throws; there
        /// is no setter.
        /// </summary>
        public static int sessionId
        {
            get
            {
                return m_sessionId;
            }
        }

        static int m_sessionId = 0;

        /// <summary>
        /// eventsBeingWatched returns this same list instance, so callers add and remove watch
        /// windows on it directly.
        /// </summary>
        static List<formWatchRoping> m_eventsBeingWatched = new List<formWatchRoping>();
        /// <summary>
        /// Although this is a getter, it has side effects when a perform form is open. It shows a
        /// modal message box, restores the form if it is minimized and brings it to the front
        /// before returning true. A true result means the user has already been told to close the
        /// performance window.
        /// </summary>
        public static bool messageAboutPerforming
        {
            get
            {
                if (performForm == null)
                {
                    return false;
                }
                MessageBox.Show("You must first close the performance window before you can do this.", "You are performing an event right now.");
                if (performForm.WindowState == FormWindowState.Minimized)
                {
                    performForm.WindowState = FormWindowState.Normal;
                }
                performForm.BringToFront();
                return true;
            }
        }
        public static formPerform performForm
        {
            get
            {
                return m_performForm;
            }
            set
            {
                m_performForm = value;
            }
        }
        public static formWatchVideo watchVideoForm
        {
            get
            {
                return m_watchVideoForm;
            }
            set
            {
                m_watchVideoForm = value;
            }
        }
        static formWatchVideo m_watchVideoForm = null;
        public static FrameStore frameStore
        {
            get
            {
                return m_frameStore;
            }
            set
            {
                m_frameStore = value;
            }
        }
        static FrameStore m_frameStore = null;
        /// <summary>
        /// Creates one Camera on first read and returns that same instance afterwards. It depends
        /// on globalSettings, which is only non-null once the static constructor has called
        /// ReloadGlobalSettings.
        /// </summary>
        public static Camera camera
        {
            get
            {
                if (m_camera == null)
                {
                    m_camera = new Camera();
                }
                // Follows the setting, so an address changed in Global Options is used at once.
                m_camera.cameraIp = globalSettings.cameraIp;
                return m_camera;
            }
        }
        static Camera m_camera = null;

        public static bool recordingVideo
        {
            get
            {
                return m_recordingVideo;
            }
            set
            {
                m_recordingVideo = value;
            }
        }
        static bool m_recordingVideo = false;

        public static object lockObj = new object();

        public static List<formWatchRoping> eventsBeingWatched
        {
            get
            {
                return m_eventsBeingWatched;
            }
        }

        /// <summary>
        /// Returns an empty string when no roping is loaded or the loaded one is not open.
        /// Otherwise it creates programFolder\video if needed, so a plain read can touch the disk.
        /// The file is named from roping.uniqueId in "N" format (32 hex digits, no hyphens) with
        /// the .arv extension, so each event maps to one video file.
        /// </summary>
        public static string videoFilename
        {
            get
            {
                if ((roping == null) || (!roping.isOpen))
                {
                    return "";
                }

                string x = Path.Combine(programFolder, "video");
                if (!Directory.Exists(x))
                {
                    Directory.CreateDirectory(x);
                }

                return Path.Combine(programFolder, "video", roping.uniqueId.ToString("N") + ".arv");
            }
        }
        /// <summary>
        /// Raised to true for the duration of SwitchRopingDatabases and cleared in its finally
        /// block, whether the switch succeeds or fails.
        /// </summary>
        static bool m_databaseSerivceIsDown = false;

        /// <summary>
        /// This and the other perform-layout values start at -1, which ClearPerformSettings also
        /// restores. SavePerformSettings and LoadPerformSettings persist them as one group.
        /// </summary>
        public static int performWindowWidth
        {
            get
            {
                return m_performWindowWidth;
            }
            set
            {
                m_performWindowWidth = value;
            }
        }
        public static int performWindowHeight
        {
            get
            {
                return m_performWindowHeight;
            }
            set
            {
                m_performWindowHeight = value;
            }
        }
        /// <summary>
        /// Never returns null: a null backing field is reported as an empty string, so callers can
        /// use string members without checking.
        /// </summary>
        public static string lastTeamEnteredInfo
        {
            get
            {
                if (m_lastTeamEnteredInfo != null)
                {
                    return m_lastTeamEnteredInfo;
                }
                return "";
            }
            set
            {
                m_lastTeamEnteredInfo = value;
            }
        }
        public static Roll currentRolledTeams
        {
            get
            {
                return m_currentRolledTeams;
            }
            set
            {
                m_currentRolledTeams = value;
            }
        }
        public static int performStatsWidth
        {
            get
            {
                return m_performStatsWidth;
            }
            set
            {
                m_performStatsWidth = value;
            }
        }
        public static int performStatsHeight
        {
            get
            {
                return m_performStatsHeight;
            }
            set
            {
                m_performStatsHeight = value;
            }
        }
        public static int performTeamInfoWidth
        {
            get
            {
                return m_performTeamInfoWidth;
            }
            set
            {
                m_performTeamInfoWidth = value;
            }
        }
        public static bool isDemoMode
        {
            get
            {
                return Program.IsDemoMode;
            }
        }
        /// <summary>
        /// Returns the expiry date proven by override.sub in programFolder; it neither checks
        /// whether that date has passed nor uses the hasValidOverrideFile cache. The file is split
        /// on commas. With two parts (date, hash) the expiry is the issue date plus 4 days. With
        /// three parts (date, hash, days) the expiry is the issue date plus the day count, for
        /// example plus 7 when the third part yields 7. Any failure returns the fixed default date
        /// set at the start.
        /// </summary>
        public static DateTime overrideExpiration
        {
            get
            {
                string fn = Path.Combine(programFolder, "override.sub");
                DateTime dtExpiration = new DateTime(2000, 1, 1);
                try
                {
                    if (File.Exists(fn))
                    {
                        System.IO.StreamReader sr = new System.IO.StreamReader(fn);
                        string[] xparts = sr.ReadToEnd().Split(',');
                        sr.Close();
                        string rawKey = "";
                        // The hash key is the machine key once registered; otherwise it is "temp-"
                        // plus the temporary code. Registering the machine or losing the temporary
                        // code therefore stops older files from matching.
                        if (Program.MachineIsRegistered)
                        {
                            rawKey = Program.RawMachineKey;
                        }
                        else
                        {
                            rawKey = "temp-" + temporaryRegistrationCode;
                        }
                        if (xparts.Length == 2)
                        {
                            // ParseExact with MM-dd-yyyy and the invariant culture expects month
                            // first. Any other layout throws, which sends control to the catch
                            // block and deletes the file.
                            DateTime dtOverride = DateTime.ParseExact(xparts[0], "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            // The expected value is the MD5 of the reformatted date, the key and a
                            // fixed suffix, lowercased. A stored hash in uppercase will not
                            // compare equal.
                            string oldOverrride = Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + rawKey + "86.08").ToLower();
                            if (oldOverrride != xparts[1])
                            {
                                throw new Exception("Invalid MAC");
                            }
                            // Because the parsed date has no time part, a file issued today passes
                            // this check; only a later calendar date is rejected.
                            if (dtOverride > DateTime.Now)
                            {
                                throw new Exception("Future issue date");
                            }
                            dtExpiration = dtOverride.AddDays(4);
                        }
                        else if (xparts.Length == 3)
                        {
                            DateTime dtOverride = DateTime.ParseExact(xparts[0], "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            int expirationDays = Shared.Nzn(xparts[2], 0);
                            // The three-part form also puts the day count into the hashed text. It
                            // accepts a hash built either with the machine or temporary key or
                            // with Shared.ropingAssistantProId in its place, and fails only when
                            // both comparisons miss.
                            if ((Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + rawKey + expirationDays + "86.08").ToLower() != xparts[1])
                                && (Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + Shared.ropingAssistantProId + expirationDays + "86.08").ToLower() != xparts[1]))
                            {
                                throw new Exception("Invalid MAC 1");
                            }
                            if (dtOverride > DateTime.Now)
                            {
                                throw new Exception("Future issue date");
                            }
                            dtExpiration = dtOverride.AddDays(expirationDays);
                        }
                        else
                        {
                            throw new Exception("Invalid Parts");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any parse, format or hash failure logs the message and deletes the file, so
                    // an invalid override is dropped rather than checked again on later reads.
                    System.Diagnostics.Trace.WriteLine("Override Exception: " + ex.Message);
                    File.Delete(fn);
                }
                return dtExpiration;
            }
        }

        /// <summary>
        /// Uses the same file format and hash rules as overrideExpiration, and also rejects an
        /// expired file. Once a check succeeds, m_hasValidOverride stays 1 and later reads return
        /// true without opening the file again. While it is 0 or -1, every read rechecks the file.
        /// </summary>
        public static bool hasValidOverrideFile
        {
            get
            {
                if (m_hasValidOverride > 0)
                {
                    return true;
                }
                string fn = Path.Combine(programFolder, "override.sub");
                try
                {
                    if (File.Exists(fn))
                    {
                        System.IO.StreamReader sr = new System.IO.StreamReader(fn);
                        string[] xparts = sr.ReadToEnd().Split(',');
                        sr.Close();
                        string rawKey = "";
                        if (Program.MachineIsRegistered)
                        {
                            rawKey = Program.RawMachineKey;
                        }
                        else
                        {
                            rawKey = "temp-" + temporaryRegistrationCode;
                        }
                        if (xparts.Length == 2)
                        {
                            DateTime dtOverride = DateTime.ParseExact(xparts[0], "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            string oldOverrride = Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + rawKey + "86.08").ToLower();
                            if (oldOverrride != xparts[1])
                            {
                                throw new Exception("Invalid MAC 2");
                            }
                            if (dtOverride > DateTime.Now)
                            {
                                throw new Exception("Future issue date");
                            }
                            // The expiry limit is midnight at the start of the fourth day after
                            // issue. For example, a file issued on day D is valid until day D+4
                            // begins, because DateTime.Now includes the time of day.
                            if (dtOverride.AddDays(4) < DateTime.Now)
                            {
                                throw new Exception("Override expired");
                            }
                            m_hasValidOverride = 1;
                        }
                        else if (xparts.Length == 3)
                        {
                            DateTime dtOverride = DateTime.ParseExact(xparts[0], "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            int expirationDays = Shared.Nzn(xparts[2], 0);
                            if ((Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + rawKey + expirationDays + "86.08").ToLower() != xparts[1])
                                && (Shared.MD5Hash(dtOverride.ToString("MM-dd-yyyy") + Shared.ropingAssistantProId + expirationDays + "86.08").ToLower() != xparts[1]))
                            {
                                throw new Exception("Invalid MAC 3");
                            }
                            if (dtOverride > DateTime.Now)
                            {
                                throw new Exception("Future issue date");
                            }
                            if (dtOverride.AddDays(expirationDays) < DateTime.Now)
                            {
                                throw new Exception("Override expired");
                            }
                            m_hasValidOverride = 1;
                        }
                        else
                        {
                            throw new Exception("Invalid Parts");
                        }
                    }
                    else
                    {
                        // A missing file is recorded as 0, not cached as valid, so a file that
                        // appears later is picked up on the next read.
                        m_hasValidOverride = 0;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    m_hasValidOverride = 0;
                    System.Diagnostics.Trace.WriteLine("Override Exception: " + ex.Message);
                    File.Delete(fn);
                }
                if (m_hasValidOverride > 0)
                {
                    return true;
                }
                return false;
            }
            // Setting true forces the valid state without any file. Setting false stores -1, which
            // the getter treats like 0, so the next read checks the file again.
            set
            {
                if (value == true)
                {
                    m_hasValidOverride = 1;
                }
                else
                {
                    m_hasValidOverride = -1;
                }
            }
        }

        public static int timeEntryTopPos
        {
            get
            {
                return m_timeEntryTopPos;
            }
            set
            {
                m_timeEntryTopPos = value;
            }
        }
        public static int timeEntryLeftPos
        {
            get
            {
                return m_timeEntryLeftPos;
            }
            set
            {
                m_timeEntryLeftPos = value;
            }
        }
        public static int performFontSize
        {
            get
            {
                return m_performFontSize;
            }
            set
            {
                m_performFontSize = value;
            }
        }
        /// <summary>
        /// Created by the field initializer and exposed without a setter, so every caller shares
        /// one NetworkConnection.
        /// </summary>
        public static NetworkConnection networkConnection
        {
            get
            {
                return m_networkConnection;
            }
        }
        public static formTimeEntry currentTimeEntryForm
        {
            get
            {
                return m_currentTimeEntryForm;
            }
            set
            {
                m_currentTimeEntryForm = value;
            }
        }
        public static double softwareFeePerTeam
        {
            get
            {
                return m_softwareFeePerTeam;
            }
            set
            {
                m_softwareFeePerTeam = value;
            }
        }
        
        /// <summary>
        /// Runs the same query as the static constructor: the association whose associd equals the
        /// integer stored under the 'Current Association' setting. It returns true whenever a
        /// reader came back, even if no row matched and nothing was switched. It returns false when
        /// the reader is null or an exception is thrown.
        /// </summary>
        public static bool SwitchToCurrentAssociation()
        {
            try
            {
                FirebirdSql.Data.FirebirdClient.FbDataReader reader = Shared.SQLReaderAssoc("select * from associations where associd in (select CAST (valdata AS Integer) from settings where keydata='Current Association')");
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        SwitchRopingDatabases(reader.GetInt32(reader.GetOrdinal("associd")), reader.GetString(reader.GetOrdinal("title")), reader.GetString(reader.GetOrdinal("filename")));
                    }
                    reader.Close();
                    return true;
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("no active database found");
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Error switching active database: " + ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Updates the existing currentAssociation object in place, so anyone holding a reference
        /// sees the new id, title and file name; uniqueId is left as it was. It needs mainForm to
        /// be set. Any exception is swallowed and gives false, although the fields and active
        /// database may already have changed by then.
        /// </summary>
        public static bool SwitchRopingDatabases(int id, string title, string databaseFilename)
        {
            try
            {
                databaseServiceIsDown = true;
                currentAssociation.id = id;
                currentAssociation.title = title;
                currentAssociation.filename = databaseFilename;
                SetActiveDatabase(databaseFilename);
                mainForm.DataSourceHasChanged();
                return true;
            }
            catch { }
            finally
            {
                databaseServiceIsDown = false;
            }
            return false;
        }
        /// <summary>
        /// On first read it loads the code from scope -1. If that is blank, it generates a new GUID
        /// in "N" format and saves it, so the code stays the same across runs. This value is part
        /// of the override hash key for unregistered machines.
        /// </summary>
        public static string temporaryRegistrationCode
        {
            get
            {
                if (m_temporaryRegistrationCode != null)
                {
                    return m_temporaryRegistrationCode;
                }
                m_temporaryRegistrationCode = Setting.LoadSetting(-1, "Temporary Registration Code", "");
                if (string.IsNullOrEmpty(m_temporaryRegistrationCode))
                {
                    m_temporaryRegistrationCode = Guid.NewGuid().ToString("N");
                    Setting.SaveSetting(-1, "Temporary Registration Code", m_temporaryRegistrationCode);
                }
                return m_temporaryRegistrationCode;
            }
        }
        /// <summary>
        /// Treats curRound as zero-based, so with hmRounds of 3 the short go is round 2. Any
        /// exception, such as a null roping or var, gives false.
        /// </summary>
        public static bool isShortGo
        {
            get
            {
                try
                {
                    return curRound == roping.var.hmRounds - 1;
                }
                catch { }
                return false;
            }
        }

        public static int currentTeamsAvailable
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }
        /// <summary>
        /// The app.config value takes precedence. When that key is set, the file name recorded by
        /// SetActiveDatabase is not what this property returns.
        /// </summary>
        public static string currentDatabaseFilename
        {
            get
            {
                string retval = System.Configuration.ConfigurationManager.AppSettings["currentDatabaseFilename"];
                if (string.IsNullOrEmpty(retval))
                {
                    retval = m_currentDatabaseFilename;
                }
                return retval;
            }
        }
        public static bool databaseServiceIsDown
        {
            get
            {
                return m_databaseSerivceIsDown;
            }
            set
            {
                m_databaseSerivceIsDown = value;
            }
        }
        /// <summary>
        /// Replaced with a new object only in the static constructor; the switch path mutates this
        /// instance.
        /// </summary>
        static AssociationInfo m_currentAssociation = null;
        public static AssociationInfo currentAssociation
        {
            get
            {
                return m_currentAssociation;
            }
            set
            {
                m_currentAssociation = value;
            }
        }
        /// <summary>
        /// Falls back to the full path of the current working directory, and does so on every read.
        /// The result can therefore change if the working directory changes.
        /// </summary>
        public static string programFolder
        {
            get
            {
                string retval = System.Configuration.ConfigurationManager.AppSettings["programfolder"];
                if (string.IsNullOrEmpty(retval))
                {
                    retval = Path.GetFullPath(".");
                }
                return retval;
            }
        }

        /// <summary>
        /// The fallback is the Data folder under the current working directory, resolved on each
        /// read like programFolder.
        /// </summary>
        public static string dataFolder
        {
            get
            {
                string retval = System.Configuration.ConfigurationManager.AppSettings["datafolder"];
                if (string.IsNullOrEmpty(retval))
                {
                    retval = Path.GetFullPath("./Data");
                }
                return retval;
            }
        }

        /// <summary>
        /// The path is fixed from programFolder at the first read; later changes to programFolder
        /// do not move an instance that already exists.
        /// </summary>
        public static IniFileLight iniFile
        {
            get
            {
                if (m_iniFile == null)
                {
                    m_iniFile = new IniFileLight(Path.Combine(programFolder, "ixveno.ini"));
                }
                return m_iniFile;
            }
        }
        public static formMain mainForm
        {
            get
            {
                return m_mainForm;
            }
            set
            {
                m_mainForm = value;
            }
        }

        
        /// <summary>
        /// Read by isShortGo, where it is compared with the last zero-based round index.
        /// </summary>
        public static int curRound
        {
            get
            {
                return m_curRound;
            }
            set
            {
                m_curRound = value;
            }
        }
        public static int curRotation
        {
            get
            {
                return m_curRotation;
            }
            set
            {
                m_curRotation = value;
            }
        }
        public static int gnReportStartTeam
        {
            get
            {
                return m_gnReportStartTeam;
            }
            set
            {
                m_gnReportStartTeam = value;
            }
        }
        public static int gnReportEndTeam
        {
            get
            {
                return m_gnReportEndTeam;
            }
            set
            {
                m_gnReportEndTeam = value;
            }
        }
        public static int gnReportRotation
        {
            get
            {
                return m_gnReportRotation;
            }
            set
            {
                m_gnReportRotation = value;
            }
        }


        public static RopingSeries ropingSeries
        {
            get
            {
                return m_ropingSeries;
            }
            set
            {
                m_ropingSeries = value;
            }
        }
        public static GenericRoping roping
        {
            get
            {
                return m_roping;
            }
            set
            {
                m_roping = value;
            }
        }
        /// <summary>
        /// A direct cast of the current roping. It throws InvalidCastException when the loaded
        /// roping is another type, and returns null when none is loaded. The two properties below
        /// behave the same way.
        /// </summary>
        public static DrawpotRoping drawpotRoping
        {
            get
            {
                return (DrawpotRoping)m_roping;
            }
        }
        public static PickNDrawRoping pickNDrawRoping
        {
            get
            {
                return (PickNDrawRoping)m_roping;
            }
        }
        public static RoundRobinRoping roundRobinRoping
        {
            get
            {
                return (RoundRobinRoping)m_roping;
            }
        }
        /// <summary>
        /// ReloadGlobalSettings replaces the whole object, so code that kept the earlier instance
        /// keeps the earlier values.
        /// </summary>
        public static GlobalSettings globalSettings
        {
            get
            {
                return m_globalSettings;
            }
        }
        static RopingSeries m_ropingSeries = null;
        static GenericRoping m_roping = null;
        static GlobalSettings m_globalSettings = null;

        static formMain m_mainForm = null;
        static formTimeEntry m_currentTimeEntryForm = null;
        static NetworkConnection m_networkConnection = new NetworkConnection();
        static int m_curRound = 0;
        static int m_curRotation = 0;
        static int m_gnReportStartTeam = 0;
        static int m_gnReportEndTeam = 0;
        static int m_gnReportRotation = 0;
        /// <summary>
        /// Three states: 1 means a valid override is cached, 0 means the file was checked and found
        /// missing or invalid, and -1 means not yet checked or cleared by the setter. Only 1 skips
        /// the file check.
        /// </summary>
        static int m_hasValidOverride = -1;
        static Roll m_currentRolledTeams = null;
        static formPerform m_performForm = null;

        static int m_timeEntryTopPos = 0;
        static int m_timeEntryLeftPos = 0;
        static int m_performFontSize = -1;
        static int m_performStatsWidth = -1;
        static int m_performStatsHeight = -1;
        static int m_performTeamInfoWidth = -1;
        static int m_performWindowWidth = -1;
        static int m_performWindowHeight = -1;
        static string m_lastTeamEnteredInfo = null;
        public static string runTrackingSequence = "A9999B";

        /// <summary>
        /// Joins the series title with " -- " and the event title, but only when the event title is
        /// non-empty. For example, "Spring" and "Finals" give "Spring -- Finals", while an empty
        /// event title gives just "Spring".
        /// </summary>
        public static string activeTitle
        {
            get
            {
                return ropingSeries.title + (roping.eventInfo.title.Length > 0 ? " -- " + roping.eventInfo.title : "");
            }
        }
        /// <summary>
        /// Runs once, before any member of AppInfo is first used. A failed association query is
        /// logged and rethrown as a generic exception; the runtime then reports it as a
        /// TypeInitializationException on that access and on any later one. SetActiveDatabase runs
        /// while mainForm is still null, so its title update is skipped here.
        /// </summary>
        static AppInfo()
        {
            m_currentAssociation = new AssociationInfo();
            try
            {
                System.Diagnostics.Trace.WriteLine("Getting association list");
                FirebirdSql.Data.FirebirdClient.FbDataReader reader = Shared.SQLReaderAssoc("select * from associations where associd in (select CAST (valdata AS Integer) from settings where keydata='Current Association')");
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        m_currentAssociation.id = reader.GetInt32(reader.GetOrdinal("associd"));
                        m_currentAssociation.title = reader.GetString(reader.GetOrdinal("title"));
                        m_currentAssociation.filename = reader.GetString(reader.GetOrdinal("filename"));
                        // A blank uniqueid is replaced with a new GUID and written back to the
                        // association row. If reading the column throws, a new GUID is used for
                        // this run only and nothing is saved.
                        try
                        {
                            m_currentAssociation.uniqueId = reader.GetString(reader.GetOrdinal("uniqueid"));
                            if (m_currentAssociation.uniqueId.Length < 1)
                            {
                                m_currentAssociation.uniqueId = Guid.NewGuid().ToString("N");
                                Shared.SQLUpdateAssoc("update associations set uniqueid=" + Shared.SQ(m_currentAssociation.uniqueId) + " where associd=" + m_currentAssociation.id);
                            }
                        }
                        catch
                        {
                            m_currentAssociation.uniqueId = Guid.NewGuid().ToString("N");
                        }
                    }
                    reader.Close();
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("null reader: static AppInfo()");
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("AppInfo constructor exception: " + ex.Message);
                throw new Exception("Cannot continue - contact ARP");
            }
            // Both checks fall back to the default database file: first when the stored name is
            // empty, then when that file is not present in dataFolder.
            if (m_currentAssociation.filename.Length < 1)
            {
                m_currentAssociation.filename = "ixveno500.fdb";
            }
            if (!System.IO.File.Exists(System.IO.Path.Combine(AppInfo.dataFolder, m_currentAssociation.filename)))
            {
                m_currentAssociation.filename = "ixveno500.fdb";
            }
            System.Diagnostics.Trace.WriteLine("Setting Active Database: " + m_currentAssociation.filename);
            SetActiveDatabase(m_currentAssociation.filename);
            try
            {
                m_sessionId = Shared.NextId();
            }
            catch
            {
                m_sessionId = 0;
            }
            System.Diagnostics.Trace.WriteLine("Initializing globals");

            // SetActiveDatabase has already created these objects; they are created again here,
            // and ReloadGlobalSettings then makes globalSettings non-null for the first time.
            m_ropingSeries = new RopingSeries();
            m_roping = new GenericRoping();
            ReloadGlobalSettings();

            System.Diagnostics.Trace.WriteLine("Done with AppInfo constructor");
        }
        public static void ReloadGlobalSettings()
        {
            m_globalSettings = new GlobalSettings();
        }

        /// <summary>
        /// Compares after trimming and lowercasing, and matches only allanix1.fdb through
        /// allanix9.fdb. For example, " ALLANIX3.FDB " returns true, while allanix.fdb and
        /// allanix10.fdb return false.
        /// </summary>
        public static bool isALLANIXDatabase(string filename)
        {
            string x = filename.Trim().ToLower();
            for (int ctr = 1; ctr < 10; ctr++)
            {
                if (x == string.Format("allanix{0}.fdb", ctr))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Computes the index after the stored last index without saving it. It wraps above 9 and
        /// raises anything below 1 to 1. For example, 4 gives 5, 9 gives 1, and 0 gives 1.
        /// </summary>
        public static int NextALLANIXIndex()
        {
            AssocSetting s = new AssocSetting("ALLANIXLastIndex");
            int retval = s.intVal + 1;
            if (retval > 9)
            {
                retval = 1;
            }
            if (retval < 1)
            {
                retval = 1;
            }
            return retval;
        }
        /// <summary>
        /// Returns the stored index unchanged, with no clamping or defaulting.
        /// </summary>
        public static int ALLANIXFileNumber
        {
            get { return new AssocSetting("ALLANIXLastIndex").intVal; }
        }
        /// <summary>
        /// A stored index below 1 is saved as 1 before the name is built, so the stored setting
        /// afterwards names an existing slot.
        /// </summary>
        public static string GetCurrentALLANIXFilename()
        {
            AssocSetting s = new AssocSetting("ALLANIXLastIndex");
            int xval = s.intVal;
            if (xval < 1)
            {
                AssocSetting.SaveSetting("ALLANIXLastIndex", 1);
                xval = 1;
            }
            return string.Format("allanix{0}.fdb", xval);
        }

        /// <summary>
        /// When the stored index is exactly 0, a legacy allanix.fdb, or failing that oldwstr.bak,
        /// is copied to allanix1.fdb and the index is set to 1. The source file is copied, not
        /// moved, so it stays on disk. Any other index deletes every allanix1 to allanix9 file
        /// except the current one. All errors are swallowed.
        /// </summary>
        public static void CleanUpALLANIXData()
        {
            try
            {
                AssocSetting s = new AssocSetting("ALLANIXLastIndex");
                if (s.intVal == 0)
                {
                    bool success = false;
                    if (File.Exists(Path.Combine(dataFolder, "allanix.fdb")))
                    {
                        try
                        {
                            System.Diagnostics.Trace.WriteLine("Found allanix file.  Renaming to allanix1");
                            // File.Copy does not overwrite here, so an existing allanix1.fdb makes
                            // this throw. success then stays false and the backup copy is tried
                            // next.
                            File.Copy(Path.Combine(dataFolder, "allanix.fdb"), Path.Combine(dataFolder, "allanix1.fdb"));
                            success = true;
                            AssocSetting.SaveSetting("ALLANIXLastIndex", 1);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Can't copy allanix file to allanix1");
                            System.Diagnostics.Trace.WriteLine(ex.Message);
                        }
                    }
                    if ((!success) && (File.Exists(Path.Combine(dataFolder, "oldwstr.bak"))))
                    {
                        try
                        {
                            System.Diagnostics.Trace.WriteLine("Found allanix backup file.  Renaming to allanix1");
                            File.Copy(Path.Combine(dataFolder, "oldwstr.bak"), Path.Combine(dataFolder, "allanix1.fdb"));
                            AssocSetting.SaveSetting("ALLANIXLastIndex", 1);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Can't copy allanix backup file to allanix1");
                            System.Diagnostics.Trace.WriteLine(ex.Message);
                        }
                    }
                }
                else
                {
                    for (int ctr = 1; ctr < 10; ctr++)
                    {
                        if (ctr != s.intVal)
                        {
                            try
                            {
                                File.Delete(Path.Combine(dataFolder, "allanix" + ctr.ToString() + ".fdb"));
                            }
                            catch { }
                        }
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// The order matters. The name is saved as given, and the series and event objects are
        /// replaced so nothing loaded from the previous database is kept. The title is refreshed
        /// against those empty objects, only the file-name part is kept in memory, and then the
        /// table and version-stamp updates run.
        /// </summary>
        public static void SetActiveDatabase(string databaseFilename)
        {
            AssocSetting.SaveSetting("LastActiveDatabase", databaseFilename);

            ropingSeries = new RopingSeries();
            roping = new GenericRoping();

            if (mainForm != null)
            {
                mainForm.UpdateActiveTitle();
            }

            m_currentDatabaseFilename = System.IO.Path.GetFileName(databaseFilename);
            Shared.UpdateDatabaseTables();
            BackgroundProcessing.UpdateAllVersionStamps();
        }

        /// <summary>
        /// Writes every layout value at scope -1, including -1 values, so a cleared layout is
        /// stored as cleared.
        /// </summary>
        public static void SavePerformSettings()
        {
            Setting.SaveSetting(-1, "Perform Font Size", performFontSize);
            Setting.SaveSetting(-1, "Perform Stats Height", performStatsHeight);
            Setting.SaveSetting(-1, "Perform Stats Width", performStatsWidth);
            Setting.SaveSetting(-1, "Perform Team Info Width", performTeamInfoWidth);
            Setting.SaveSetting(-1, "Perform Window Height", performWindowHeight);
            Setting.SaveSetting(-1, "Perform Window Width", performWindowWidth);
        }
        /// <summary>
        /// Each current value is passed as the default, so a key that is missing from storage
        /// leaves that value as it was.
        /// </summary>
        public static void LoadPerformSettings()
        {
            performFontSize = Setting.LoadSetting(-1, "Perform Font Size", performFontSize);
            performStatsHeight = Setting.LoadSetting(-1, "Perform Stats Height", performStatsHeight);
            performStatsWidth = Setting.LoadSetting(-1, "Perform Stats Width", performStatsWidth);
            performTeamInfoWidth = Setting.LoadSetting(-1, "Perform Team Info Width", performTeamInfoWidth);
            performWindowHeight = Setting.LoadSetting(-1, "Perform Window Height", performWindowHeight);
            performWindowWidth = Setting.LoadSetting(-1, "Perform Window Width", performWindowWidth);
        }
        /// <summary>
        /// Resets the backing fields directly and then saves them, so the next LoadPerformSettings
        /// also returns -1 for every value.
        /// </summary>
        public static void ClearPerformSettings()
        {
            m_performFontSize = -1;
            m_performStatsWidth = -1;
            m_performStatsHeight = -1;
            m_performTeamInfoWidth = -1;
            m_performWindowWidth = -1;
            m_performWindowHeight = -1;
            SavePerformSettings();
        }
    }
}
