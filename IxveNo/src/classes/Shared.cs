/*
 * Static helpers used across the program. The connection-string properties build Firebird
 * connection strings for the main and associations databases: on the networked machine when
 * AppInfo.networkConnection is connected, otherwise on 127.0.0.1. The update and scalar-query
 * helpers each open, use and close their own connection and transaction, and report failure
 * through a false, empty or zero result rather than by throwing; the reader helpers instead hand
 * the open connection to the returned reader. The class also holds the stored-version schema
 * upgrade, quoting and encoding helpers, money and rating formatters in which a leading "$" marks
 * a negative value and a trailing "+" marks a plus rating, spelled-out dollar amounts, and small
 * HTTP and socket helpers. Several formatters read AppInfo settings on each call, so their output
 * follows the current settings.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Data;
using System.Security;
using System.Net;
using Infragistics.Win.UltraWinGrid;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using System.Net.Sockets;
using System.Text.RegularExpressions;


namespace IxveNo.classes
{
    /// <summary>
    /// All members are static, so its public fields are process-wide mutable state shared by every
    /// caller, with no locking.
    /// </summary>
    public class Shared
    {
        public static bool allowTextingMenu = true;
        public static int edgeMembershipVersion = 0;
        public static int trendingPointsInRollingAverage = 6;

        /// <summary>
        /// The Firebird login from the appSettings databaseUser and databasePassword.
        /// </summary>
        public static string databaseLogin
        {
            get
            {
                // Both values come from appSettings on every access and are inserted verbatim; a
                // missing key prints as empty, because String.Format writes a null argument as an
                // empty string.
                return String.Format("User={0};Password={1};", ConfigurationSettings.AppSettings["databaseUser"], ConfigurationSettings.AppSettings["databasePassword"]);
            }
        }

        /// <summary>
        /// Recomputed on every access, so a change to AppInfo.networkConnection takes effect on the
        /// next connection opened, without a restart.
        /// </summary>
        public static string mainConnectionString
        {
            get
            {
                // Uses the Firebird host/port:path form on port 3050, with the path joined as
                // connectionPath, then "data", then connectionDatabase, on the remote machine.
                if (AppInfo.networkConnection.isConnected)
                {
                    // note that the database path is relative the to the server/network manager admin's score data\data folder
                    string networkConnectionStr = databaseLogin + String.Format(
                        "Database={0}/3050:{1};Dialect=3;",
                        AppInfo.networkConnection.connectionMachine, System.IO.Path.Combine(AppInfo.networkConnection.connectionPath, "data", AppInfo.networkConnection.connectionDatabase));

                    return networkConnectionStr;
                }
                else
                {
                    return localMainConnectionString;
                }
            }
        }

        public static string localMainConnectionString
        {
            get
            {
                string dataFolder = ConfigurationSettings.AppSettings["dataFolder"];
                string databaseFilename = ConfigurationSettings.AppSettings["currentDatabaseFilename"];

                if (string.IsNullOrEmpty(dataFolder))
                {
                    // When no dataFolder is configured, the fallback is a "data" folder beside the
                    // running executable.
                    dataFolder = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    dataFolder = System.IO.Path.Combine(dataFolder, "data");
                }

                if (string.IsNullOrEmpty(databaseFilename))
                {
                    // The configured filename takes precedence, and
                    // AppInfo.currentDatabaseFilename is used only when the appSetting is missing
                    // or empty.
                    databaseFilename = AppInfo.currentDatabaseFilename;
                }

                // GetFullPath turns a relative dataFolder into an absolute path against the
                // process's current working directory, so the server receives a full file path.
                string connectionString = databaseLogin + String.Format(
                    "Database=127.0.0.1/3050:{0};Dialect=3;", System.IO.Path.GetFullPath(System.IO.Path.Combine(dataFolder, databaseFilename)));

                return connectionString;
            }
        }

        /// <summary>
        /// The associations database has a fixed filename and lives in the same data folder as the
        /// main database; local or networked is chosen the same way as for mainConnectionString.
        /// </summary>
        public static string assocConnectionString
        {
            get
            {
                string dataFolder = ConfigurationSettings.AppSettings["dataFolder"];
                string databaseFilename = "associations.fdb";

                if (string.IsNullOrEmpty(dataFolder))
                {
                    dataFolder = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    dataFolder = System.IO.Path.Combine(dataFolder, "data");
                }

                string connectionStr;

                if (AppInfo.networkConnection.isConnected)
                {
                    // note that the database path is relative the to the server/network manager admin's score data\data folder
                    connectionStr = databaseLogin + String.Format(
                        "Database={0}/3050:{1};Dialect=3;",
                        AppInfo.networkConnection.connectionMachine, System.IO.Path.Combine(AppInfo.networkConnection.connectionPath, "data", databaseFilename));
                }
                else
                {
                    connectionStr = databaseLogin + String.Format(
                        "Database=127.0.0.1/3050:{0};Dialect=3;", System.IO.Path.GetFullPath(System.IO.Path.Combine(dataFolder, databaseFilename)));
                }

                // The string is logged only when it differs from the last one logged, so repeated
                // accesses do not flood the trace. The password is masked by the regex, which
                // replaces everything from "Password=" up to the next semicolon.
                if (lastAssocConnectionStringLogged != connectionStr)
                {
                    lastAssocConnectionStringLogged = connectionStr;
                    Trace.WriteLine("Assoc Connection string: " + Regex.Replace(connectionStr, "Password=[^;]*", "Password=****"));
                }

                return connectionStr;
            }
        }

        public static string ropingAssistantProId
        {
            get
            {
                // Recomputed on every access; nothing is cached here.
                return DPAPILibrary.FingerPrint.Value();
            }
        }

        public static int versionStamp
        {
            get
            {
                // GEN_ID with an increment of 0 reads the generator's current value without
                // advancing it. A failed query yields 0, through SQLQueryForInt.
                return SQLQueryForInt("select GEN_ID(VERSIONID_GEN, 0) FROM RDB$DATABASE");
            }
        }

        /// <summary>
        /// Holds the last associations connection string written to the trace; starts empty, so the
        /// first access always logs.
        /// </summary>
        public static string lastAssocConnectionStringLogged = "";
        /// <summary>
        /// One shared generator seeded from the tick count; callers on different threads share this
        /// instance.
        /// </summary>
        public static Random rand = new Random(Environment.TickCount);
        public static string myRopingBaseUrl = "www.zenvovan.example";

        public static string XMLEncode(string data)
        {
            // A null input is returned as null, not as an empty string.
            if (null == data)
            {
                return data;
            }

            // The ampersand is replaced first, so the entities added by the later replacements are
            // not escaped a second time; "<" becomes "&lt;", not "&amp;lt;".
            return data.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                    .Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        public static string XMLDecode(string data)
        {
            if (null == data)
            {
                return data;
            }

            // The ampersand is restored last, so "&amp;lt;" decodes to the text "&lt;" instead of
            // being decoded twice into "<".
            return data.Replace("&lt;", "<").Replace("&gt;", ">")
                .Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the input and returns the 16-byte digest as 32 lowercase hex
        /// characters. A null input throws from GetBytes.
        /// </summary>
        public static string MD5Hash(string inputString)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(inputString);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }

        /// <summary>
        /// Uppercases the first letter or digit after the start or after any whitespace, and
        /// lowercases everything else. For example, "JOHN o'neil" gives "John O'neil": the
        /// apostrophe does not restart capitalisation, only whitespace does.
        /// </summary>
        public static string InitialCaps(string data)
        {
            StringBuilder buf = new StringBuilder();
            bool makeItUpper = true;

            foreach (char c in data)
            {
                if (makeItUpper && Char.IsLetterOrDigit(c))
                {
                    buf.Append(Char.ToUpper(c));
                    makeItUpper = false;
                }
                else
                {
                    buf.Append(Char.ToLower(c));
                }

                // This check comes after the append, so the whitespace character itself is kept
                // (lowercasing does not change it) and only the next letter or digit is
                // capitalised.
                if (Char.IsWhiteSpace(c))
                {
                    makeItUpper = true;
                }
            }

            return buf.ToString();
        }

        /// <summary>
        /// Rewrites the string only if it contains at least one letter that is not uppercase.
        /// "MCDONALD" comes back unchanged, while "mcDonald" becomes "Mcdonald" through
        /// InitialCaps.
        /// </summary>
        public static string InitialCapsIfLower(string data)
        {
            foreach (char c in data)
            {
                if (Char.IsLetter(c) && !Char.IsUpper(c))
                {
                    return InitialCaps(data);
                }
            }

            return data;
        }

        /// <summary>
        /// Replaces only null with the default; an empty string is returned as it is.
        /// </summary>
        public static string DIN(string data, string defaultStr)
        {
            if (data == null)
            {
                return defaultStr;
            }
            return data;
        }

        /// <summary>
        /// Maps null to an empty string; any other value, including whitespace, passes through
        /// unchanged.
        /// </summary>
        public static string EIN(string data)
        {
            if (data == null)
            {
                return "";
            }
            return data;
        }

        public static int NextId()
        {
            // Advances the GENERICID generator by one and returns the new value. Firebird
            // generators are not rolled back with transactions, so a value once returned is not
            // handed out again. A failed query returns 0.
            return SQLQueryForInt("select GEN_ID(GENERICID, 1) FROM RDB$DATABASE");
        }

        /// <summary>
        /// Extends the software expiration by the given number of days. If the subscription is
        /// current, the days are added to the existing expiry; otherwise they are counted from now.
        /// For example, with 10 days left and days = 30, the new expiry is 40 days from now.
        /// </summary>
        public static void CreateOverrideFile(int days)
        {
            DateTime expirationDate = DateTime.Now.AddDays(days);

            if (SoftwareSubscription.isCurrent)
            {
                expirationDate = SoftwareSubscription.softwareExpirationDate.AddDays(days);
            }

            // The new date is stored and then persisted, so a negative days value shortens the
            // subscription.
            SoftwareSubscription.softwareExpirationDate = expirationDate;
            SoftwareSubscription.Persist();
        }

        /// <summary>
        /// Opens a connection to the main database, local or networked, and hands it to the caller,
        /// who owns it and must close it, for example through CloseDBConnection. A failure to open
        /// throws to the caller.
        /// </summary>
        public static FbConnection OpenDBConnection()
        {
            FbConnection conn;

            conn = new FbConnection(mainConnectionString);
            conn.Open();

            return conn;
        }

        /// <summary>
        /// Opens the associations database rather than the main one; ownership passes to the caller
        /// as with the overload above.
        /// </summary>
        public static FbConnection OpenDBConnection(string which)
        {
            FbConnection conn;

            conn = new FbConnection(assocConnectionString);
            conn.Open();

            return conn;
        }

        /// <summary>
        /// Uses the local main database even while a network connection is active.
        /// </summary>
        public static FbConnection OpenLocalDBConnection()
        {
            FbConnection conn;

            conn = new FbConnection(localMainConnectionString);
            conn.Open();

            return conn;
        }

        /// <summary>
        /// Null or empty messages are dropped. The trace is flushed on every call, so each line
        /// reaches the listeners at once.
        /// </summary>
        public static void StatLog(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            Trace.WriteLine("SC: " + message);
            Trace.Flush();
        }

        /// <summary>
        /// tenSpellings starts at twenty, so SpellNumber looks up a tens digit t at index t - 2.
        /// singleSpellings has an empty entry at 0, so exact multiples such as 40 add nothing after
        /// the tens word.
        /// </summary>
        static string[] tenSpellings = { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static string[] singleSpellings = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight",
                    "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

        /// <summary>
        /// Brings the database schema forward from the stored "Database Version" setting, running
        /// one case of the switch per call.
        /// </summary>
        public static void UpdateDatabaseTables()
        {
            int databaseVersion = 0;

            try
            {
                // Tried on every call, whatever the version. A failure, for example because the
                // column already exists, is absorbed and does not stop the upgrade below.
                string sqlStr = "alter table associations add uniqueid varchar(36) default '' not null";

                Shared.SQLUpdateAssoc(sqlStr);
            }
            catch
            {
                // We might throw because the field already exists. No need to do anything
            }


            try
            {
                // Reads setting 0 "Database Version", which defaults to 0 when it is absent, so a
                // database that was never versioned takes the first case.
                databaseVersion = Setting.LoadSetting(0, "Database Version", 0);

                Trace.WriteLine("Database Version is " + databaseVersion);

                // Only the matching case runs on each call. For example, a database at version 2
                // reaches 3 on this call and 4 on the next call. Version 5 and any other value
                // match no case and change nothing.
                switch (databaseVersion)
                {
                    // Version 0 applies the steps for both version 1 and version 2, then records
                    // version 2 directly.
                    case 0:
                        Trace.WriteLine("Updating database to version 1");

                        // SQLUpdate reports failure by returning false rather than throwing, so
                        // these steps carry on past a column that already exists.
                        SQLUpdate("alter table rounds add whomissed varchar(3) default '' not null");

                        Trace.WriteLine("Updating database to version 2");

                        SQLUpdate("ALTER TABLE SETTINGS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE COWBOY ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ROPINGS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE TEAMS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ENROLL ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ROUNDS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        Setting.SaveSetting(0, "Database Version", 2);

                        Trace.WriteLine("Update Complete");

                        break;

                    // Applies the same SESSIONID columns as the second half of case 0, for
                    // databases that stopped at version 1.
                    case 1:
                        Trace.WriteLine("Updating database from version 1 to version 2");

                        SQLUpdate("ALTER TABLE SETTINGS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE COWBOY ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ROPINGS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE TEAMS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ENROLL ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        SQLUpdate("ALTER TABLE ROUNDS ADD SESSIONID INTEGER DEFAULT 0 NOT NULL");
                        Setting.SaveSetting(0, "Database Version", 2);

                        Trace.WriteLine("Update Complete");

                        break;

                    case 2:

                        Trace.WriteLine("Updating database from version 2 to version 3");

                        // If adding the column fails, the version is not saved, so the same step
                        // is tried again on the next call.
                        if (!SQLUpdate("ALTER TABLE ROUNDS ADD VIDEORUNID INTEGER DEFAULT 0 NOT NULL"))
                        {
                            break;
                        }
                        Setting.SaveSetting(0, "Database Version", 3);

                        Trace.WriteLine("Update Complete");

                        break;

                    case 3:
                        Trace.WriteLine("Updating database from version 3 to version 4");

                        // The sqlStr declared here is also assigned in case 4. This compiles
                        // because all sections of a switch share one scope, and case 4 assigns the
                        // variable before using it.
                        string sqlStr = "alter table associations add uniqueid varchar(36) default '' not null";

                        SQLUpdateAssoc(sqlStr);
                        Setting.SaveSetting(0, "Database Version", 4);

                        Trace.WriteLine("Update Complete");

                        break;

                    case 4:
                        {
                            Trace.WriteLine("Updating database from version 4 to version 5");
                            // Adds the birth date and gender columns; the results are not checked,
                            // so version 5 is recorded even if a column already existed.
                            sqlStr = "alter table cowboy add birthDate timestamp default '1-1-1900' not null";
                            SQLUpdate(sqlStr);

                            sqlStr = "ALTER TABLE COWBOY ADD gender char(1) DEFAULT '' NOT NULL";
                            SQLUpdate(sqlStr);

                            Setting.SaveSetting(0, "Database Version", 5);

                            Trace.WriteLine("Update Complete");

                        }
                        break;

                }

            }
            catch (Exception e)
            {
                // Any exception that escapes a step is logged together with the version it started
                // from. Because the version is saved only at the end of each case, the failed case
                // runs again on the next call.
                Trace.WriteLine("Error updating database to version " + databaseVersion);

                Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Builds one trace line as the message, then the exception message, then the inner
        /// exception's message and stack, then the outer stack, each joined by " :: ". Only the
        /// first level of inner exception is included. Unlike the one-argument overload, there is
        /// no "SC: " prefix.
        /// </summary>
        public static void StatLog(string message, Exception ex)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            if (ex != null)
            {
                if (!String.IsNullOrEmpty(ex.Message))
                {
                    message = message + " :: " + ex.Message;
                }

                if (ex.InnerException != null)
                {
                    if (!string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        message = message + " :: inner ex :: " + ex.InnerException.Message;
                    }

                    if (!string.IsNullOrEmpty(ex.InnerException.StackTrace))
                    {
                        message = message + " :: inner stack :: " + ex.InnerException.StackTrace;
                    }
                }

                if (!string.IsNullOrEmpty(ex.StackTrace))
                {
                    message = message + " :: " + ex.StackTrace;
                }
            }


            Trace.WriteLine(message);
            Trace.Flush();
        }

        /// <summary>
        /// A null connection is ignored, so this can be called from cleanup code whether or not the
        /// open succeeded.
        /// </summary>
        public static void CloseDBConnection(FbConnection conn)
        {
            if (conn != null)
                conn.Close();
        }

        /// <summary>
        /// Runs one non-query statement in its own connection and transaction against the main
        /// database. Returns true after a commit; on any exception it logs the message and stack,
        /// rolls back, and returns false instead of throwing.
        /// </summary>
        public static bool SQLUpdate(string sql)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            bool success = true;

            try
            {
                conn = new FbConnection(mainConnectionString);
                conn.Open();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);

                cmd.ExecuteNonQuery();

                // Nothing is committed unless ExecuteNonQuery succeeds; a failure jumps to the
                // rollback in the catch block.
                trans.Commit();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                Trace.WriteLine(e.StackTrace);
                e.ToString();
                success = false;

                if (trans != null)
                {
                    trans.Rollback();
                }
            }
            finally
            {
                // Cleanup runs on both paths: the transaction is disposed and the connection
                // closed, so no connection outlives the call.
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            return success;
        }

        /// <summary>
        /// Same flow as SQLUpdate, but the failure text is returned through error instead of being
        /// traced.
        /// </summary>
        public static bool SQLUpdate(string sql, ref string error)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            bool success = true;

            // Cleared first, so an empty error after a true result means success.
            error = "";

            try
            {
                conn = new FbConnection(mainConnectionString);
                conn.Open();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);

                cmd.ExecuteNonQuery();

                trans.Commit();
            }
            catch (Exception e)
            {
                // The failure text starts with the SQL itself, followed by ":  ERROR  :" and the
                // exception message.
                error = sql + ":  ERROR  :" + e.Message;

                e.ToString();
                success = false;

                if (trans != null)
                {
                    trans.Rollback();
                }
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            return success;
        }

        public static void ShowDebugMessage(string message)
        {
        }

        public static void ShowDebugMessage(Exception ex)
        {

        }

        public static void ShowDebugMessage(string message, Exception ex)
        {

        }

        /// <summary>
        /// Same commit-or-rollback flow as SQLUpdate, against the associations database; failures
        /// are neither logged nor thrown, and only the false result reports them.
        /// </summary>
        public static bool SQLUpdateAssoc(string sql)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            bool success = true;

            try
            {
                conn = new FbConnection(assocConnectionString);
                conn.Open();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);

                cmd.ExecuteNonQuery();

                trans.Commit();
            }
            catch (Exception e)
            {
                e.ToString();
                success = false;

                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();

                if (conn != null)
                    conn.Close();
            }

            return success;
        }


        /// <summary>
        /// Same commit-or-rollback flow against any connection string the caller supplies; failures
        /// show only as false.
        /// </summary>
        public static bool SQLUpdateFromConnection(string connectionStr, string sql)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            bool success = true;

            try
            {
                conn = new FbConnection(connectionStr);
                conn.Open();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);

                cmd.ExecuteNonQuery();

                trans.Commit();
            }
            catch (Exception e)
            {
                e.ToString();
                success = false;

                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();

                if (conn != null)
                    conn.Close();
            }

            return success;
        }

        /// <summary>
        /// Returns the first column of the first row as a string. No rows, a NULL value, a failed
        /// query, or a value that is not a string (where the cast throws and is caught) all return
        /// "".
        /// </summary>
        public static string SQLQueryForString(string sql)
        {
            FbConnection conn = null;
            FbTransaction tran = null;
            string result = "";
            object scalar = null;

            try
            {
                conn = new FbConnection(mainConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, tran);

                scalar = cmd.ExecuteScalar();

                // ExecuteScalar returns DBNull for a NULL column but null when there is no row;
                // casting null to string simply yields null, which is then turned into "".
                if (!Convert.IsDBNull(scalar))
                {
                    result = (string)scalar;

                    if (result == null)
                    {
                        result = "";
                    }
                }

                tran.Commit();
            }
            catch (Exception e)
            {
                e.ToString();

                if (tran != null)
                    tran.Rollback();
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Close();
            }

            if (result == null)
            {
                return "";
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// The associations-database version of SQLQueryForString: it has the same result rules,
        /// and it writes the full exception to the trace on failure.
        /// </summary>
        public static string SQLQueryForStringAssoc(string sql)
        {
            FbConnection conn = null;
            FbTransaction tran = null;
            string result = "";
            object scalar = null;

            try
            {
                conn = new FbConnection(assocConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, tran);

                scalar = cmd.ExecuteScalar();

                if (!Convert.IsDBNull(scalar))
                {
                    result = (string)scalar;

                    if (result == null)
                    {
                        result = "";
                    }
                }

                tran.Commit();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());

                if (tran != null)
                {
                    tran.Rollback();
                }
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            if (result == null)
            {
                return "";
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// The same scalar-string rules as SQLQueryForString, against a caller-supplied connection
        /// string, with failures traced.
        /// </summary>
        public static string SQLQueryForStringFromConnection(string connectionStr, string sql)
        {
            FbConnection conn = null;
            FbTransaction tran = null;
            string result = "";
            object scalar = null;

            try
            {
                conn = new FbConnection(connectionStr);
                conn.Open();

                tran = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, tran);

                scalar = cmd.ExecuteScalar();

                if (!Convert.IsDBNull(scalar))
                {
                    result = (string)scalar;

                    if (result == null)
                    {
                        result = "";
                    }
                }

                tran.Commit();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());

                if (tran != null)
                {
                    tran.Rollback();
                }
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            if (result == null)
            {
                return "";
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Wraps a value as an SQL string literal, doubling embedded single quotes. For example,
        /// O'Neil becomes 'O''Neil'. Null becomes '', an empty literal.
        /// </summary>
        public static string SQ(string data)
        {
            if (data == null)
            {
                return "''";
            }
            else
            {
                return "'" + data.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Truncates to maxLen characters before escaping. The literal's content therefore holds at
        /// most maxLen characters, although the returned text can be longer once quotes are
        /// doubled.
        /// </summary>
        public static string SQ(string data, int maxLen)
        {
            if (data == null)
            {
                return "''";
            }
            else
            {
                if (data.Length > maxLen)
                {
                    data = data.Substring(0, maxLen);
                }
                return "'" + data.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Returns an open reader over the associations database, or null if anything fails, so
        /// callers must check for null. CommandBehavior.CloseConnection makes closing the reader
        /// also close the connection, so the caller must close the reader.
        /// </summary>
        public static FbDataReader SQLReaderAssoc(string sql)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            FbDataReader reader = null;

            try
            {
                conn = new FbConnection(assocConnectionString);
                conn.Open();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                Trace.WriteLine("SQLReaderAssoc Exception: " + e.Message);
            }

            return reader;
        }

        /// <summary>
        /// Returns an open reader over the main database, or null on failure, with the failure
        /// traced. As with SQLReaderAssoc, the caller must close the reader to release the
        /// connection.
        /// </summary>
        public static FbDataReader SQLReader(string sql)
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            FbDataReader reader = null;

            try
            {
                conn = OpenDBConnection();

                trans = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, trans);
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                Trace.WriteLine(String.Format("Connect to database failed:{0}", e.Message));
            }

            return reader;
        }

        /// <summary>
        /// Returns the first column of the first row converted to int, or 0 for NULL, for a failed
        /// query or conversion, or when there is no row (Convert.ChangeType throws on null for int
        /// and the exception is caught). Callers cannot tell a stored 0 from a failure.
        /// </summary>
        public static int SQLQueryForInt(string sql)
        {
            FbConnection conn = null;
            FbTransaction tran = null;
            int result = 0;
            object scalar = 0;


            try
            {
                conn = new FbConnection(mainConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, tran);

                scalar = cmd.ExecuteScalar();

                if (!Convert.IsDBNull(scalar))
                {
                    // Convert.ChangeType accepts any convertible numeric type, such as the 64-bit
                    // value GEN_ID returns, but a value outside the int range throws and the
                    // result falls back to 0.
                    result = (int)Convert.ChangeType(scalar, typeof(int));
                }

                tran.Commit();
            }
            catch (Exception e)
            {
                e.ToString();

                if (tran != null)
                    tran.Rollback();
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// The SQLQueryForInt rules, applied to the associations database.
        /// </summary>
        public static int SQLQueryForIntAssoc(string sql)
        {
            FbConnection conn = null;
            FbTransaction tran = null;
            int result = 0;
            object scalar = 0;

            try
            {
                conn = new FbConnection(assocConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(sql, conn, tran);

                scalar = cmd.ExecuteScalar();

                if (!Convert.IsDBNull(scalar))
                {
                    result = (int)Convert.ChangeType(scalar, typeof(int));
                }

                tran.Commit();
            }
            catch (Exception e)
            {
                e.ToString();

                if (tran != null)
                    tran.Rollback();
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Parses an int and returns the default for null, empty, non-numeric or out-of-range
        /// input. int.Parse uses the current culture here, unlike the STD helpers, which use
        /// NumberFormat.
        /// </summary>
        public static int Nzn(string data, int defaultVal)
        {
            if (data == null || data.Length < 1)
            {
                return defaultVal;
            }

            try
            {
                return int.Parse(data);
            }
            catch
            {
                return defaultVal;
            }
        }

        /// <summary>
        /// Moves the value half a cent away from zero, so that truncating value * 100 to an int
        /// rounds to the nearest cent with halves going away from zero.
        /// </summary>
        static double FixedDecimal(double val)
        {
            if (val >= 0)
            {
                return val + 0.005;
            }
            return val - 0.005;
        }

        /// <summary>
        /// Compares two amounts to the cent. For example, 1.234 becomes 1.239, then 123, and 1.2349
        /// becomes 1.2399, then 123, so they compare equal (0), while 1.236 becomes 124 and
        /// compares greater. Returns -1, 0 or 1.
        /// </summary>
        public static int CNum(double val1, double val2)
        {
            int n1 = (int)(FixedDecimal(val1) * 100);
            int n2 = (int)(FixedDecimal(val2) * 100);

            if (n1 < n2)
            {
                return -1;
            }
            else if (n1 == n2)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// True when both values round to the same cent, the same test as CNum returning 0.
        /// </summary>
        public static bool isSame(double val1, double val2)
        {
            return ((int)(FixedDecimal(val1) * 100) == (int)(FixedDecimal(val2) * 100));
        }
        /**
        * STD -- String to Double
        */
        public static double STD(string val)
        {
            return STD(val, 0.0);
        }

        /// <summary>
        /// Created lazily on first use and shared afterwards; decimals always use a dot, so parsing
        /// and formatting do not depend on the machine's culture.
        /// </summary>
        private static NumberFormatInfo _NumberFormat;
        public static NumberFormatInfo NumberFormat
        {
            get
            {
                if (_NumberFormat == null)
                {
                    _NumberFormat = new NumberFormatInfo();
                    _NumberFormat.NumberDecimalSeparator = ".";
                }

                return _NumberFormat;
            }
        }

        /// <summary>
        /// Parses with the dot-decimal NumberFormat. Null, empty or invalid text returns the
        /// default, since every exception is caught. Thousands separators are accepted, so
        /// "1,234.5" parses as 1234.5.
        /// </summary>
        public static double STD(string val, double defaultVal)
        {
            try
            {
                return double.Parse(val, NumberFormat);
            }
            catch { }
            return defaultVal;
        }

        /// <summary>
        /// Appends an English ordinal suffix chosen from the last digit: 1 becomes "1st", 22
        /// becomes "22nd" and 13 becomes "13th". Only 10 to 19 are forced to "th"; the check looks
        /// at the whole number, not its last two digits.
        /// </summary>
        public static string NumAbbrev(int number)
        {
            string str = number.ToString();

            string abbreviation = "th";

            if (!(number >= 10 && number <= 19))
            {
                switch (str[str.Length - 1])
                {
                    case '1':
                        abbreviation = "st";
                        break;

                    case '2':
                        abbreviation = "nd";
                        break;

                    case '3':
                        abbreviation = "rd";
                        break;

                }
            }

            return str + abbreviation;
        }

        /// <summary>
        /// Spells 0 to 999 using the two tables. For example, 345 gives "Three" plus " hundred ",
        /// leaving 45; then tenSpellings[4 - 2] gives "Forty" and singleSpellings[5] gives "Five",
        /// for "Three hundred FortyFive". An input of 1000 or more runs past the end of
        /// singleSpellings.
        /// </summary>
        private static string SpellNumber(int number)
        {
            int n;
            string spelling = "";

            n = number / 100;

            if (n > 0)
            {
                spelling = singleSpellings[n] + " hundred ";
                number -= n * 100;
            }

            if (number < 20)
            {
                spelling += singleSpellings[number];
            }
            else
            {
                spelling += tenSpellings[number / 10 - 2];
                number -= (number / 10) * 10;
                spelling += singleSpellings[number];
            }

            return spelling;
        }

        /// <summary>
        /// Appends "**" until the text measured in the given font is at least padlen pixels wide.
        /// It adds two stars at a time, so it can overshoot by one pair. A padlen of 0 leaves the
        /// text as it is.
        /// </summary>
        private static string PadStar(string buf, System.Drawing.Graphics g, System.Drawing.Font f, int padlen)
        {
            if (padlen == 0)
            {
                return buf;
            }

            System.Drawing.SizeF size = g.MeasureString(buf, f);

            while ((int)size.Width < padlen)
            {
                buf += "**";
                size = g.MeasureString(buf, f);
            }

            return buf;
        }

        public static string SpellDollars(double amount, System.Drawing.Graphics g, System.Drawing.Font f, int padlen)
        {
            // Round the amount to the nearest dollar if we're so inclined

            if (AppInfo.ropingSeries.roundValues)
            {
                // Truncating amount + 0.5 rounds non-negative amounts half up; for example, 12.5
                // becomes 13.
                amount = (int)(amount + 0.5);
            }

            StringBuilder buf = new StringBuilder();
            int n;

            // Only an exact zero gets the "Zero and 00/100" wording; other whole amounts end in "
            // and 0/100", because the cents are printed without padding.
            if (amount == 0.0)
            {
                buf.Append("Zero and 00/100");
                return PadStar(buf.ToString(), g, f, padlen);
            }

            // Splits the amount into millions, thousands and units, each spelled by SpellNumber
            // and subtracted before the next part. For example, 1234567.89 gives "One million ",
            // then "Two hundred ThirtyFour thousand ", then "Five hundred SixtySeven", then " and
            // 89/100".
            n = (int)(amount / 1000000.0);

            if (n != 0)
            {
                amount -= 1000000.0 * n;
                buf.AppendFormat("{0} million ", SpellNumber(n));
            }

            n = (int)(amount / 1000.0);

            if (n != 0)
            {
                amount -= 1000.0 * n;
                buf.AppendFormat("{0} thousand ", SpellNumber(n));
            }

            n = (int)(amount);

            if (n != 0)
            {
                buf.Append(SpellNumber(n));
            }

            // The small 0.0001 offset keeps floating-point error, such as 88.99999 from 567.89 -
            // 567, from truncating the cents down to 88.
            n = (int)(((amount - n) * 100) + 0.0001);

            buf.AppendFormat(" and {0}/100", n);
            return PadStar(buf.ToString(), g, f, padlen);
        }

        /// <summary>
        /// A leading "$" marks a negative value: PTS(-12.5) gives "$12.50", which STP reads back as
        /// -12.5. This uses the DTS overload with a digit count, so the payoff rounding settings
        /// are not applied.
        /// </summary>
        public static string PTS(double value, int nDigits)
        {
            if (value >= 0)
            {
                return DTS(value, nDigits);
            }
            return "$" + DTS(-1.0 * value, nDigits);
        }

        /// <summary>
        /// Same "$"-for-negative convention as PTS, using NDTS for the digits.
        /// </summary>
        public static string NPTS(double value, int nDigits)
        {
            if (value >= 0)
            {
                return NDTS(value, nDigits);
            }
            return "$" + NDTS(-1.0 * value, nDigits);
        }

        public static string PTS(double value)
        {
            return PTS(value, 2);
        }

        public static string NPTS(double value)
        {
            return NPTS(value, 2);
        }

        public static double STP(string buf)
        {
            return STP(buf, 0);
        }

        /// <summary>
        /// Reverses the PTS convention: a leading "$" makes the parsed value negative. Null or
        /// empty text, and text that does not parse, give the default (a default given with "$"
        /// comes back negated).
        /// </summary>
        public static double STP(string buf, double defaultVal)
        {
            if (string.IsNullOrEmpty(buf))
            {
                return defaultVal;
            }

            if (buf[0] == '$')
            {
                return -1.0 * STD(buf.Substring(1), defaultVal);
            }

            return STD(buf, defaultVal);
        }

        /// <summary>
        /// Turns a rating string into a score. For example, "4+" keeps its "+", STR reads it as
        /// 4.09, giving (int)(40.9) * 10 + 25 = 425, plus 50 for the "+", for 475. ratingStr must
        /// not be null, since Contains is called on it.
        /// </summary>
        public static int ScoreFromRating(string ratingStr)
        {
            if (!ratingStr.Contains("+") && !ratingStr.Contains("e"))
            {
                // see if rating str has a trailing extra digit... 
                try
                {
                    // Reparses the number and rewrites it through TRS, so a trailing 9 turns into
                    // a "+" suffix. For example, "3.59" becomes "3.5+", which then scores 375 + 50
                    // = 425. Unparseable text is left as it is.
                    ratingStr = Shared.TRS(double.Parse(ratingStr, Shared.NumberFormat));
                } catch {}
            }

            // Only tenths count: the value times ten is truncated before scaling, so 4.5 and 4.59
            // both give 450 + 25.
            int score = (int)(STR(ratingStr) * 10.0) * 10 + 25;

            if (ratingStr.Contains("+") || ratingStr.Contains("e"))
            {
                score += 50;
            }

            return score;
        }

        public static double StrSeconds(string buf)
        {
            return StrSeconds(buf, 0.0);
        }

        /// <summary>
        /// Seconds are parsed exactly like STD, with a dot decimal and a default on failure.
        /// </summary>
        public static double StrSeconds(string buf, double defaultVal)
        {
            return STD(buf, defaultVal);
        }

        /// <summary>
        /// Fixed-point with nDigits decimals and a dot separator; for example, 12.3456 with 2 gives
        /// "12.35".
        /// </summary>
        public static string SecondsStr(double val, int nDigits)
        {
            string format = "f" + nDigits;

            return val.ToString(format, Shared.NumberFormat);
        }

        public static string SecondsStr(double val)
        {
            // The digit count comes from the global time-precision setting, read on every call.
            return SecondsStr(val, AppInfo.globalSettings.timePrecisionDecimals);
        }

        public static string DTS(double val)
        {
            // Round to nearest five dollar mark first
            if (AppInfo.globalSettings.roundPayoffsToFiveDollar)
            {
                // For example, 12.6 / 5 = 2.52, plus 0.5 gives 3.02, truncated to 3, times 5 gives
                // 15. Subtracting 0.5 for negatives rounds -12.6 to -15, so halves go away from
                // zero. Five-dollar rounding takes precedence over whole-dollar rounding.
                val = (int)((val / 5.0) + ((val < 0) ? -0.5 : 0.5));
                val = 5 * val;
            }
            else if (AppInfo.globalSettings.roundPayoffsToDollar) // Then if we round to whole dollar value
            {
                val = (int)((val) + ((val < 0) ? -0.5 : 0.5));
            }

            return val.ToString("f2", Shared.NumberFormat);
        }

        /// <summary>
        /// Formats with a fixed number of decimals and applies no payoff rounding, unlike the
        /// one-argument DTS.
        /// </summary>
        public static string DTS(double val, int nDigits)
        {
            string format = "f" + nDigits;

            return val.ToString(format, Shared.NumberFormat);
        }

        public static string NDTS(double val)
        {
            // General format with a dot decimal: trailing zeros are not padded, so 2.5 gives
            // "2.5".
            return val.ToString(Shared.NumberFormat);
        }

        public static string NDTS(double val, int nDigits)
        {
            string format = "f" + nDigits;

            return val.ToString(format, Shared.NumberFormat);
        }

        public static String RTS(double val)
        {
            // No time
            if (val == 0.0)
                return "N/T";

            // Zero is treated as no time and shown as "N/T"; any other value, including a negative
            // one, goes through SecondsStr.
            return SecondsStr(val);
        }

        public static double STR(string buf)
        {
            return STR(buf, 0.0);
        }

        /// <summary>
        /// Parses a rating in which a "+" is stored as a trailing 9 in the hundredths place. "4+"
        /// becomes "4.09", and "4.5+" becomes "4.59". Text without "+" parses as a plain number.
        /// buf must not be null.
        /// </summary>
        public static double STR(string buf, double defaultVal)
        {
            int n;

            if ((n = buf.IndexOf('+')) != -1)
            {
                buf = buf.Replace("+", "").Trim();
                n = buf.IndexOf('.');

                if (n == -1)
                {
                    buf += ".09";
                }
                else
                {
                    // Keeps at most one digit after the dot before adding the 9, so "4.57+"
                    // becomes "4.59".
                    if (buf.Length > n + 1)
                    {
                        buf = buf.Substring(0, n + 2);
                    }

                    buf += "9";
                }
            }

            return STD(buf, defaultVal);
        }

        // Perform modulo 10 check of credit card numbers
        public static bool Mod10Check(string creditCardNumber)
        {
            // Applies the Luhn check to the digits only, so spaces and dashes are ignored. Null or
            // empty input is false, but text with no digits sums to 0 and passes.
            if (string.IsNullOrEmpty(creditCardNumber))
            {
                return false;
            }

            // Reversing makes the check digit index 0. Every second digit from there is doubled,
            // and a doubled digit's tens and units are added. For example, in "18", 8 counts as 8
            // and 1 doubles to 2, so the sum is 10 and the number passes.
            return creditCardNumber
                .Where(c => c >= '0' && c <= '9')
                .Reverse()
                .Select((c, i) => (c - 48) * (i % 2 == 0 ? 1 : 2))
                .Sum(digit => digit / 10 + digit % 10) % 10 == 0;
        }

        public static string ResetCodeForUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return "";
            }

            // The code comes from the current UTC date and the lowercased user name, so it is the
            // same for any letter case of the name and changes when the UTC date changes. It is
            // six lowercase hex characters taken from position 18 of the MD5 hash.
            return Shared.MD5Hash(DateTime.UtcNow.ToString("yyyy-dd-MM-yyyy") + userName.ToLower() + "unknown-salt-stuff").Substring(18, 6).ToLower();
        }

        /// <summary>
        /// Formats a rating, turning a trailing 9 in the hundredths place back into "+". For
        /// example, 3.59 becomes 3.5 and then "3.5+", 4.0 becomes "4", and 4.5 becomes "4.5".
        /// </summary>
        public static string TRS(double val)
        {
            bool isPlus = false;

            if (((int)(Math.Round(val, 2) * 100)).ToString().EndsWith("9"))
            {
                isPlus = true;
                // Truncates to tenths, dropping the 9 that marks the plus.
                val = (((int)(val * 10.0)) / 10.0);
            }

            // A whole number (no cents part) is written without decimals; anything else is written
            // with one decimal.
            if (((int)val) * 100 == (int)(val * 100))
            {
                return val.ToString("f0", Shared.NumberFormat) + (isPlus ? "+" : "");
            }

            return val.ToString("f1", Shared.NumberFormat) + (isPlus ? "+" : "");
        }

        public static string HHMMSS(int theSeconds)
        {
            TimeSpan ts = new TimeSpan(0, 0, theSeconds);
            string stime;
            // Days are folded into the hour count, so the hours can pass 24. For example, 90061
            // seconds gives "25:01:01". The hours have at least two digits, and minutes and
            // seconds always have two.
            stime = String.Format("{0:####00}:{1:00}:{2:00}", ts.Days * 24 + ts.Hours, ts.Minutes, ts.Seconds);

            return stime;
        }

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        public static string GetHttpPage(string sURL, int timeoutInMS)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so setting it here affects
            // every later web request in the program, not just this one.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            string res = "";

            try
            {
                HttpWebRequest Req = (HttpWebRequest)System.Net.WebRequest.Create(sURL);
                Req.Timeout = timeoutInMS;
                // The body is decoded with the system's default encoding, whatever charset the
                // server declares. Any failure, including a timeout, returns "" with no indication
                // of what went wrong.
                StreamReader SR = new StreamReader(Req.GetResponse().GetResponseStream(), Encoding.Default);

                res = SR.ReadToEnd();
                SR.Close();
            }
            catch
            {
            }

            return res;
        }

        /// <summary>
        /// Same request as GetHttpPage, but the exception message comes back through error, which
        /// is left empty on success.
        /// </summary>
        public static string GetHttpPageWithError(string sURL, int timeoutInMS, out string error)
        {
            error = string.Empty;

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            string res = "";

            try
            {
                HttpWebRequest Req = (HttpWebRequest)System.Net.WebRequest.Create(sURL);
                Req.Timeout = timeoutInMS;
                StreamReader SR = new StreamReader(Req.GetResponse().GetResponseStream(), Encoding.Default);

                res = SR.ReadToEnd();
                SR.Close();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Posts queryLine as a form body over HTTP/1.0 without keep-alive. queryLine is sent as
        /// given, so it must already be form-encoded. Any failure returns "".
        /// </summary>
        public static string PostHttpPage(string sUrl, string queryLine, int timeoutInMS)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            string res = "";

            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);
                req.Timeout = timeoutInMS;
                req.KeepAlive = false;
                req.ProtocolVersion = System.Net.HttpVersion.Version10;
                req.Method = "POST";

                // ContentLength must be the byte count of the UTF-8 body, not its character count,
                // so the bytes are built before the header is set.
                byte[] postData = Encoding.UTF8.GetBytes(queryLine);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postData.Length;

                System.IO.Stream requestStream = req.GetRequestStream();
                requestStream.Write(postData, 0, postData.Length);
                requestStream.Close();

                System.IO.StreamReader sr = new System.IO.StreamReader(req.GetResponse().GetResponseStream());
                res = sr.ReadToEnd();
                sr.Close();

            }
            catch
            {

            }

            return res;
        }

        /// <summary>
        /// Same POST as PostHttpPage, but it reports the exception message through error; the
        /// result is "" whenever error is set.
        /// </summary>
        public static String PostHttpPageWithError(string sUrl, string queryLine, int timeoutInMS, out String error)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            string res = "";
            error = "";

            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);
                req.Timeout = timeoutInMS;
                req.KeepAlive = false;
                req.ProtocolVersion = System.Net.HttpVersion.Version10;
                req.Method = "POST";

                byte[] postData = Encoding.UTF8.GetBytes(queryLine);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postData.Length;

                System.IO.Stream requestStream = req.GetRequestStream();
                requestStream.Write(postData, 0, postData.Length);
                requestStream.Close();

                System.IO.StreamReader sr = new System.IO.StreamReader(req.GetResponse().GetResponseStream());
                res = sr.ReadToEnd();

            }
            catch (System.Net.WebException e)
            {
                error = e.Message;
            }
            catch (Exception e)
            {
                error = e.Message;
            }

            return res;
        }

        /// <summary>
        /// Tries a blocking IPv4 TCP connect to the host and port, and reports the port as blocked
        /// unless the connect succeeds. A SocketException, such as a refusal or an unreachable
        /// host, is logged and counts as blocked.
        /// </summary>
        public static bool PortIsBlocked(string remoteMachine, int port)
        {
            var s = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                                                  System.Net.Sockets.SocketType.Stream,
                                                  System.Net.Sockets.ProtocolType.Tcp);

            s.Blocking = true;

            try
            {
                s.Connect(remoteMachine, port);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                Shared.StatLog("Port is blocked", ex);
            }

            bool isBlocked = true;

            if (s.Connected == true)
            {
                isBlocked = false;
            }

            // The socket is closed on both outcomes before the result is returned, so the probe
            // does not keep the connection open.
            s.Close();
            return isBlocked;
        }

        /// <summary>
        /// Replaces "|" with a marker so the value can sit inside pipe-delimited text; PipeDecode
        /// reverses this. Both methods map null and "" to "".
        /// </summary>
        public static string PipeEncode(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }

            return data.Replace("|", "^^pipe^^");
        }

        public static string PipeDecode(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }

            return data.Replace("^^pipe^^", "|");
        }

        /// <summary>
        /// Compares dotted numeric versions part by part and returns 1, -1 or 0. Missing parts
        /// count as 0, so "1.2" equals "1.2.0", and parts compare as numbers, so "1.10" is greater
        /// than "1.9".
        /// </summary>
        public static int compareVersionStrings(string v1, string v2)
        {
            string[] v1Split = v1.Split(new[]{'.'});
            string[] v2Split = v2.Split(new[] { '.' });

            int max;

            if (v1Split.Length > v2Split.Length)
            {
                max = v1Split.Length;
            }
            else
            {
                max = v2Split.Length;
            }

            for (int i = 0; i < max; i++)
            {
                int v1Char, v2Char;

                v1Char = v2Char = 0;

                // A part that is not an int or is negative throws an Exception naming the whole
                // version string that contains it, not just the bad part.
                try
                {
                    if (i < v1Split.Length)
                    {
                        v1Char = int.Parse(v1Split[i]);
                    }

                    if (v1Char < 0)
                    {
                        throw new Exception(v1 + " is not a valid version.");
                    }
                }
                catch (System.Exception)
                {
                    throw new Exception(v1 + " is not a valid version.");
                }

                try
                {
                    if (i < v2Split.Length)
                    {
                        v2Char = int.Parse(v2Split[i]);
                    }

                    if (v2Char < 0)
                    {
                        throw new Exception(v2 + " is not a valid version.");
                    }
                }
                catch (System.Exception)
                {
                    throw new Exception(v2 + " is not a valid version.");
                }

                // The first part that differs decides the result; later parts are not compared.
                if (v1Char > v2Char)
                {
                    return 1;
                }

                if (v1Char < v2Char)
                {
                    return -1;
                }
            }

            return 0;
        }

    }
}
