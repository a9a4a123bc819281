/*
 * Holds one cowboy record from the Firebird cowboy table and keeps a process-wide cache of cowboys
 * keyed by id. The cowboys property builds that cache on first use with a single query for active
 * rows. GetCowboy, Save, Combine and UpdateCacheFromDatabase read, add or replace entries in it,
 * and ClearCowboyCache drops it so the next access reloads. The search, report-name and rating
 * helpers all find cowboys through the cache rather than querying directly. Load reads one row
 * into an instance, Save writes an insert or update, Combine repoints team and enroll rows from
 * one id to another, and GenerateCowboys creates random records from two name files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    /// <summary>
    /// A new instance starts with id -1, status STATUS_ACTIVE and birthDate equal to
    /// emptyBirthdate. Save treats id -1 as not yet stored and inserts, and Age treats
    /// emptyBirthdate as unknown.
    /// </summary>
    public class Cowboy
    {
        /// <summary>
        /// Determined by ALLANIXCowboy from the isTemporary value, not from a separate column.
        /// </summary>
        public bool isFromALLANIX
        {
            get
            {
                return ALLANIXCowboy.IsALLANIXCowboy(isTemporary);
            }
        }

        /// <summary>
        /// Plain auto-property: the cache query, Load and Save neither read nor write it, so it is
        /// false on every cowboy they produce.
        /// </summary>
        public bool isEdgeCowboy { get; set; }

        // ================================================================================
        //  age
        //
        //      Software calculated.  Relies on the birth date
        //      having a real value.
        //
        // ================================================================================
        public int Age
        {
            get
            {
                // emptyBirthdate is the default held in m_birthDate, so a cowboy whose birth date
                // was never set or loaded reports age 0 rather than an age counted from that
                // sentinel.
                if (birthDate == emptyBirthdate)
                    return 0;

                DateTime today = DateTime.Now;

                // Starts from the plain year difference and takes one off if this year's birthday
                // is still ahead. Example: a year difference of 34, the same month, today's day 10
                // and a birth day of 15 gives 33; on day 15 or later it stays 34.
                int age = today.Year - birthDate.Year;

                // subtract a year if the birthday has not been hit.

                if (today.Month < birthDate.Month ||
                    (today.Month == birthDate.Month && today.Day < birthDate.Day))
                    age--;

                return age;
            }
        }

        // ================================================================================
        //  cowboys
        // ================================================================================
        public static Dictionary<int, Cowboy> cowboys
        {
            get
            {
                // The dictionary is built once and reused until ClearCowboyCache sets m_cowboys
                // back to null. It is filled in a local and assigned only after the reader closes,
                // so if the query or a read throws, m_cowboys stays null and the next access tries
                // again.
                if (m_cowboys == null)
                {
                    Dictionary<int, Cowboy> theCowboys = new Dictionary<int, Cowboy>();

                    // Called on every rebuild, before the query runs.
                    BackgroundProcessing.UpdateCowboyStamp();

                    // Only rows with status STATUS_ACTIVE are loaded, so deleted cowboys are
                    // absent from the cache; GetCowboy still finds them by loading the single row
                    // on a cache miss.
                    FbDataReader m = Shared.SQLReader("select cowboyid,firstname,lastname,associd,headerrating,heelerrating,state,city,status,istemporary,cellphone,zip,data1,data2,data3,data4,data5,gender,birthdate,globalid from cowboy where status=" + STATUS_ACTIVE);

                    while (m.Read())
                    {

                        Cowboy c = new Cowboy();

                        // Columns are located with GetOrdinal by name, so the field order in the
                        // select list does not have to match the order of these reads; Load reads
                        // the same columns the same way.
                        c.id = m.GetInt32(m.GetOrdinal("cowboyid"));
                        c.status = m.GetInt32(m.GetOrdinal("status"));
        
                        c.firstName = m.GetString(m.GetOrdinal("firstname"));
                        c.lastName = m.GetString(m.GetOrdinal("lastname"));

                        c.headerRating = m.GetDouble(m.GetOrdinal("headerrating"));
                        c.heelerRating = m.GetDouble(m.GetOrdinal("heelerrating"));

                        c.assocId = m.GetString(m.GetOrdinal("associd"));
                        c.state = m.GetString(m.GetOrdinal("state"));
                        c.city = m.GetString(m.GetOrdinal("city"));
                        c.cellphone = m.GetString(m.GetOrdinal("cellphone"));
                        c.zipcode = m.GetString(m.GetOrdinal("zip"));
                        // Gender is trimmed of surrounding whitespace before it is stored, as Load
                        // does too.
                        c.gender = m.GetString(m.GetOrdinal("gender")).Trim();
                        c.birthDate = m.GetDateTime(m.GetOrdinal("birthdate"));

                        c.data1 = m.GetString(m.GetOrdinal("data1"));
                        c.data2 = m.GetString(m.GetOrdinal("data2"));
                        c.data3 = m.GetString(m.GetOrdinal("data3"));
                        c.data4 = m.GetString(m.GetOrdinal("data4"));
                        c.data5 = m.GetString(m.GetOrdinal("data5"));

                        c.globalId = m.GetString(m.GetOrdinal("globalid"));

                        c.isTemporary = m.GetInt32(m.GetOrdinal("istemporary"));

                        // Dictionary.Add throws ArgumentException if the same cowboyid comes back
                        // twice, which ends the rebuild before m_cowboys is assigned.
                        theCowboys.Add(c.id, c);
                    }

                    m.Close();

                    m_cowboys = theCowboys;
                }

                return m_cowboys;
            }
        }


        /// <summary>
        /// Scans the cached cowboys and returns up to maxMatches of them whose association id or
        /// names start with the typed text, in dictionary enumeration order. An empty nameOrId
        /// returns an empty list unless dayUseOnly is set; then the empty text counts as all
        /// digits, every assocId starts with "", and every active day-use cowboy matches until the
        /// limit.
        /// </summary>
        public static List<Cowboy> FindMatchingCowboys(string nameOrId, int maxMatches, bool dayUseOnly)
        {
            List<Cowboy> theCowboys = new List<Cowboy>();

            if (String.IsNullOrEmpty(nameOrId) && dayUseOnly != true)
                return theCowboys;

            // Starts true and is cleared by the first non-digit, so text with no characters at all
            // after Trim is treated as an association number.
            bool assocOnly = true;

            //
            //  Check if they are just all digits and if so treat as
            //  the association number
            //
            string test = nameOrId.Trim();

            for (int x = 0; x < test.Length; x++)
            {
                if( ! char.IsDigit(test[x]) )
                {
                    assocOnly = false;
                    break;
                }
            }

            //
            //  if they typed first name <space> last name
            //	or last name, first name
            //
            //	We generate a first name and last name so we can search on both.
            //

            string firstName = "";
            string lastName = "";
            // Lowercased so it can be compared with lowercased stored names, and split on single
            // spaces. With three or more pieces the last is the last name and the rest form the
            // first name: "john paul smith" gives first "john paul" and last "smith". With two
            // pieces, "smith, john" gives first "smith," and last "john".
            string[] items = nameOrId.ToLower().Split(' ');

            if (items.Length > 2)
            {   // 2 or more spaces
                lastName = items[items.Length - 1].Trim();										// last

                firstName = items[0].Trim();													// first + middle
                for (int all = 1; all < (items.Length - 1); all++)
                    firstName += " " + items[all].Trim();
            }
            else
            {
                firstName = items[0].Trim();

                if (items.Length > 1)
                {
                    lastName = items[1].Trim();
                }

            }

            // When the setting reads names last-first, the pieces are swapped, so "smith, john"
            // becomes first "john" and last "smith,", and the comma check below then strips it to
            // "smith". The comma is removed only from lastName, so it stays in firstName when the
            // setting is off.
            if (AppInfo.globalSettings.searchByLastNameFirst)
            {
                string hold = firstName;
                firstName = lastName;
                lastName = hold;
            }

            if (lastName.EndsWith(","))
                lastName = lastName.Substring(0, lastName.Length - 1);

            //
            //  Special processing if the search is for assocId
            //
            if (assocOnly == true)
            {
                // For an all-digit search the whole trimmed text becomes the prefix to match
                // against assocId, replacing the name split above.
                firstName = nameOrId.Trim();
            }
            //
            // ==============================================================================
            //
            string first = firstName + " " + lastName;

            // The loop runs over the live cache dictionary. Any exception inside it, including the
            // one raised when the dictionary changes during enumeration, is swallowed and the
            // matches gathered so far are returned.
            try
            {
                foreach (KeyValuePair<int, Cowboy> kvp in cowboys)
                {
                    Cowboy c = kvp.Value;

                    // The cache query loads only active rows, but Save and UpdateCacheFromDatabase
                    // can put a cowboy of any status into the dictionary, so status is checked
                    // again here.
                    if (c.status != STATUS_ACTIVE)
                    {   // ==============
                        continue;
                    }   // ==============

                    if (dayUseOnly == true)
                    {
                        // Day-use filtering is decided by ALLANIXCowboy.IsDayUse from the
                        // isTemporary value alone.
                        if (ALLANIXCowboy.IsDayUse(c.isTemporary) == false)
                            continue;
                    }

                    // Association searches match assocId by a case-sensitive prefix. Name searches
                    // compare lowercased prefixes. Because && binds tighter than ||, a cowboy is
                    // skipped if a typed first name is not a prefix of his first name, or if a
                    // typed last name is not a prefix of his last name and the combined "first
                    // last" text is not a prefix of his first name. Example: "jo sm" keeps a first
                    // name starting "jo" with a last name starting "sm", or a first name alone
                    // that starts with "jo sm".
                    if (assocOnly == true)
                    {
                        if (c.assocId.StartsWith(firstName) == false)
                        {   // ==============
                            continue;
                        }   // ==============
                    }
                    else
                        if (firstName.Length > 0 && !c.firstName.ToLower().StartsWith(firstName) ||
                            lastName.Length > 0 && !c.lastName.ToLower().StartsWith(lastName) &&
                                                   !c.firstName.ToLower().StartsWith(first))
                        {   // ==============
                            continue;
                        }   // ==============

                    theCowboys.Add(c);

                    // The limit is tested after each Add, so a maxMatches of 0 or less still
                    // returns one matching cowboy.
                    if (theCowboys.Count >= maxMatches)
                    {   // ==============
                        break;
                    }   // ==============
                }
            }
            catch
            {
                //
                //  Ignore enumeration modified errors
                //
            }

            return theCowboys;
        }

        //
        // status
        //
        private int m_status = Cowboy.STATUS_ACTIVE;
        /// <summary>
        /// Raw integer read and written by Load, Save and the cache query. ALLANIXCowboy interprets
        /// it for isFromALLANIX and for day-use filtering, and GenerateCowboys sets it to 1.
        /// </summary>
        public int isTemporary
        {
            get { return m_isTemporary; }
            set { m_isTemporary = value; }
        }


        /// <summary>
        /// -1 means the record has not been stored yet: Save replaces it with Shared.NextId and
        /// inserts. Load returns at once for -1, and the name and rating helpers treat it as no
        /// cowboy.
        /// </summary>
        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        
        /// <summary>
        /// Joins city and state with ", " only when city is not empty, then trims whitespace. City
        /// "Austin" and a state value of "TX" give "Austin, TX". An empty city gives just the
        /// state, and an empty state gives "Austin," because Trim removes the space but not the
        /// comma.
        /// </summary>
        public string cityState // computed

        {
            get
            {
                string cityS = city;
                if (cityS.Length > 0)
                    cityS += ", ";

                cityS += state;

                return cityS.Trim();
            }

        }

        //
        //  firstName
        //		==============================================================================
        //
        public string firstName
        {
            // These string getters return "" instead of null, so callers such as
            // FindMatchingCowboys and NameForReport can call Length, ToLower and StartsWith
            // without null checks.
            get { if (m_firstName != null) return m_firstName; return ""; }
            set { m_firstName = value; }
        }

        //
        // last name
        //		==============================================================================
        //
        public string lastName
        {
            get { if (m_lastName != null) return m_lastName; return ""; }
            set { m_lastName = value; }
        }

        //
        // city
        //		==============================================================================
        //
        public string city
        {
            get { if (m_city != null) return m_city; return ""; }
            set { m_city = value; }
        }

        //
        // cellphone
        //		==============================================================================
        //
        public string cellphone
        {
            get { if (m_cellphone != null) return m_cellphone; return ""; }
            set { m_cellphone = value; }
        }

        // 
        // Normalized cell phone.
        //
        // Keeps only the digits and drops a leading 1 from 11 digit numbers.
        // 
        //          ==============================================================================
        //
        public string normalizedCellPhone
        {
            // Separators, spaces and a leading plus are all dropped because only Char.IsDigit
            // characters are collected. Example: digits 1 followed by ten others give just those
            // ten. A ten-digit number passes through unchanged, eleven digits starting with
            // another digit are kept whole, and an empty cellphone gives "".
            get
            {
                StringBuilder sb = new StringBuilder();

                string phone = cellphone;

                for (int all = 0; all < phone.Length; all++)
                {
                    char c = phone[all];

                    if (Char.IsDigit(c))
                    {
                        sb.Append(c);
                    }
                }

                if (sb.Length == 11 && sb[0] == '1')
                {   // Chop the 1- off the front of the phone number.
                    sb.Remove(0, 1);
                }

                return sb.ToString();
            }
        }

        //
        // data1
        //		==============================================================================
        //
        public string data1
        {
            get { if (m_data1 != null) return m_data1; return ""; }
            set { m_data1 = value; }
        }

        //
        // data2
        //		==============================================================================
        //
        public string data2
        {
            get { if (m_data2 != null) return m_data2; return ""; }
            set { m_data2 = value; }
        }

        //
        //  data3
        //		==============================================================================
        //
        public string data3
        {
            get { if (m_data3 != null) return m_data3; return ""; }
            set { m_data3 = value; }
        }

        //
        //  data4
        //		==============================================================================
        //
        public string data4
        {
            get { if (m_data4 != null) return m_data4; return ""; }
            set { m_data4 = value; }
        }

        //
        //  data5
        //		==============================================================================
        //
        public string data5
        {
            get { if (m_data5 != null) return m_data5; return ""; }
            set { m_data5 = value; }
        }

        public string globalId
        {
            // Same empty-string default as the other text properties, written with ??.
            get { return m_globalId ?? string.Empty; }
            set { m_globalId = value; }
        }

        //
        //  zipcode
        //
        public string zipcode
        {
            get { if (m_zipcode != null) return m_zipcode; return ""; }
            set { m_zipcode = value; }
        }

        //
        //  gender
        //
        public string gender
        {
            // Returns GENDER_EMPTY when no gender has been set.
            get { if (m_gender != null) return m_gender; return Cowboy.GENDER_EMPTY; }
            set { m_gender = value; }
        }

        //
        //  birthDate
        //
        public DateTime birthDate
        {
            get { return m_birthDate; }
            set { m_birthDate = value; }
        }

        //
        //  state
        //
        public string state
        {
            // The setter stores the value as given, but every read passes it through
            // StateAbbrev.Abbrev. Save, cityState and the report helpers all use this getter, so
            // they see and store the converted form rather than the raw string.
            get { if (m_state != null) return StateAbbrev.Abbrev(m_state); return ""; }
            set { m_state = value; }
        }

        //
        //  We can assign the whole last name first using
        //  this property.
        //
        public String lastNameFirst
        {
            // Trim only removes whitespace, so with an empty first name the result is "Smith,",
            // and with both names empty it is ",".
            get
            {
                return (lastName + ", " + firstName).Trim();
            }

            set
            {
                if (value == null || value.Length < 1)
                {   // ==============
                    firstName = "";
                    lastName = "";
                    return;
                }   // ==============

                string[] items = null;

                // A comma anywhere makes the comma the separator; otherwise spaces are used, and
                // the first piece is always the last name. "Smith, John Paul" gives last "Smith"
                // and first "John Paul"; "Smith John" gives last "Smith" and first "John". A
                // single piece becomes the last name as is, without the InitialCapsIfLower call
                // the other cases get.
                if (value.IndexOf(',') > -1)
                {
                    items = value.Trim().Split(',');
                }
                else
                {
                    items = value.Trim().Split(' ');
                }

                if (items.Length < 2)
                {   // ==============
                    firstName = "";
                    lastName = items[0];
                    return;
                }   // ==============

                lastName = Shared.InitialCapsIfLower(items[0].Trim());

                firstName = "";
                for (int all = 1; all < items.Length; all++)
                {
                    firstName += items[all] + " ";
                }

                firstName = Shared.InitialCapsIfLower(firstName.Trim());

                if (lastName.EndsWith(","))
                    lastName = lastName.Substring(0, lastName.Length - 1);
            }
        }

        public String fullName
        {
            get
            {
                return (firstName + " " + lastName).Trim();
            }

            set
            {
                if (value == null || value.Length < 1)
                {   // ==============
                    firstName = "";
                    lastName = "";
                    return;
                }   // ==============

                // The last piece becomes the last name and everything before it the first name, so
                // "John Paul Smith" gives first "John Paul" and last "Smith". A doubled space
                // before the last name adds an empty piece: "John  Smith" builds the first name
                // "John  ", which the final Trim turns into "John".
                string[] items = value.Trim().Split(' ');

                if (items.Length < 2)
                {   // ==============
                    firstName = "";
                    lastName = Shared.InitialCapsIfLower(items[0]);
                    return;
                }   // ==============

                lastName = Shared.InitialCapsIfLower(items[items.Length - 1]);

                firstName = "";
                for (int all = 0; all < items.Length - 1; all++)
                {
                    firstName += items[all] + " ";
                }

                firstName = Shared.InitialCapsIfLower(firstName.Trim());
            }
        }

        //
        //  Returns a string to use when sorting by name.  we assume the
        //  first name is a maximum of 20 characters.
        //
        public string sortKey
        {
            // The twenty-space gap is a fixed separator, not padding to a width. Where a space
            // sorts before letters, "Al" followed by the gap sorts ahead of "Alan", so cowboys
            // order by first name and then by last name.
            get { return firstName + "                    " + lastName; }
        }
 
        //
        //  Returns a string to use when sorting by last name.  Assume
        //  the last name is no more than 20 characters.
        //
        public string lastNameSortKey
        {
            // Same scheme with the last name in front, giving an order by last name and then by
            // first name.
            get { return lastName + "                    " + firstName; }
        }

        //
        //  status
        //
        public int status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        //
        //  headerRating
        //
        public double headerRating
        {
            get { return m_headerRating; }
            set { m_headerRating = value; }
        }

        //
        //  heelerRating
        //
        public double heelerRating
        {
            get { return m_heelerRating; }
            set { m_heelerRating = value; }
        }

        //
        //  assocId
        //
        public string assocId
        {
            get { if (m_assocId != null) return m_assocId; return ""; }
            set { m_assocId = value; }
        }

        #region private parts


        // ------------------------------
        //  fields
        // ------------------------------

        private int m_id = -1;
        private string m_firstName;
        private string m_lastName;
        private double m_headerRating;
        private double m_heelerRating;
        private string m_assocId;
        private string m_city;
        private string m_state;
        private string m_cellphone;
        private string m_zipcode;
        private string m_gender;
        private string m_data1;
        private string m_data2;
        private string m_data3;
        private string m_data4;
        private string m_data5;
        private int m_isTemporary;

        private string m_globalId;

        private DateTime m_birthDate = Cowboy.emptyBirthdate;        // default so we know it has not been set.

        /// <summary>
        /// Shared by all instances and all callers; null means not loaded yet or cleared. GetCowboy
        /// and Combine use the field directly, while Save and UpdateCacheFromDatabase go through
        /// the cowboys property, which loads it first.
        /// </summary>
        private static Dictionary<int, Cowboy> m_cowboys = null;

        // constants

        public static int STATUS_ACTIVE = 1;
        /// <summary>
        /// Combine sets this status on the merged-away cowboy. The cache query loads only
        /// STATUS_ACTIVE rows, so such cowboys stay out of searches after a reload.
        /// </summary>
        public static int STATUS_DELETED = 999;

        public static string GENDER_EMPTY = "";
        public static string GENDER_MALE = "M";
        public static string GENDER_FEMALE = "F";

        public static DateTime emptyBirthdate = new DateTime(1900, 1, 1); 

        #endregion

        #region constructors

        //
        // Constructors
        //
        public Cowboy()
        {
        }

        /// <summary>
        //  Load from database by cowboyId
        /// </summary>
        /// <param name="theCowboyId"></param>
        public Cowboy(int theCowboyId)
        {
            // Fills the object through Load. If the row does not exist, the object keeps the
            // requested id with empty names and default values, and no exception from the query
            // reaches the caller.
            Load(theCowboyId);
        }




        #endregion

        #region caches

        /// <summary>
        //    GetCowboy
        /// </summary>
        // ==============================================================================
        //
        public static Cowboy GetCowboy(int id)
        {
            // Returns the cached cowboy when present. On a miss, such as a deleted cowboy or an id
            // not in the table, it loads that one row and adds the result to the cache. It never
            // returns null: an unknown id yields a blank cowboy that stays cached under that id.
            Cowboy c;

            if (cowboys.TryGetValue(id, out c))
                return c;

            c = new Cowboy(id);

            try
            {
                // The cowboys access above has already built the cache, so m_cowboys is not null
                // here. A duplicate id is only logged through Shared.StatLog, and the freshly
                // loaded object is still returned.
                m_cowboys.Add(id, c);
            }
            catch (Exception x)
            {
                Shared.StatLog("Cowboy id " + id + " already there", x);
            }

            return c;
        }

        /// <summary>
        /// Merges the second cowboy into the first. Every team where it was header or heeler and
        /// every enroll row is repointed to cowboy1Id, then cowboy2 is marked STATUS_DELETED, and
        /// each statement also stamps AppInfo.sessionId. The references are moved before the delete
        /// mark. The four updates run separately, their results are not checked, true is returned,
        /// and cowboy1's cache entry is left as it was.
        /// </summary>
        public static bool Combine(int cowboy1Id, int cowboy2Id)
        {
            //
            //  Remove all references to CowboyID 2
            //


            // -----------------------------------------------------------------------
            //  Update all the team references
            // -----------------------------------------------------------------------
            Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", header=" + cowboy1Id + " where header=" + cowboy2Id);
            // Header and heeler are updated by separate statements, so a team that had cowboy2 in
            // both places ends up with cowboy1 in both.
            Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", heeler=" + cowboy1Id + " where heeler=" + cowboy2Id);

            // -----------------------------------------------------------------------
            //  Update all the reserve cowboy references
            // -----------------------------------------------------------------------

            Shared.SQLUpdate("update enroll set sessionid=" + AppInfo.sessionId + ", cowboyid=" + cowboy1Id + " where cowboyid=" + cowboy2Id);
            
            // -----------------------------------------------------------------------

            Shared.SQLUpdate("update cowboy set status=" + STATUS_DELETED + ",sessionid=" + AppInfo.sessionId + " where cowboyid=" + cowboy2Id);

            // Removing the entry keeps the merged cowboy out of FindMatchingCowboys and makes
            // GetCowboy load it again from the table on its next request.
            m_cowboys.Remove(cowboy2Id);                // hide it from all cowboy lists

            return true;
        }

        /// <summary>
        /// The next access of cowboys rebuilds the dictionary from the table. Cowboy objects
        /// already handed out stay usable but are no longer the cached instances.
        /// </summary>
        public static void ClearCowboyCache()
        {
            m_cowboys = null;
        }

        /// <summary>
        /// Dictionary.Remove returns false for a missing id rather than throwing. The replacement
        /// is loaded fresh whatever its status, so a non-active cowboy can enter the cache here;
        /// FindMatchingCowboys filters those out by status.
        /// </summary>
        public static void UpdateCacheFromDatabase(int cowboyId)
        {
            try
            {
                cowboys.Remove(cowboyId);
            }
            catch { }

            cowboys.Add(cowboyId, new Cowboy(cowboyId));
        }
        #endregion

        //
        //  NameForReport
        //  Use the global settings to create a string to use in the 
        //  report for the cowboy.
        //
        //  use >last first initial< (assoc id) - city, st
        //
        public static string NameForReport(RopingTeam team, bool isHeader)
        {
            // Builds one report line for the header or heeler of a team from the
            // cowboyReportNameInfo switches: name form, free-run brackets, rating, association id
            // and location, then trims the ends. The location is wrapped in an RTF group whose
            // \fs18 control sets the font size in half-points, so only that part prints at 9
            // points. Example: with initials on, last name first and no other switches, firstName
            // "john" and lastName "Smith" give "Smith, J.".
            CowboyReportNameInfo info = AppInfo.globalSettings.cowboyReportNameInfo;

            // The id, and later the rating, come from the team's header or heeler fields rather
            // than from the cowboy record as in the cowboyId overload.
            int cowboyId = isHeader ? team.headerId : team.heelerId;

            Cowboy c = Cowboy.GetCowboy(cowboyId);
            
            string n = "";

            if (cowboyId == -1)
            {   // ==============
                return "Unknown";
            }   // ==============

            //
            //  Build the name from the settings specified
            //
            string first;

            // Full names come from lastNameFirst or fullName, and initials use the upper-cased
            // first letter plus a period. Without lastNameFirst, an empty first name leaves a
            // leading space that the final Trim removes. With neither full names nor initials
            // switched on, only the last name is shown.
            if (info.showFirstName)
                if (info.lastNameFirst)
                    first = c.lastNameFirst;
                else
                    first = c.fullName;
            else
                if (info.showFirstInitial)
                {
                    string firstInitial = "";

                    if (c.firstName.Length > 0)
                        firstInitial = c.firstName.Substring(0, 1).ToUpper() + ".";

                    if (info.lastNameFirst)
                    {
                        if (firstInitial.Length > 0)
                            first = c.lastName + ", " + firstInitial;
                        else
                            first = c.lastName;
                    }
                    else
                        first = firstInitial + " " + c.lastName;
                }
                else
                    first = c.lastName;

            //
            //  First + LastName OR LastName, FirstName
            //
            if (isHeader)
            {
                //
                //  Free runs get brackets!
                //
                if (team.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN))
                    n += "[" + first + "]";
                else
                    n += first;
            }
            else										// heeler
            {
                //
                //  Free runs get brackets!
                //
                if (team.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                    n += "[" + first + "]";
                else
                    n += first;
            }

            
            //
            //  Show rating?
            //
            if (info.showRating)
                n += " (" + Shared.TRS(isHeader ? team.headerRating : team.heelerRating) + ")";

            //
            // Show assocId
            //
            if (info.showAssocId)
                if (c.assocId.Length > 0)
                    n += " #" + c.assocId + " ";

            //
            //  City
            //

            if (info.showCity && info.showState)
            {
                // City and state together use cityState; otherwise the city or the state alone is
                // added only when that value is not empty.
                if (c.cityState.Length > 0)
                    n += "{\\fs18 - " + c.cityState + "}";
            }
            else if (info.showCity && c.city.Length > 0)
            {
                n += "{\\fs18 - " + c.city + "}";
            }
            else if (info.showState && c.state.Length > 0)
            {
                n += "{\\fs18 - " + c.state + "}";
            }

            // Trim removes the leading space left by an empty initial and the trailing space left
            // after the association id.
            return (n.Trim());
        }

        //
        //  NameForReport
        //  Use the global settings to create a string to use in the 
        //  report for the cowboy.
        //
        //  use >last first initial< (assoc id) - city, st
        //
        public static string NameForReport(int cowboyId, bool isHeader)
        {
            // Same rules as the team overload, except that there are no free-run brackets. The
            // rating comes from the cowboy's own header or heeler rating, chosen by isHeader, and
            // the location is appended as plain " - " text without the RTF font group.
            CowboyReportNameInfo info = AppInfo.globalSettings.cowboyReportNameInfo;

            Cowboy c = Cowboy.GetCowboy(cowboyId);

            string n = "";

            if (cowboyId == -1)
            {   // ==============
                return "Unknown";
            }   // ==============

            //
            //  Build the name from the settings speicifed
            //
            string first;

            if (info.showFirstName)
                if (info.lastNameFirst)
                    first = c.lastNameFirst;
                else
                    first = c.fullName;
            else
                if (info.showFirstInitial)
                {
                    string firstInitial = "";

                    if (c.firstName.Length > 0)
                        firstInitial = c.firstName.Substring(0, 1).ToUpper() + ".";

                    if (info.lastNameFirst)
                    {
                        if (firstInitial.Length > 0)
                            first = c.lastName + ", " + firstInitial;
                        else
                            first = c.lastName;
                    }
                    else
                        first = firstInitial + " " + c.lastName;
                }
                else
                    first = c.lastName;

            //
            //  First + LastName OR LastName, FirstName
            //
            n += first;

            //
            //  Show rating?
            //
            if (info.showRating)
                n += " (" + Shared.TRS(isHeader ? c.headerRating : c.heelerRating) + ")";

            //
            // Show id?
            //
            if (info.showAssocId)
                if (c.assocId.Length > 0)
                    n += " #" + c.assocId + " ";

            //
            //  City
            //
            if (info.showCity && info.showState)
            {
                if (c.cityState.Length > 0)
                    n += " - " + c.cityState;
            }
            else if (info.showCity && c.city.Length > 0)
            {
                n += " - " + c.city;
            }
            else if (info.showState && c.state.Length > 0)
            {
                n += " - " + c.state;
            }

            return (n.Trim());
        }

        //
        //  FullNameHeader
        //
        //  Used before rating implemented.  Provides a full name
        //  and allows for brackets gor  free runs.
        //
        // ==============================================================================
        //
        public static string FullNameHeader(int cowboyId, bool includeRating, bool freeRun)
        {
            // Returns "Unknown" for -1; otherwise fullName, in brackets for a free run, followed
            // by the header rating in parentheses and a trailing space when asked. Unlike
            // NameForReport, it ignores the report settings and does not trim the result.
            Cowboy c = Cowboy.GetCowboy(cowboyId);

            string n = "Unknown";

            if (cowboyId == -1)
            {   // ==============
                return n;
            }   // ==============

            //
            //  First + LastName OR LastName, FirstName
            //
            if (freeRun)
                n = "[" + c.fullName + "]";
            else
                n = c.fullName;

            if (includeRating)
                n += " (" + Shared.TRS(c.headerRating) + ") ";

            return n;
        }

        //
        //  FullNameHeeler
        //
        //  Used before rating implemented.  Provides a full name
        //  and allows for brackets gor  free runs.
        //
        // ==============================================================================
        //
        public static string FullNameHeeler(int cowboyId, bool includeRating, bool freeRun)
        {
            // Identical to FullNameHeader except that the heeler rating is appended.
            Cowboy c = Cowboy.GetCowboy(cowboyId);

            string n = "Unknown";

            if (cowboyId == -1)
            {   // ==============
                return (n);
            }   // ==============

            //
            //  First + LastName OR LastName, FirstName
            //
            if (freeRun)
                n = "[" + c.fullName + "]";
            else
                n = c.fullName;

            if (includeRating)
                n += " (" + Shared.TRS(c.heelerRating) + ") ";

            return n;
        }

        // ==============================================================================
        //  Rating
        //
        //  Get the ratings from the cowboy id.  Sets the passed in rating vars.
        // ==============================================================================
        //
        public static void Rating(int id, ref double headRating, ref double heelerRating)
        {
            // Both outputs are zeroed first, so -1 yields 0 and 0. An unknown id also yields 0 and
            // 0, because GetCowboy returns a blank record whose ratings keep their default.
            headRating = heelerRating = 0;

            if (id != -1)
            {
                Cowboy c = Cowboy.GetCowboy(id);

                headRating = c.headerRating;
                heelerRating = c.heelerRating;
            }
        }

        /// <summary>
        /// Reads one row directly from the table, bypassing the cache. id is assigned before the
        /// query, so the object carries the requested id even when no row matches. Fields are
        /// copied in order, and because the catch swallows every exception, a failure partway
        /// leaves the earlier fields set and the rest at their previous values. The reader is
        /// closed in finally either way, and an id of -1 returns at once and changes nothing.
        /// </summary>
        public void Load(int theCowboyId)
        {
            if (theCowboyId == -1)
                return;

            id = theCowboyId;

            FbDataReader m = null;

            try
            {
                m = Shared.SQLReader("select status,firstname,lastname,headerrating,heelerrating,associd,state,city,istemporary,cellphone,zip,data1,data2,data3,data4,data5,gender,birthdate,globalid from cowboy where cowboyid=" + id);

                if (m.Read())
                {
                    status = m.GetInt32(m.GetOrdinal("status"));
                    firstName = m.GetString(m.GetOrdinal("firstname"));
                    lastName = m.GetString(m.GetOrdinal("lastname"));

                    headerRating = m.GetDouble(m.GetOrdinal("headerrating"));
                    heelerRating = m.GetDouble(m.GetOrdinal("heelerrating"));

                    assocId = m.GetString(m.GetOrdinal("associd"));
                    state = m.GetString(m.GetOrdinal("state"));
                    city = m.GetString(m.GetOrdinal("city"));
                    cellphone = m.GetString(m.GetOrdinal("cellphone"));
                    zipcode = m.GetString(m.GetOrdinal("zip"));
                    gender = m.GetString(m.GetOrdinal("gender")).Trim();
                    birthDate = m.GetDateTime(m.GetOrdinal("birthdate"));

                    data1 = m.GetString(m.GetOrdinal("data1"));
                    data2 = m.GetString(m.GetOrdinal("data2"));
                    data3 = m.GetString(m.GetOrdinal("data3"));
                    data4 = m.GetString(m.GetOrdinal("data4"));
                    data5 = m.GetString(m.GetOrdinal("data5"));

                    globalId = m.GetString(m.GetOrdinal("globalId"));

                    isTemporary = m.GetInt32(m.GetOrdinal("istemporary"));
                }
            }
            catch     // ======================== SQL CATCH ==============================
            {           
            }   // =================================================================
            finally
            {
                if (m != null)
                    m.Close();
            }
        }

        /// <summary>
        /// Writes this cowboy and returns the result of Shared.SQLUpdate. An id of -1 gets a new id
        /// from Shared.NextId and an insert; any other id gets an update that also writes status.
        /// Both write the current session id. Only names, ratings, association id, state, city and
        /// isTemporary are written; phone, zip, gender, birth date, the data fields and globalId
        /// are not.
        /// </summary>
        public bool Save()
        {
            StringBuilder sb = new StringBuilder();

            if (id == -1)
            {   // ==============
                id = Shared.NextId();

                sb.Append("insert into cowboy(cowboyid,firstname,lastname,headerrating,heelerrating,associd,state,city,istemporary,sessionid) values (");
                sb.AppendFormat("{0},", id);
                sb.AppendFormat("{0},", Shared.SQ(firstName));
                sb.AppendFormat("{0},", Shared.SQ(lastName));
                // Ratings are formatted with the invariant culture, so 2.5 is always written as
                // "2.5" whatever the machine's decimal separator.
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", headerRating);
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},", heelerRating);
                sb.AppendFormat("{0},", Shared.SQ(assocId));
                sb.AppendFormat("{0},", Shared.SQ(state));
                sb.AppendFormat("{0},", Shared.SQ(city));
                sb.AppendFormat("{0},", m_isTemporary);
                sb.AppendFormat("{0}", AppInfo.sessionId);

                sb.AppendFormat(")");
            }
            else
            {   // ==============
                sb.Append("update cowboy set ");
                sb.AppendFormat("status={0},", status);
                sb.AppendFormat("firstname={0},", Shared.SQ(firstName));
                sb.AppendFormat("lastname={0},", Shared.SQ(lastName));
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "headerrating={0},", headerRating);
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "heelerrating={0},", heelerRating);
                sb.AppendFormat("associd={0},", Shared.SQ(assocId));
                sb.AppendFormat("state={0},", Shared.SQ(state));
                sb.AppendFormat("city={0},", Shared.SQ(city));
                sb.AppendFormat("istemporary={0},", m_isTemporary);
                sb.AppendFormat("sessionid={0}", AppInfo.sessionId);
                sb.AppendFormat(" where cowboyid={0}", id);
            }   // ==============

            //
            //	Update our local copy
            //
            try
            {
                // Reading cowboys here loads the cache first if needed; for a new cowboy this
                // happens before the insert runs, so the new row is not yet in it. The entry is
                // then replaced with this instance before the statement executes. The cache holds
                // this object whether or not the write succeeds, and later changes to the object
                // show in the cache.
                Cowboy.cowboys.Remove(id);
            }
            catch {  }

            Cowboy.cowboys.Add(id, this);

            return Shared.SQLUpdate(sb.ToString());
        }

        /// <summary>
        /// Creates up to numberToCreate cowboys with random first and last names from fn.txt and
        /// ln.txt in the program folder, and returns how many were saved. Any "first last"
        /// combination already in the table, or already made in this run, is skipped. Ratings are
        /// drawn between the bounds, header and heeler ratings are equal, isTemporary is 1, and the
        /// state is picked from formGenerateCowboys.usStates.
        /// </summary>
        public static int GenerateCowboys(int numberToCreate, double minRating, double maxRating, bool useHalfNumbers)
        {
            //  we read the firstname/lastname text files into memory

            List<string> firsts = new List<string>(1000);
            List<string> lasts = new List<string>(1000);

            // Reversed bounds are swapped, so min 5 and max 2 behave like min 2 and max 5.
            if (minRating > maxRating)
            {   // ==============
                double x = minRating;

                minRating = maxRating;
                maxRating = x;
            }   // ==============

            // firstname

            System.IO.StreamReader fileF = new System.IO.StreamReader(System.IO.Path.Combine(AppInfo.programFolder, "fn.txt"));

            while (true)
            {   // ==============
                string name = fileF.ReadLine();

                if (name == null)
                {   // ==============
                    break;
                }   // ==============


                // Only truly empty lines are skipped. The Trim comes after this check, so a line
                // of spaces is added as an empty name.
                if (name.Length < 1)
                {   // ==============
                    continue;
                }   // ==============

                firsts.Add(name.Trim());
            }   // ==============

            fileF.Close();

            //	lastname

            fileF = new System.IO.StreamReader(System.IO.Path.Combine(AppInfo.programFolder,"ln.txt"));

            while (true)
            {   // ==============
                string name = fileF.ReadLine();

                if (name == null)
                {   // ==============
                    break;
                }   // ==============


                if (name.Length < 1)
                {   // ==============
                    continue;
                }   // ==============

                lasts.Add(name.Trim());
            }   // ==============
            fileF.Close();

            //	now create a dictionary of all the cowboys so we don't duplicate

            Dictionary<string, string> cowboyIds = new Dictionary<string, string>(1024);

            // Existing names are joined in the query with a single space, the same form fullName
            // produces, and stored lowercased and trimmed. A repeated name makes Add throw, which
            // the empty catch ignores.
            FbDataReader m = Shared.SQLReader("select firstname||' '||lastname from COWBOY");

            while (m.Read())
            {   // ==============
                try
                {
                    cowboyIds.Add(m.GetString(0).Trim().ToLower(), null);
                }
                catch
                {
                }
            }

            m.Close();

            int tryCount = 0;
            int actuallyCreated = 0;

            Random r = new Random(Environment.TickCount);

            // Each pass uses one try, including a pass that hits a duplicate name, and at most ten
            // tries per requested cowboy are made. Asking for 5 allows 50 tries, so the loop ends
            // with fewer than requested if names keep colliding or saves keep failing.
            while (actuallyCreated < numberToCreate && tryCount++ < (numberToCreate * 10))
            {   // ==============
                //	grab random name, see if it is already there
                //

                Cowboy c = new Cowboy();

                c.firstName = firsts[r.Next(firsts.Count - 1)];
                c.lastName = lasts[r.Next(lasts.Count - 1)];

                // Compared lowercased against the names read from the table and those made earlier
                // in this run. A new name is added at once, so this run cannot repeat it.
                if (cowboyIds.ContainsKey(c.fullName.ToLower()))
                {   // ==============
                    continue; // try again.
                }   // ==============

                cowboyIds.Add(c.fullName.ToLower(), null);

                // Random.Next(min, max) returns an integer from min up to max - 1, and the casts
                // drop fractions. With min 2 and max 5 the base is 2, 3 or 4, and the half step is
                // added when Next(100) gives 51 to 99. The clamps then keep the value in range:
                // with min 2.5, a base of 2 becomes 2.5, and with min and max both 3 the base is
                // 3, which plus .5 is cut back to 3.
                c.headerRating = r.Next((int) minRating, (int) maxRating);
                if (useHalfNumbers && r.Next(100) > 50)
                    c.headerRating += .5;

                if (c.headerRating < minRating)
                {   // ==============
                    c.headerRating = minRating;
                }   // ==============

                if (c.headerRating > maxRating)
                {   // ==============
                    c.headerRating = maxRating;
                }   // ==============

                c.heelerRating = c.headerRating;
                c.isTemporary = 1;
                c.state = formGenerateCowboys.usStates[r.Next(formGenerateCowboys.usStates.Length - 1)];

                // Save sees id -1, inserts the row and puts the cowboy in the cache. Only a
                // successful write is counted.
                if (c.Save())
                {
                    actuallyCreated++;
                }
            }

            return (actuallyCreated);
        }


    }
}
