/*
 * Stores settings in a settings table keyed by an id and a name. Each row has a number column
 * (nvalue) and a text column (bvalue), and every write also records AppInfo.sessionId. A negative
 * id sends the call to the local database under id 0, and any other id uses the main database.
 * Ints, doubles, floats and bools are saved and loaded through nvalue, while strings and dates go
 * through bvalue, so a number and a text saved under one name do not overwrite each other. Loads
 * return the caller's default when no row exists or an error occurs. The encode and decode helpers
 * turn lists of doubles or RoundPayoff values into one delimited string and back.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    /// <summary>
    /// This class provides access to saving or loading settings from the database.
    /// </summary>
    public class Setting
    {
        private int m_id = -1;
        private string m_name;
        private double m_nvalue;
        private string m_bvalue;

        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string name
        {
            get { return (m_name != null) ? m_name : ""; }
            set { m_name = value; }
        }

        public int intVal
        {
            get { return (int)m_nvalue; }
        }

        public double doubleVal
        {
            get { return m_nvalue; }
        }

        public float floatVal
        {
            get { return (float)m_nvalue; }
        }

        public string textVal
        {
            get { return (m_bvalue != null) ? m_bvalue : ""; }
        }

        public string blobVal
        {
            get { return m_bvalue; }
        }

        /// <summary>
        /// Only records the id and name; nothing is read from the database here.
        /// </summary>
        public Setting(int eventOrRopingId, string settingName)
        {
            m_id = eventOrRopingId;
            m_name = settingName;
        }

        private static FbCommand NameCommand(string sql, FbConnection c, string settingName)
        {
            FbCommand cmd = new FbCommand(sql, c);
            cmd.Parameters.Add(new FbParameter("@name", settingName));
            return cmd;
        }

        private static void SaveSingleSetting(int eventOrRopingId, string settingName, double val)
        {
            // Numeric saves write only nvalue. An update leaves bvalue as it was, and a new row
            // gets an empty bvalue.
            FbConnection c = null;

            try
            {
                // All negative ids collapse to id 0 in the local database, so -1 and -5 address
                // the same row.
                if (eventOrRopingId < 0)
                {
                    eventOrRopingId = 0;
                    c = Shared.OpenLocalDBConnection();
                }
                else
                    c = Shared.OpenDBConnection();

                // val is written with the invariant culture, so the SQL text always has "1.5",
                // whatever decimal separator the current culture uses.
                if (Convert.ToInt32(NameCommand("select count(id) from settings where id=" + eventOrRopingId +
                    " and name=@name", c, settingName).ExecuteScalar()) > 0)
                    NameCommand("update settings set nvalue=" + val.ToString(CultureInfo.InvariantCulture) + ",sessionId=" + AppInfo.sessionId + " where id=" + eventOrRopingId +
                        " and name=@name", c, settingName).ExecuteNonQuery();
                else
                    NameCommand("insert into settings(id,name,nvalue,bvalue,sessionId) values (" +
                        eventOrRopingId + ",@name," +
                        val.ToString(CultureInfo.InvariantCulture) + ",'',"+ AppInfo.sessionId + ")", c, settingName).ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not the save succeeded; c is still null if opening the
                // connection threw.
                Shared.CloseDBConnection(c);
            }
        }

        private static void SaveSingleSetting(int eventOrRopingId, string settingName, string val)
        {
            FbConnection c = null;

            try
            {
                if (eventOrRopingId < 0)
                {
                    eventOrRopingId = 0;
                    c = Shared.OpenLocalDBConnection();
                }
                else
                    c = Shared.OpenDBConnection();

                if (Convert.ToInt32(NameCommand("select count(id) from settings where id=" + eventOrRopingId +
                    " and name=@name", c, settingName).ExecuteScalar()) > 0)
                {
                    // Only bvalue and sessionId change, so any number stored under the same id and
                    // name is kept.
                    FbCommand cmd = NameCommand("update settings set bvalue=@bvalue, sessionId=" + AppInfo.sessionId + " where id=" + eventOrRopingId +
                        " and name=@name", c, settingName);
                    cmd.Parameters.Add(new FbParameter("@bvalue", val));
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A new text row starts with nvalue 0, so a numeric load of this name
                    // afterwards gives 0 rather than the caller's default.
                    FbCommand cmd = NameCommand("insert into settings(id,name,nvalue,bvalue,sessionId) values (" +
                        eventOrRopingId + ",@name,0,@bvalue,"+ AppInfo.sessionId + ")", c, settingName);
                    cmd.Parameters.Add(new FbParameter("@bvalue", val));
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                Shared.CloseDBConnection(c);
            }
        }

        /// <summary>
        /// Returns the stored nvalue, or defaultVal when no row matches or an error is thrown;
        /// unlike LoadStringSetting, errors here are not logged.
        /// </summary>
        private static double LoadNumberSetting(int eventOrRopingId, string settingName, double defaultVal)
        {
            FbConnection c = null;

            try
            {
                if (eventOrRopingId < 0)
                {
                    eventOrRopingId = 0;
                    c = Shared.OpenLocalDBConnection();
                }
                else
                    c = Shared.OpenDBConnection();

                FbDataReader rdr = NameCommand("select nvalue from settings where id=" + eventOrRopingId +
                    " and name=@name", c, settingName).ExecuteReader();

                // Only the first matching row is read; with no row, defaultVal is returned
                // unchanged.
                if (rdr.Read())
                    defaultVal = rdr.GetDouble(0);

                rdr.Close();
            }
            catch
            {
            }
            finally
            {
                Shared.CloseDBConnection(c);
            }

            return defaultVal;
        }

        private static string LoadStringSetting(int eventOrRopingId, string settingName, string defaultVal)
        {
            FbConnection c = null;

            try
            {
                if (eventOrRopingId < 0)
                {
                    eventOrRopingId = 0;
                    c = Shared.OpenLocalDBConnection();
                }
                else
                    c = Shared.OpenDBConnection();

                // A null result (no row) keeps the default. A bvalue that is not a string makes
                // the cast throw, which is logged and also keeps the default.
                string s = (string)NameCommand("select bvalue from settings where id=" + eventOrRopingId +
                    " and name=@name", c, settingName).ExecuteScalar();

                if (s != null)
                    defaultVal = s;
            }
            catch (Exception x)
            {
                // The log line names the setting, so a failing key can be found from the log.
                Shared.StatLog("Error in setting: " + settingName + ": " + x.Message);
            }
            finally
            {
                Shared.CloseDBConnection(c);
            }

            return defaultVal;
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, int val)
        {
            SaveSingleSetting(eventOrRopingId, settingName, (double)val);
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, double val)
        {
            SaveSingleSetting(eventOrRopingId, settingName, val);
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, bool val)
        {
            // A bool is stored as 1 or 0 in nvalue.
            SaveSingleSetting(eventOrRopingId, settingName, (double)(val ? 1 : 0));
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, float val)
        {
            SaveSingleSetting(eventOrRopingId, settingName, (double)val);
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, DateTime val)
        {
            // Dates are kept as short date text in bvalue, not as a number.
            SaveSingleSetting(eventOrRopingId, settingName, val.ToShortDateString());
        }

        public static void SaveSetting(int eventOrRopingId, string settingName, string val)
        {
            SaveSingleSetting(eventOrRopingId, settingName, val);
        }

        public static int LoadSetting(int eventOrRopingId, string settingName, int defaultVal)
        {
            // The cast truncates toward zero, so a stored 2.7 loads as 2 and -2.7 as -2.
            return (int)LoadNumberSetting(eventOrRopingId, settingName, defaultVal);
        }

        public static double LoadSetting(int eventOrRopingId, string settingName, double defaultVal)
        {
            return (double)LoadNumberSetting(eventOrRopingId, settingName, defaultVal);
        }

        public static bool LoadSetting(int eventOrRopingId, string settingName, bool defaultVal)
        {
            // Only exactly 1 reads as true; a stored 2 or 0.5 gives false.
            return (LoadNumberSetting(eventOrRopingId, settingName, defaultVal ? 1 : 0) == 1) ? true : false;
        }

        public static float LoadSetting(int eventOrRopingId, string settingName, float defaultVal)
        {
            return (float)LoadNumberSetting(eventOrRopingId, settingName, defaultVal);
        }

        public static DateTime LoadSetting(int eventOrRopingId, string settingName, DateTime defaultVal)
        {
            // Parses with the current culture, as the value was saved; a value that does not
            // parse, such as an empty one or a short date this culture cannot read, gives the
            // default.
            DateTime val;
            return DateTime.TryParse(LoadStringSetting(eventOrRopingId, settingName, defaultVal.ToShortDateString()), out val) ? val : defaultVal;
        }

        public static string LoadSetting(int eventOrRopingId, string settingName, string defaultVal)
        {
            return LoadStringSetting(eventOrRopingId, settingName, defaultVal);
        }

        /// <summary>
        /// Null or empty gives "". Example: {1.5, 2} becomes "1.5,2" under any culture; the leading
        /// comma is trimmed by Substring(1).
        /// </summary>
        public static string EncodeDoubleList(List<double> list)
        {
            if (list == null || list.Count < 1)
                return "";

            StringBuilder s = new StringBuilder();

            foreach (double d in list)
                s.AppendFormat(CultureInfo.InvariantCulture, ",{0}", d);

            return s.ToString().Substring(1);
        }

        public static void DecodeDoubleList(string encodedList, List<double> list)
        {
            // The list must not be null, since it is cleared before the try; the decoded values
            // replace its contents.
            list.Clear();

            try
            {
                // A null or empty string leaves the list empty.
                if (encodedList != null && encodedList.Length > 0)
                {
                    // The numbers are written and read with the invariant culture, so a comma only
                    // ever separates them.
                    string[] parsedList = encodedList.Split(',');

                    foreach (string p in parsedList)
                        list.Add(double.Parse(p, CultureInfo.InvariantCulture));
                }
            }
            catch
            {
                // Parsing is all or nothing: "1.5,x" fails at "x" and leaves the list empty rather
                // than holding 1.5, and so does an empty item, as in "1,,2".
                list.Clear();
            }
        }

        /// <summary>
        /// Joins each RoundPayoff's ToString with '|' and drops the leading bar, and null or empty
        /// gives "". DecodeRoundPayoffList splits on '|', so it reads this back correctly only when
        /// those strings contain no '|'.
        /// </summary>
        public static string EncodeRoundPayoffList(List<RoundPayoff> list)
        {
            if (list == null || list.Count < 1)
                return "";

            StringBuilder s = new StringBuilder();

            foreach (RoundPayoff rp in list)
                s.AppendFormat("|{0}", rp.ToString());

            return s.ToString().Substring(1);
        }

        public static void DecodeRoundPayoffList(string encodedList, List<RoundPayoff> list)
        {
            list.Clear();

            try
            {
                if (encodedList != null && encodedList.Length > 0)
                {
                    // Each piece goes to the RoundPayoff string constructor; if any one throws,
                    // the catch empties the whole list.
                    string[] parsedList = encodedList.Split('|');

                    foreach (string p in parsedList)
                        list.Add(new RoundPayoff(p));
                }
            }
            catch
            {
                list.Clear();
            }
        }
    }
}
