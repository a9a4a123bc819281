/*
 * Models and parsing helpers for cowboys and ropings. CowboyAddress reads one cowboy row into
 * address fields and formats a mailing label from them. CowboyReportNameInfo round-trips a set of
 * name-display flags through a small XML string. StateAbbrev maps full state names to postal
 * codes, and DrawpotRoping loads one roping's enroll rows as Roper objects. EdgeData parses one
 * delimited data line into running-score histories for header and heeler, with rolling-average
 * trends stored on EdgeDataPoint objects; EdgeDataPoint also formats ratings for display.
 */
using System;
using System.Xml;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    /// <summary>
    /// A very simple struct to hold an address
    /// </summary>
    public class CowboyAddress
    {
        /// <summary>
        /// ID of the cowboy subject to this address.  If set, this overrides querying by name
        /// </summary>
        public int cowboyId;

        /// <summary>
        /// Stored component
        /// </summary>
        public string firstName = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string lastName = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string address = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string address2 = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string city = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string state = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string zip = "";

        /// <summary>
        /// Stored component
        /// </summary>
        public string country = "";

        /// <summary>
        /// Assuming address, address2 and ANY of city, state or zip are filled in,
        /// this returns a string of the full mailing address
        /// </summary>
        public string mailingLabelString
        {
            get
            {
                // Lines are joined with CRLF, and nothing checks hasAddress or skips empty parts.
                // An empty address2 still leaves a blank line, and an empty city and state still
                // produce ", " followed by two spaces before the zip. The country field is never
                // part of the label.
                return firstName + " " + lastName + "\r\n" + address + "\r\n" + address2 + "\r\n" + city + ", " + state + "  " + zip;
            }
        }

        /// <summary>
        /// Returns true if at least one of the address lines is filled in and city, state and zip are all filled in
        /// </summary>
        public bool hasAddress
        {
            get
            {
                // always require an address
                if (address.Length > 0 || address2.Length > 0)
                {
                    // At least one of the two address lines must be filled in, and city, state and
                    // zip must all be filled in. For example, only address2 plus city, state and
                    // zip gives true, while a missing zip gives false. The fields start as "", so
                    // Length is safe unless a caller assigns null.
                    if (city.Length > 0 && state.Length > 0 && zip.Length > 0)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Constructor takes a cowboyid and queries for the cowboy's address
        /// </summary>
        /// <param name="theCowboyId">cowboy ID</param>
        public CowboyAddress(int theCowboyId)
        {
            // cowboyId is kept even when no row matches.
            cowboyId = theCowboyId;
            // Reads at most one row, keyed by cowboyid. If no row matches, every string keeps its
            // "" initializer and hasAddress reports false.
            FbDataReader c = Shared.SQLReader("select cowboyid,firstname,lastname,address,address2,city,state,zip,country from cowboy where cowboyid=" + theCowboyId);
            if (c.Read())
            {
                firstName = c.GetString(c.GetOrdinal("firstname"));
                lastName = c.GetString(c.GetOrdinal("lastname"));
                address = c.GetString(c.GetOrdinal("address"));
                address2 = c.GetString(c.GetOrdinal("address2"));
                city = c.GetString(c.GetOrdinal("city"));
                state = c.GetString(c.GetOrdinal("state"));
                zip = c.GetString(c.GetOrdinal("zip"));
                country = c.GetString(c.GetOrdinal("country"));
            }
            // The reader is closed whether or not a row was found.
            c.Close();
        }
    }



    /// <summary>
    /// A struct to hold how we format the display of roper names
    /// </summary>
    public class CowboyReportNameInfo
    {
        /// <summary>
        /// These initializers are the defaults: showFirstName and showRating start true and the
        /// rest start false. They are what an instance keeps when the constructor gets empty or
        /// unreadable input, or when a tag is missing.
        /// </summary>
        private bool m_lastNameFirst;
        private bool m_showFirstName = true;
        private bool m_showFirstInitial;
        private bool m_showAssocId;
        private bool m_showCity;
        private bool m_showState;
        private bool m_showRating = true;

        /// <summary>
        /// Returns the current state as an XML string -- used to save this data to
        /// a session or report record so it can be restored later
        /// </summary>
        public string asXmlString
        {
            get
            {
                // Each flag is written as Y or N under a <var> root, using the same short tag
                // names the constructor looks up, so a new setting must be added on both sides.
                // With the defaults the result is
                // <var><lnf>N</lnf><sfn>Y</sfn><sfi>N</sfi><sai>N</sai><sc>N</sc><ss>N</ss><sr>Y</sr></var>.
                StringBuilder a = new StringBuilder();
                a.Append("<var>");
                a.AppendFormat("<lnf>{0}</lnf>", lastNameFirst ? "Y" : "N");
                a.AppendFormat("<sfn>{0}</sfn>", showFirstName ? "Y" : "N");
                a.AppendFormat("<sfi>{0}</sfi>", showFirstInitial ? "Y" : "N");
                a.AppendFormat("<sai>{0}</sai>", showAssocId ? "Y" : "N");
                a.AppendFormat("<sc>{0}</sc>", showCity ? "Y" : "N");
                a.AppendFormat("<ss>{0}</ss>", showState ? "Y" : "N");
                a.AppendFormat("<sr>{0}</sr>", showRating ? "Y" : "N");
                a.Append("</var>");

                return a.ToString();
            }
        }

        /// <summary>
        /// True to show just the first initial on gencls
        /// </summary>
        public bool showFirstInitial
        {
            get { return m_showFirstInitial; }
            set { m_showFirstInitial = value; }
        }

        /// <summary>
        /// True to show last name first in gencls reports
        /// </summary>
        public bool lastNameFirst
        {
            get { return m_lastNameFirst; }
            set { m_lastNameFirst = value; }
        }

        /// <summary>
        /// True to show first name in gencls reports
        /// </summary>
        public bool showFirstName
        {
            get { return m_showFirstName; }
            set { m_showFirstName = value; }
        }

        /// <summary>
        /// True to show cowboyid in gencls reports
        /// </summary>
        public bool showAssocId
        {
            get { return m_showAssocId; }
            set { m_showAssocId = value; }
        }

        /// <summary>
        /// True to show city in gencls reports
        /// </summary>
        public bool showCity
        {
            get { return m_showCity; }
            set { m_showCity = value; }
        }

        /// <summary>
        /// True to show state in gencls reports
        /// </summary>
        public bool showState
        {
            get { return m_showState; }
            set { m_showState = value; }
        }

        /// <summary>
        /// True to show roper ratings in gencls reports
        /// </summary>
        public bool showRating
        {
            get { return m_showRating; }
            set { m_showRating = value; }
        }

        /// <summary>
        /// Initializes a new variable based on the xml string given
        /// </summary>
        /// <param name="fromString">XML string created by asXmlString()</param>
        public CowboyReportNameInfo(string fromString)
        {
            // Null or empty input leaves all the field defaults in place.
            if(fromString == null || fromString.Length < 1)
            {
                return;
            }
            else
            {
                try
                {
                    XmlDocument x = new XmlDocument();
                    // With no resolver, loading the string fetches no external resources.
                    x.XmlResolver = null;
                    // Malformed XML makes LoadXml throw before any flag has been assigned, so the
                    // catch below leaves every default untouched.
                    x.LoadXml(fromString);
                    XmlNode y;

                    // The "//" path finds the tag anywhere in the document, so the <var> wrapper
                    // is not required. A missing tag keeps its default. Any text other than
                    // exactly "Y", such as "y" or "true", sets the flag false.
                    y = x.SelectSingleNode("//lnf");
                    if(y != null)
                        lastNameFirst = y.InnerText == "Y";

                    y = x.SelectSingleNode("//sfn");
                    if(y != null)
                        showFirstName = y.InnerText == "Y";

                    y = x.SelectSingleNode("//sfi");
                    if(y != null)
                        showFirstInitial = y.InnerText == "Y";

                    y = x.SelectSingleNode("//sai");
                    if(y != null)
                        showAssocId = y.InnerText == "Y";

                    y = x.SelectSingleNode("//sc");
                    if(y != null)
                        showCity = y.InnerText == "Y";

                    y = x.SelectSingleNode("//ss");
                    if(y != null)
                        showState = y.InnerText == "Y";

                    y = x.SelectSingleNode("//sr");
                    if(y != null)
                        showRating = y.InnerText == "Y";
                }
                catch
                {
                    return; // just return the defaults if we can't parse it for some reason
                }
            }
        }
    }



    /// <summary>
    /// Provides a lazily built, static lookup from uppercase full state and territory names to
    /// two-letter codes. It has 53 entries, including DISTRICT OF COLUMBIA, PUERTO RICO and VIRGIN
    /// ISLANDS.
    /// </summary>
    public class StateAbbrev
    {
        static Dictionary<string, string> m_abbreviations;
        public static Dictionary<string, string> abbreviations
        {
            get { 
                // The table is built on the first read and the same instance is returned
                // afterwards. Keys are uppercase because Abbrev upper-cases its input before
                // looking it up.
                if(m_abbreviations != null)
                    return m_abbreviations;
                m_abbreviations = new Dictionary<string, string>(60);
                m_abbreviations.Add("ALABAMA", "AL");
                m_abbreviations.Add("ALASKA", "AK");
                m_abbreviations.Add("ARIZONA", "AZ");
                m_abbreviations.Add("ARKANSAS", "AR");
                m_abbreviations.Add("CALIFORNIA", "CA");
                m_abbreviations.Add("COLORADO", "CO");
                m_abbreviations.Add("CONNECTICUT", "CT");
                m_abbreviations.Add("DELAWARE", "DE");
                m_abbreviations.Add("DISTRICT OF COLUMBIA", "DC");
                m_abbreviations.Add("FLORIDA", "FL");
                m_abbreviations.Add("GEORGIA", "GA");
                m_abbreviations.Add("HAWAII", "HI");
                m_abbreviations.Add("IDAHO", "ID");
                m_abbreviations.Add("ILLINOIS", "IL");
                m_abbreviations.Add("INDIANA", "IN");
                m_abbreviations.Add("IOWA", "IA");
                m_abbreviations.Add("KANSAS", "KS");
                m_abbreviations.Add("KENTUCKY", "KY");
                m_abbreviations.Add("LOUISIANA", "LA");
                m_abbreviations.Add("MAINE", "ME");
                m_abbreviations.Add("MARYLAND", "MD");
                m_abbreviations.Add("MASSACHUSETTS", "MA");
                m_abbreviations.Add("MICHIGAN", "MI");
                m_abbreviations.Add("MINNESOTA", "MN");
                m_abbreviations.Add("MISSISSIPPI", "MS");
                m_abbreviations.Add("MISSOURI", "MO");
                m_abbreviations.Add("MONTANA", "MT");
                m_abbreviations.Add("NEBRASKA", "NE");
                m_abbreviations.Add("NEVADA", "NV");
                m_abbreviations.Add("NEW HAMPSHIRE", "NH");
                m_abbreviations.Add("NEW JERSEY", "NJ");
                m_abbreviations.Add("NEW MEXICO", "NM");
                m_abbreviations.Add("NEW YORK", "NY");
                m_abbreviations.Add("NORTH CAROLINA", "NC");
                m_abbreviations.Add("NORTH DAKOTA", "ND");
                m_abbreviations.Add("OHIO", "OH");
                m_abbreviations.Add("OKLAHOMA", "OK");
                m_abbreviations.Add("OREGON", "OR");
                m_abbreviations.Add("PENNSYLVANIA", "PA");
                m_abbreviations.Add("PUERTO RICO", "PR");
                m_abbreviations.Add("RHODE ISLAND", "RI");
                m_abbreviations.Add("SOUTH CAROLINA", "SC");
                m_abbreviations.Add("SOUTH DAKOTA", "SD");
                m_abbreviations.Add("TENNESSEE", "TN");
                m_abbreviations.Add("TEXAS", "TX");
                m_abbreviations.Add("UTAH", "UT");
                m_abbreviations.Add("VERMONT", "VT");
                m_abbreviations.Add("VIRGIN ISLANDS", "VI");
                m_abbreviations.Add("VIRGINIA", "VA");
                m_abbreviations.Add("WASHINGTON", "WA");
                m_abbreviations.Add("WEST VIRGINIA", "WV");
                m_abbreviations.Add("WISCONSIN", "WI");
                m_abbreviations.Add("WYOMING", "WY");
                return m_abbreviations;
            }
        }

        /// <summary>
        /// Null or empty input gives "". A known name in any case is looked up in upper case, so
        /// "texas" gives "TX". Anything else is returned exactly as passed, so "tx" stays "tx" and
        /// an unknown name passes through unchanged.
        /// </summary>
        public static string Abbrev(string state)
        {
            if(string.IsNullOrEmpty(state))
            {
                return "";
            }
            else if(abbreviations.ContainsKey(state.ToUpper()))
            {
                return abbreviations[state.ToUpper()];
            }
            else
            {
                return state;
            }

        }
    }



    /// <summary>
    /// A roping of type TYPE_DRAWPOT. On top of the base event data, it holds the list of enrolled
    /// ropers, each with head and heel entry counts, amount paid and ratings.
    /// </summary>
    public class DrawpotRoping : GenericRoping
    {
        public const int COMPUTER_DRAWS = 1000000000;

        List<Roper> m_ropers;
        public List<Roper> ropers
        {
            get { return m_ropers; }
        }

        public override string ropingType
        {
            get { return TYPE_DRAWPOT; }
        }

        public DrawpotRoping()
        {
            eventTypeId = TYPE_DRAWPOT;
        }

        /// <summary>
        /// The base data is loaded first. LoadRopers filters enroll rows by the inherited id, which
        /// must hold this roping's id when it runs.
        /// </summary>
        public override void Load(int eventId)
        {
            base.Load(eventId);
            LoadRopers();
        }

        public void LoadRopers()
        {
            // Rebuilding the list from the database brings it back in line with stored data, which
            // is why the dirty flag is cleared here.
            roperListIsDirty = false;
            // A fresh list replaces the old one, so repeated calls never accumulate duplicates
            // from earlier loads.
            m_ropers = new List<Roper>();
            FbDataReader r = Shared.SQLReader("select * from enroll where ropingid=" + id);
            while (r.Read())
            {
                // The Roper is built with the roping id, and the row's cowboyid goes into its id.
                // Each enroll row becomes one Roper in read order.
                Roper newRoper = new Roper(id);
                newRoper.id = r.GetInt32(r.GetOrdinal("cowboyid"));
                newRoper.headerCount = r.GetInt32(r.GetOrdinal("heading"));
                newRoper.heelerCount = r.GetInt32(r.GetOrdinal("heeling"));
                newRoper.amountPaid = r.GetDouble(r.GetOrdinal("amountpaid"));
                newRoper.headerRating = r.GetDouble(r.GetOrdinal("headerrating"));
                newRoper.heelerRating = r.GetDouble(r.GetOrdinal("heelerrating"));
                m_ropers.Add(newRoper);
            }
            r.Close();
        }

        /// <summary>
        /// For a given roper id, counts the number of total entries this roper is in
        /// </summary>
        /// <param name="roperId">cowboyid of the roper of interest</param>
        /// <returns></returns>
        public int CountRoperEntries(int roperId)
        {
            // Adds headerCount plus heelerCount for every row whose id matches, so duplicate rows
            // for one cowboy are summed. For example, rows (3 heading, 2 heeling) and (1, 0) give
            // 6. It returns 0 when nothing matches. Before LoadRopers has run, m_ropers is null
            // and the loop throws.
            int total = 0;
            foreach (Roper r in m_ropers)
            {
                if(r.id == roperId)
                {
                    total += r.headerCount + r.heelerCount;
                }
            }
            return total;
        }

        /// <summary>
        /// Gets the Roper object given a cowboyid
        /// </summary>
        /// <param name="roperId">cowboyid of the roper of interest</param>
        /// <returns></returns>
        public Roper GetRoper(int roperId)
        {
            // Returns the first matching row. When none matches it returns a new Roper built with
            // -1 instead of null, so callers always get an object and must detect the not-found
            // case themselves.
            foreach (Roper r in ropers)
            {
                if(r.id == roperId)
                {
                    return r;
                }
            }
            return new Roper(-1);
        }
    }

    



    /// <summary>
    /// Holds one roper's parsed data line: identity, locality, current ratings, and separate header
    /// and heeler histories of running scores with rolling-average trends. The histories are filled
    /// by ParseData.
    /// </summary>
    public class EdgeData
    {
        public int id { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public double headerRating { get; set; }
        public double heelerRating { get; set; }
        public int headerScore { get; set; }
        public int heelerScore { get; set; }
        public bool isAutoGenerated { get; set; }
        public string city { get; set; }
        public string state { get; set; }

        /// <summary>
        /// City and state are joined with a space and the result is trimmed, so an empty part
        /// leaves no stray space at either end.
        /// </summary>
        public string locality { get { return string.Format("{0} {1}", Shared.EIN(city), Shared.EIN(state)).Trim(); } }

        /// <summary>
        /// This limit is static, so changing it affects every instance parsed afterwards. Each
        /// final history is cut down to this many newest points.
        /// </summary>
        static public int maxPointsToKeep = 30;
        string m_dataLine = "";

        bool m_headerDataIsActive = true;
        public bool headerDataIsActive
        {
            get { return m_headerDataIsActive; }
            set { m_headerDataIsActive = value; }
        }

        List<EdgeDataPoint> m_HeaderPoints = new List<EdgeDataPoint>();
        List<EdgeDataPoint> m_HeelerPoints = new List<EdgeDataPoint>();
        public List<EdgeDataPoint> dataPoints
        {
            get {
                // headerDataIsActive picks which history dataPoints, minDate, maxDate, minScore
                // and maxScore work on.
                if (m_headerDataIsActive)
                    return m_HeaderPoints;
                else
                    return m_HeelerPoints;
            }
        }

        public DateTime minDate
        {
            get
            {
                // On an empty list this returns DateTime.MaxValue, and maxDate returns
                // DateTime.MinValue.
                DateTime result = DateTime.MaxValue;
                foreach (EdgeDataPoint e in dataPoints)
                    if (e.date < result)
                        result = e.date;
                return result;
            }
        }

        public DateTime maxDate
        {
            get
            {
                DateTime result = DateTime.MinValue;
                foreach (EdgeDataPoint e in dataPoints)
                    if (e.date > result)
                        result = e.date;
                return result;
            }
        }

        public int minScore
        {
            get
            {
                // On an empty list this returns 10000, and maxScore returns 0.
                int result = 10000;
                foreach (EdgeDataPoint e in dataPoints)
                    if (e.score < result)
                        result = e.score;
                return result;
            }
        }

        public int maxScore
        {
            get
            {
                int result = 0;
                foreach (EdgeDataPoint e in dataPoints)
                    if (e.score > result)
                        result = e.score;
                return result;
            }
        }

        private int m_representedPoints;
        public int ropingsRepresented
        {
            // Counts the header points plus the same-date entries that ParseData merged into an
            // existing point. It uses the header list whatever side is active.
            get { return headerPoints.Count + m_representedPoints; }
        }

        public List<EdgeDataPoint> headerPoints
        {
            get { return m_HeaderPoints; }
        }

        public List<EdgeDataPoint> heelerPoints
        {
            get { return m_HeelerPoints; }
        }

        public EdgeData(string dataLine, bool isHeader = true, int trendPoints = 6)
        {
            // The cutoff is set a century back, so every parseable date passes the cutoff check.
            Init(dataLine, DateTime.Now.AddYears(-100), isHeader, trendPoints);
        }

        public EdgeData(string dataLine, DateTime cutoffDate, bool isHeader = true, int trendPoints = 6)
        {
            Init(dataLine, cutoffDate, isHeader, trendPoints);
        }

        public void Init(string dataLine, DateTime cutoffDate, bool isHeader = true, int trendPoints = 6)
        {
            m_dataLine = dataLine;
            // The window size is written on Shared, and the trimming and trend code below reads it
            // back from there. The value set by the latest Init is the one in effect.
            Shared.trendingPointsInRollingAverage = trendPoints;
            ParseData(dataLine, cutoffDate, isHeader);
        }

        /// <summary>
        /// Leaves both histories empty and all other properties at their defaults.
        /// </summary>
        public EdgeData()
        {
            // do nothing
        }

        void ParseData(string data, DateTime cutoffDate, bool isHeader = true)
        {
            DocumentDataParser ddp = new DocumentDataParser(data);
            id = Shared.Nzn(ddp.GetField(0), 0);
            firstName = ddp.GetField(1);
            lastName = ddp.GetField(2);
            headerRating = Shared.STR(ddp.GetField(3));
            heelerRating = Shared.STR(ddp.GetField(4));
            headerScore = 0;
            heelerScore = 0;

            // isAutoGenerated is true unless field 10 yields 0 through Shared.Nzn, whose fallback
            // argument here is 1.
            isAutoGenerated = Shared.Nzn(ddp.GetField(10), 1) != 0;

            m_HeaderPoints.Clear();
            m_HeelerPoints.Clear();
            // These arrays are parallel and indexed by roping. If one list is shorter than
            // headers, the indexing below throws, and the catch ends the loop at that roping.
            string[] headers = ddp.GetField(7).Split(',');
            string[] heelers = ddp.GetField(8).Split(',');
            string[] dates = ddp.GetField(9).Split(',');
            string[] headerRatings = ddp.GetField(11).Split(',');
            string[] heelerRatings = ddp.GetField(12).Split(',');
            List<int> headerPointsHistory = new List<int>();
            List<int> heelerPointsHistory = new List<int>();

            m_representedPoints = 0;
            string oldRating = "";

            // if any rating ends in 9, write the .50 ratings in the same form
            bool hasRatingEndingIn9 = false;
            // activeRatings refers to the same array as headerRatings or heelerRatings, so the
            // replacement below changes the ratings the main loop reads.
            string[] activeRatings = isHeader ? headerRatings : heelerRatings;
            foreach (string rating in activeRatings)
            {
                if (rating.EndsWith("9"))
                {
                    hasRatingEndingIn9 = true;
                    break;
                }
            }
            if (hasRatingEndingIn9)
            {
                for (int k = 0; k < activeRatings.Length; ++k)
                {
                    // Rewriting .50 as .09 gives those ratings a hundredths digit of 9. TRS marks
                    // ratings with a hundredths digit of 9 as plus ratings, so these are displayed
                    // the same way as the others.
                    activeRatings[k] = activeRatings[k].Replace(".50", ".09");
                }
            }

            if (headers.Length != 0)
            {
                // The running totals are locals seeded from the properties, which were set to 0
                // above. Only the active side's total is seeded and reset on rating changes. The
                // other side just accumulates from 0.
                int headerScore = this.headerScore;
                int heelerScore = this.heelerScore;
                DateTime tempMaxDate = DateTime.MinValue;
                bool ratingReset = false;
                for (int i = 0; i < headers.Length; ++i)
                {
                    try
                    {
                        // unrecorded scores starting
                        if (isHeader && headerRatings[i].StartsWith("0"))
                        {
                            continue;
                        }
                        else if (!isHeader && heelerRatings[i].StartsWith("0"))
                        {
                            continue;                                                       
                        }

                        ratingReset = false;

                        // restart the score when the rating changes
                        if (isHeader && oldRating != headerRatings[i])
                        {
                            headerScore = 0;
                            oldRating = headerRatings[i];
                        }
                        if (!isHeader && oldRating != heelerRatings[i])
                        {
                            heelerScore = 0;
                            oldRating = heelerRatings[i];
                        }

                        // a restarted score begins at the score of the rating
                        if (isHeader && headerScore == 0 && !headerRatings[i].StartsWith("0"))
                        {
                            headerScore = Shared.ScoreFromRating(headerRatings[i]);
                            ratingReset = true;
                        }
                        if (!isHeader && heelerScore == 0 && !heelerRatings[i].StartsWith("0"))
                        {
                            heelerScore = Shared.ScoreFromRating(heelerRatings[i]);
                            ratingReset = true;
                        }

                        DateTime d;
                        // An unparseable date, or one before the cutoff, skips the roping after
                        // any reset above. Its points are never added, so ropings before the
                        // cutoff contribute nothing to the totals.
                        if (!DateTime.TryParse(dates[i], out d))
                        {
                            continue;
                        }
                        if (d < cutoffDate)
                        {
                            continue;
                        }

                        // A second entry on the same date as the previous kept roping does not add
                        // a point. Instead it overwrites the last point's score with the current
                        // total and counts toward ropingsRepresented.
                        if (tempMaxDate == d)
                        {
                            if (!string.IsNullOrEmpty(headers[i]))
                            {
                                if (m_HeaderPoints.Count > 0)
                                {
                                    m_HeaderPoints[m_HeaderPoints.Count - 1].score = headerScore;
                                }
                                else
                                {
                                    m_HeaderPoints.Add(new EdgeDataPoint(headerScore, 0, dates[i], headerRatings[i], ratingReset));
                                }
                            }

                            if (!string.IsNullOrEmpty(heelers[i]))
                            {
                                if (m_HeelerPoints.Count > 0)
                                {
                                    m_HeelerPoints[m_HeelerPoints.Count - 1].score = heelerScore;
                                }
                                else
                                {
                                    m_HeelerPoints.Add(new EdgeDataPoint(heelerScore, 0, dates[i], heelerRatings[i], ratingReset));
                                }
                            }
                            m_representedPoints++;
                        }
                        else
                        {
                            // A new point stores the total before this roping's own points are
                            // added. For example, a seed of 40 followed by header "3" records 40,
                            // and the total becomes 43.
                            if (!string.IsNullOrEmpty(headers[i]))
                            {
                                m_HeaderPoints.Add(new EdgeDataPoint(headerScore, 0, dates[i], headerRatings[i], ratingReset));
                            }

                            if (!string.IsNullOrEmpty(heelers[i]))
                            {
                                m_HeelerPoints.Add(new EdgeDataPoint(heelerScore, 0, dates[i], heelerRatings[i], ratingReset));                                
                            }
                        }
                        // The roping's points are added after its point was recorded, so they
                        // first show in the next point's score.
                        if (!string.IsNullOrEmpty(headers[i]))
                        {
                            headerScore += Shared.Nzn(headers[i], 0);
                        }

                        if (!string.IsNullOrEmpty(heelers[i]))
                        {
                            heelerScore += Shared.Nzn(heelers[i], 0);
                        }

                        // This date is compared with the next roping's date to detect same-day
                        // entries.
                        tempMaxDate = d;
                    }
                    catch
                    {
                        // Any failure, such as a short parallel list, stops parsing and keeps the
                        // points gathered so far.
                        break;
                    }
                }

                // The first trim keeps maxPointsToKeep plus the window size, 36 with the defaults
                // of 30 and 6. The extra oldest points feed the averages of the points that are
                // kept.
                if (m_HeaderPoints.Count > maxPointsToKeep + Shared.trendingPointsInRollingAverage)
                {
                    m_HeaderPoints.RemoveRange(0, m_HeaderPoints.Count - (maxPointsToKeep + Shared.trendingPointsInRollingAverage));
                }

                if (m_HeelerPoints.Count > maxPointsToKeep + Shared.trendingPointsInRollingAverage)
                {
                    m_HeelerPoints.RemoveRange(0, m_HeelerPoints.Count - (maxPointsToKeep + Shared.trendingPointsInRollingAverage));
                }                

                // update trend
                if (isHeader)
                {
                    for (int i = 0; i < headerPoints.Count; ++i)
                    {
                        try
                        {
                            // A rating reset clears the history, so averages never mix scores from
                            // different ratings.
                            if (headerPoints[i].isRatingReset)
                            {
                                headerPointsHistory.Clear();
                            }
                            headerPointsHistory.Add(headerPoints[i].score);
                            // With more scores than the window, the trend is the integer mean of
                            // the newest window-size scores. For example, with a window of 6 and
                            // seven scores, the newest six are averaged.
                            if (headerPointsHistory.Count > Shared.trendingPointsInRollingAverage)
                            {
                                int tempVal = 0;
                                for (int j = headerPointsHistory.Count - Shared.trendingPointsInRollingAverage; j < headerPointsHistory.Count; ++j)
                                {
                                    tempVal += headerPointsHistory[j];
                                }
                                //calculate average
                                headerPoints[i].trend = (int)(tempVal / Shared.trendingPointsInRollingAverage);                              
                            }
                            else
                            {
                                // With at most the window's count of scores, the window is padded
                                // with copies of the first score since the last reset. For
                                // example, with a window of 6 and history [10, 12], 4*10+10+12=62
                                // gives a trend of 62/6=10 in integer division.
                                int remainingPoints = Shared.trendingPointsInRollingAverage - headerPointsHistory.Count;
                                int tempVal = remainingPoints * headerPointsHistory[0];
                                for (int j = 0; j < headerPointsHistory.Count; ++j)
                                {
                                    tempVal += headerPointsHistory[j];
                                }
                                //calculate average
                                headerPoints[i].trend = (int)(tempVal / Shared.trendingPointsInRollingAverage);                                
                            }
                            
                        }
                        catch
                        {
                            break;
                        }
                    }
                }

                if (!isHeader)
                {
                    // Same rolling-average rule as the header pass, applied to heeler points.
                    for (int i = 0; i < heelerPoints.Count; ++i)
                    {
                        try
                        {
                            if (heelerPoints[i].isRatingReset)
                            {
                                heelerPointsHistory.Clear();
                            }
                            heelerPointsHistory.Add(heelerPoints[i].score);
                            if (heelerPointsHistory.Count > Shared.trendingPointsInRollingAverage)
                            {
                                int tempVal = 0;
                                for (int j = heelerPointsHistory.Count - Shared.trendingPointsInRollingAverage; j < heelerPointsHistory.Count; ++j)
                                {
                                    tempVal += heelerPointsHistory[j];
                                }
                                //calculate average
                                heelerPoints[i].trend = (int)(tempVal / Shared.trendingPointsInRollingAverage);
                            }
                            else
                            {
                                int remainingPoints = Shared.trendingPointsInRollingAverage - heelerPointsHistory.Count;
                                int tempVal = remainingPoints * heelerPointsHistory[0];
                                for (int j = 0; j < heelerPointsHistory.Count; ++j)
                                {
                                    tempVal += heelerPointsHistory[j];
                                }
                                //calculate average
                                heelerPoints[i].trend = (int)(tempVal / Shared.trendingPointsInRollingAverage);
                            }

                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                
            }

            // The final trim drops the warm-up points. For example, 50 points become 36 before the
            // trends are computed and 30 after.
            if (m_HeaderPoints.Count > maxPointsToKeep)
            {
                m_HeaderPoints.RemoveRange(0, m_HeaderPoints.Count - maxPointsToKeep);
            }

            if (m_HeelerPoints.Count > maxPointsToKeep)
            {
                m_HeelerPoints.RemoveRange(0, m_HeelerPoints.Count - maxPointsToKeep);
            }

        }

    }



    /// <summary>
    /// One plotted point in a history: the running score, its rolling-average trend, the rating at
    /// that roping formatted for display, the date, and whether the score was reseeded there.
    /// </summary>
    public class EdgeDataPoint
    {
        public int score { get; set; }
        public int trend { get; set; }
        public string ratingAtRoping { get; set; }
        public DateTime date { get; set; }
        public bool isRatingReset { get; set; }

        public EdgeDataPoint(int score, int trend, DateTime date, string ratingAtRoping, bool isRatingReset = false)
        {
            this.score = score;
            this.trend = trend;
            this.date = date;
            this.ratingAtRoping = RatingDisplay(ratingAtRoping);
            this.isRatingReset = isRatingReset;
        }

        /// <summary>
        /// An unparseable date string falls back to the current time instead of throwing.
        /// </summary>
        public EdgeDataPoint(int score, int trend, string date, string ratingAtRoping, bool isRatingReset = false)
        {
            this.score = score;
            this.trend = trend;
            this.ratingAtRoping = RatingDisplay(ratingAtRoping);
            this.isRatingReset = isRatingReset;
            try
            {
                this.date = DateTime.Parse(date);
            }
            catch
            {
                this.date = DateTime.Now;
            }
        }

        /// <summary>
        /// Ratings containing "+" or "e" pass through unformatted. Other values are parsed as
        /// numbers and formatted by TRS, and text that fails to parse is returned unchanged.
        /// Contains is called outside the try, so a null string throws.
        /// </summary>
        public static string RatingDisplay(string ratingStr)
        {
            if (!ratingStr.Contains("+") && !ratingStr.Contains("e")) // don't display team or event ratings
            {
                try
                {
                    ratingStr = EdgeDataPoint.TRS(double.Parse(ratingStr));
                }
                catch
                {
                }
            }
            return ratingStr;
        }

        /// <summary>
        /// A value whose hundredths digit is 9, such as 3.29, is cut to one decimal and marked
        /// plus, giving "3.2+". Whole numbers print with no decimals, so 2.0 gives "2". Anything
        /// else prints with one decimal, so 1.5 gives "1.5".
        /// </summary>
        public static string TRS(double val)
        {
            // a rating ending in 9 in the hundredths place is shown as a plus rating
            bool isPlus = false;
            if (((int)(Math.Round(val, 2) * 100)).ToString().EndsWith("9"))
            {
                isPlus = true;
                // Truncating to tenths before formatting keeps a 9 in the hundredths place from
                // rounding the displayed tenth up.
                val = (int)(val * 10) / 10.0; // selectively chop off the 10ths place so round to the hundredth place works accurately 
            }
            // else test it to see if val is a whole number, if so display without decimals
            if ((int)val * 100 == (int)(val * 100))
            {
                return val.ToString("f0") + (isPlus ? "+" : "");
            }
            else
            {
                return val.ToString("f1") + (isPlus ? "+" : "");
            }
        }

    }

}
