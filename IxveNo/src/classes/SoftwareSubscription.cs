/*
 * Tracks the subscription expiry date and last-used date in a usage file in the program folder,
 * tied to this machine by a fingerprint compared with Shared.ropingAssistantProId. The static
 * constructor loads the file. If it is not valid, the file is renamed with today's date and
 * loading is tried once more, which rebuilds it from historic data. Persist writes a temp file,
 * moves the current file to a backup, then moves the temp file into place, restoring the backup if
 * the last step fails. isCurrent and everHadSubscription read the loaded state.
 */
using System;
using System.IO;

namespace IxveNo.classes
{
    public static class SoftwareSubscription
    {
        public static bool isValid{get;private set;}
        public static DateTime softwareExpirationDate { get; set; }
        public static DateTime dateLastUsed { get; set; }
        public static string computerFingerprint { get; private set; }
        /// <summary>
        /// Cache object handed to DataStore when Load opens the usage file.
        /// </summary>
        private static DataStoreCache dscSubscription = new DataStoreCache(2);
        /// <summary>
        /// Tab-separated record: field 0 is USAGE_VERSION, 1 the last-used time with 12-hour clock
        /// and AM/PM, 2 the expiry date, 3 the fingerprint. Load reads fields 1 to 3 by these
        /// positions.
        /// </summary>
        private static string persistData
        {
            get{
                return string.Format("{0}\t{1}\t{2}\t{3}", USAGE_VERSION, dateLastUsed.ToString("yyyy-MM-dd h:mm tt"), softwareExpirationDate.ToString("yyyy-MM-dd"), computerFingerprint);
            }
        }
        public const int USAGE_VERSION = 1;
        public const string USAGE_FILE = @"usage.mem";
        public const string USAGE_FILE_BACKUP = @"usage.old";
        public const string USAGE_FILE_TEMP = @"usage.$$$";
        /// <summary>
        /// Current only when loaded as valid and now is before midnight after the expiry date, so
        /// the whole expiry day still counts. Any exception is logged and gives false.
        /// </summary>
        public static bool isCurrent
        {
            get
            {
                try
                {
                    if (!isValid) { return false; }
                    if (softwareExpirationDate.AddDays(1) > DateTime.Now) { return true; }
                }
                catch (Exception Ex)
                {
                    Shared.StatLog("IsCurrentException: " + Ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// An expiry of DateTime.MinValue means no expiry was ever found or parsed.
        /// </summary>
        public static bool everHadSubscription
        {
            get
            {
                if (!isValid) { return false; }
                if (softwareExpirationDate != DateTime.MinValue) { return true; }
                return false;
            }
        }
        static SoftwareSubscription()
        {
            Load();
            if (!isValid)
            {
                //could be corruption, so archive file with date and try once more
                try
                {
                    // A same-day archive is deleted first so the rename below does not fail on an
                    // existing file. Both steps ignore errors.
                    File.Delete(Path.Combine(AppInfo.programFolder, "usage." + DateTime.Now.ToString("yyyyMMdd")));
                }
                catch { }
                try
                {
                    File.Move(Path.Combine(AppInfo.programFolder, USAGE_FILE), Path.Combine(AppInfo.programFolder, "usage." + DateTime.Now.ToString("yyyyMMdd")));
                }
                catch { }
                Load();
            }
        }
        /// <summary>
        /// The temp file is written first, so the current file is untouched if writing fails. A
        /// failed move to backup only aborts when the current file still exists; on first use there
        /// is none. Returns true only after the temp file has become the usage file.
        /// </summary>
        public static bool Persist()
        {
            try
            {
                try
                {
                    //write a temporary file with new usage
                    DataStore tmpDs = new DataStore();
                    tmpDs.Create(Path.Combine(AppInfo.programFolder, USAGE_FILE_TEMP));
                    tmpDs.WriteDocument(persistData);
                    tmpDs.Close();
                }
                catch (Exception Ex)
                {
                    Shared.StatLog("Error Persisting DataStore: ", Ex);
                    return false;
                }
                //move existing usage to backup file
                try
                {
                    File.Delete(Path.Combine(AppInfo.programFolder, USAGE_FILE_BACKUP));
                }
                catch { }
                try
                {
                    File.Move(Path.Combine(AppInfo.programFolder, USAGE_FILE), Path.Combine(AppInfo.programFolder, USAGE_FILE_BACKUP));
                }
                catch (Exception Ex)
                {
                    if (File.Exists(Path.Combine(AppInfo.programFolder, USAGE_FILE)))
                    {
                        Shared.StatLog("Error Persisting Backup: ", Ex);
                        return false;
                    }
                }
                //move new usage file to usage file
                try
                {
                    File.Move(Path.Combine(AppInfo.programFolder, USAGE_FILE_TEMP), Path.Combine(AppInfo.programFolder, USAGE_FILE));
                }
                catch (Exception Ex)
                {
                    Shared.StatLog("Error Persisting Main: ", Ex);
                    try
                    {
                        File.Move(Path.Combine(AppInfo.programFolder, USAGE_FILE_BACKUP), Path.Combine(AppInfo.programFolder, USAGE_FILE));
                    }
                    catch (Exception Ex2)
                    {
                        Shared.StatLog("Error Re-instating Usage: ", Ex2);
                    }
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Shared.StatLog("General Persist Error: ", Ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Starts from MinValue dates and this machine's fingerprint. The old expiry and the
        /// override expiry each count only if they are no more than a year ahead, and the override
        /// wins only when later. Example: old expiry three months out and override six months out
        /// gives six months; an override two years out is ignored. The result is persisted so Load
        /// can read it.
        /// </summary>
        private static void BuildFromHistoricData()
        {
            try
            {
                dateLastUsed = DateTime.MinValue;
                softwareExpirationDate = DateTime.MinValue;
                computerFingerprint = Shared.ropingAssistantProId;
                DateTime oldExpDate = Program.GetOldSubExpiration();
                if (oldExpDate > DateTime.MinValue)
                {
                    if (oldExpDate <= DateTime.Now.AddYears(1))
                    {
                        softwareExpirationDate = oldExpDate;
                    }
                }
                if (AppInfo.hasValidOverrideFile)
                {
                    if (AppInfo.overrideExpiration <= DateTime.Now.AddYears(1) && AppInfo.overrideExpiration > softwareExpirationDate)
                    {
                        softwareExpirationDate = AppInfo.overrideExpiration;
                    }
                }
                Persist();
            }
            catch (Exception Ex)
            {
                Shared.StatLog("HDError: " + Ex.Message);
            }
        }
        /// <summary>
        /// isValid is cleared on entry, so any failure below leaves the subscription invalid. When
        /// no file exists it is built from historic data; if that still leaves no file, Load
        /// returns with the rebuilt dates but invalid.
        /// </summary>
        private static void Load()
        {
            isValid = false;
            if (!File.Exists(Path.Combine(AppInfo.programFolder, USAGE_FILE)))
            {
                //no usage file, who cares
                BuildFromHistoricData();
                if (!File.Exists(Path.Combine(AppInfo.programFolder, USAGE_FILE)))
                {
                    return;
                }
            }
            DataStore file = null;
            try
            {
                file = new DataStore(dscSubscription,"ixveno");
                file.Open(Path.Combine(AppInfo.programFolder, USAGE_FILE), false);
                string fileData = file.ReadDocument(0);
                // Logs the raw record read from the file.
                Shared.StatLog("usage=" + fileData);
                DocumentDataParser ddp = new DocumentDataParser(fileData);
                DateTime dtLastUsed;
                // An unparsable last-used field becomes MinValue rather than failing the load.
                if (DateTime.TryParse(ddp.GetField(1), out dtLastUsed))
                {
                    dateLastUsed = dtLastUsed;
                }
                else
                {
                    dateLastUsed = DateTime.MinValue;
                }
                DateTime dtExpiration;
                // An unparsable expiry becomes MinValue, which makes everHadSubscription false and
                // isCurrent false.
                if (DateTime.TryParse(ddp.GetField(2), out dtExpiration))
                {
                    softwareExpirationDate = dtExpiration;
                }
                else
                {
                    softwareExpirationDate = DateTime.MinValue;
                }
                computerFingerprint = ddp.GetField(3);
                // A fingerprint that differs from this machine's marks the data invalid, which
                // makes the static constructor archive the file and rebuild it.
                if (computerFingerprint != Shared.ropingAssistantProId)
                {
                    isValid = false; 
                }
                else
                {
                    isValid = true;
                }
            }
            catch (Exception Ex)
            {
                Shared.StatLog("Subscription check: ", Ex);
            }
            finally
            {
                file.Close();
            }
        }
    }
}
