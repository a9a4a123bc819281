/*
 * Reads and writes named settings as text in the settings table of the "assoc" database, keyed by
 * the keydata column. An instance loads one value in its constructor and exposes it as text, bool,
 * int, double or float through read-only conversions. The static SaveSetting and LoadSetting
 * overloads work on the table directly. Ints, doubles, floats and bools are saved through the
 * double overload of SaveSingleSetting, while dates and strings use the string overload, and every
 * load goes through LoadStringSetting. Each of these calls opens and closes its own connection,
 * and database exceptions are caught without being reported.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    /// <summary>
    /// This class provides access to saving or loading settings from the database.
    /// </summary>
    public class AssocSetting
    {
        private string m_name;
        private string m_bvalue;

        public string name
        {
            get { return (m_name != null) ? m_name : ""; }
            set { m_name = value; }
        }

        public bool isEmpty
        {
            // Empty covers both a missing value and a stored empty string, because textVal maps
            // null to "".
            get { return (textVal.Length > 0) ? false : true; }
        }

        public bool boolVal
        {
            get
            {
                // Lower-casing makes the match case-insensitive, so "Yes", "TRUE" and "T" are all
                // true, while any other text, such as "" or "2", is false.
                string s = textVal.ToLower();

                if (s == "y" || s == "yes" || s == "1" || s == "true" || s == "t")
                    return true;
                else
                    return false;
            }
        }
    
        public int intVal
        {
            get { return Shared.Nzn(textVal, 0); }
        }

        public double doubleVal
        {
            get { return Shared.STD(textVal); }
        }

        public float floatVal
        {
            get { return (float)Shared.STD(textVal); }
        }

        public string textVal
        {
            get { return (m_bvalue != null) ? m_bvalue : ""; }
        }

        public string blobVal
        {
            // Unlike textVal, this returns the raw field, which is null when the constructor's
            // load found nothing or failed.
            get { return m_bvalue; }
        }

        public AssocSetting(string settingName)
        {
            m_name = settingName;
            // The value is read only once, here; later calls to the static SaveSetting methods do
            // not refresh an instance that already exists.
            m_bvalue = LoadStringSetting(m_name, "");
        }

        private static FbCommand KeyCommand(string sql, FbConnection c, string settingName)
        {
            FbCommand cmd = new FbCommand(sql, c);
            cmd.Parameters.Add(new FbParameter("@keydata", settingName));
            return cmd;
        }

        private static void SaveSingleSetting(string settingName, double val)
        {
            FbConnection c = null;

            try
            {
                c = Shared.OpenDBConnection("assoc");

                // Counting first decides between update and insert, so saving an existing key
                // overwrites its row instead of adding a second one. The number is concatenated
                // into the SQL as quoted text in double's default string form, which follows the
                // current culture.
                if (Convert.ToInt32(KeyCommand("select count(*) from settings where keydata=@keydata", c, settingName).ExecuteScalar()) > 0)
                    KeyCommand("update settings set valData='" + val + "' where keydata=@keydata",
                        c, settingName).ExecuteNonQuery();
                else
                    KeyCommand("insert into settings(keydata,valdata) values (" +
                        "@keydata,'" + val + "')", c, settingName).ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not the save succeeded; c is still null here if opening the
                // connection threw.
                Shared.CloseDBConnection(c);
            }
        }

        private static void SaveSingleSetting(string settingName, string val)
        {
            FbConnection c = null;

            try
            {
                c = Shared.OpenDBConnection("assoc");

                if (Convert.ToInt32(KeyCommand("select count(*) from settings where keydata=@keydata", c, settingName).ExecuteScalar()) > 0)
                {
                    FbCommand cmd = KeyCommand("update settings set valData=@valdata where keydata=@keydata",
                        c, settingName);
                    // The text is bound as a parameter here, whereas the numeric overload writes
                    // its value into the SQL string.
                    cmd.Parameters.Add(new FbParameter("@valdata", val));
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    FbCommand cmd = KeyCommand("insert into settings(keydata,valdata) values (" +
                        "@keydata,@valdata)", c, settingName);
                    cmd.Parameters.Add(new FbParameter("@valdata", val));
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

        private static string LoadStringSetting(string settingName, string defaultVal)
        {
            FbConnection c = null;
            string returnValue = null;

            try
            {
                c = Shared.OpenDBConnection("assoc");

                // ExecuteScalar gives null when no row matches, and the next check turns that into
                // the default. If the cast or the database call throws, that check is skipped and
                // the method returns null, not the default.
                returnValue = (string)KeyCommand("select valdata from settings where keydata=@keydata",
                    c, settingName).ExecuteScalar();

                if (returnValue == null)
                    returnValue = defaultVal;
            }
            catch
            {
            }
            finally
            {
                Shared.CloseDBConnection(c);
            }

            return returnValue;
        }

        public static void SaveSetting(string settingName, int val)
        {
            SaveSingleSetting(settingName, (double)val);
        }

        public static void SaveSetting(string settingName, double val)
        {
            SaveSingleSetting(settingName, val);
        }

        public static void SaveSetting(string settingName, bool val)
        {
            // A bool is stored as 1 or 0 through the numeric path.
            SaveSingleSetting(settingName, (double)(val ? 1 : 0));
        }

        public static void SaveSetting(string settingName, float val)
        {
            SaveSingleSetting(settingName, (double)val);
        }

        public static void SaveSetting(string settingName, DateTime val)
        {
            // The date is saved as the current culture's short date text, and LoadSetting(string,
            // DateTime) reads it back with DateTime.Parse.
            SaveSingleSetting(settingName, val.ToShortDateString());
        }

        public static void SaveSetting(string settingName, string val)
        {
            SaveSingleSetting(settingName, val);
        }

        public static int LoadSetting(string settingName, int defaultVal)
        {
            // The default is passed twice: as text for a missing row, and to Nzn.
            return Shared.Nzn(LoadStringSetting(settingName, defaultVal.ToString()), defaultVal);
        }

        public static double LoadSetting(string settingName, double defaultVal)
        {
            return Shared.STD(LoadStringSetting(settingName, defaultVal.ToString()), defaultVal);
        }

        public static bool LoadSetting(string settingName, bool defaultVal)
        {
            // Only the exact text "1" reads as true, which is stricter than boolVal; a stored
            // "true", for example, loads as false here.
            return LoadStringSetting(settingName, defaultVal ? "1" : "0") == "1" ? true : false;
        }

        public static float LoadSetting(int eventOrRopingId, string settingName, float defaultVal)
        {
            // Reads through the double overload and narrows the result to float.
            return (float)LoadSetting(settingName, (double)defaultVal);
        }

        public static DateTime LoadSetting(string settingName, DateTime defaultVal)
        {
            return DateTime.Parse(LoadStringSetting(settingName,
                defaultVal.ToShortDateString()));
        }

        public static string LoadSetting(string settingName, string defaultVal)
        {
            return LoadStringSetting(settingName, defaultVal);
        }
    }
}
