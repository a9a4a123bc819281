/*
 * Represents one header/heeler team in a roping and stores it as a row of the teams table, keyed
 * by ropingid and teamid. A team holds the two cowboy ids, their Rating objects, a status made of
 * bit flags, draw order, sequence and payment amounts. Load fills the fields from the row. Save
 * inserts when the id is -1 or an insert is forced, and updates otherwise. Name properties look up
 * Cowboy records on every access. GenerateTeams builds random pairs from non-deleted cowboys,
 * skips header|heeler pairs already in the roping, and saves each new team. Descriptions like
 * "12B" are split into a leading number and a suffix.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    public class RopingTeam
    {
        /// <summary>
        /// Status values are powers of two combined in one int and tested with StatusIs; for
        /// example 2 | 4 = 6 means pick-perm plus header free run. STAT_NORMAL is 0, so it sets no
        /// bit.
        /// </summary>
        public static int STAT_NORMAL = 0;
        public static int STAT_INCENTIVE = 1;
        public static int STAT_PICK_PERM = 2;
        public static int STAT_HEADER_FREE_RUN = 4;
        public static int STAT_HEELER_FREE_RUN = 8;
        public static int STAT_HEADER_IN_COMBINE = 16;
        public static int STAT_HEELER_IN_COMBINE = 32;
        public static int STAT_DELETED = 16384;
        /// <summary>
        /// Arrange values are plain codes stored in arranged, not bit flags.
        /// </summary>
        public static int ARRANGE_NONE = 0;
        public static int ARRANGE_DRAW = 1;
        public static int ARRANGE_ROTATION = 2;
        /// <summary>
        /// m_order starts at this sentinel until a real order is assigned or loaded.
        /// </summary>
        public static int NO_ORDER_YET = 99999;
        /// <summary>
        /// An id of -1 marks a team with no database row yet, and Save inserts it.
        /// </summary>
        private int m_ropingId = -1;
        private int m_id = -1;
        private int m_order = NO_ORDER_YET;
        private string m_desc;
        private int m_headerId = -1;
        private int m_heelerId = -1;
        private int m_status = RopingTeam.STAT_NORMAL;
        /// <summary>
        /// Both ratings start as Rating(0). The rating setters replace the Rating object rather
        /// than change it.
        /// </summary>
        private Rating m_headerRating = new Rating(0);
        private Rating m_heelerRating = new Rating(0);
        private int m_sequence;
        private int m_rotation = 1;
        private bool m_buyback;
        private bool m_headerCashRound;
        private bool m_heelerCashRound;
        private int m_arranged;
        private double m_headerOwed;
        private double m_heelerOwed;
        private double m_headerPaid;
        private double m_heelerPaid;
        private int m_tag;
        /// <summary>
        /// Returns the live Rating object. The copy constructor reads its storeValue to build an
        /// independent Rating.
        /// </summary>
        public Rating headerRatingAsRating
        {
            get { return m_headerRating; }
        }
        public Rating heelerRatingAsRating
        {
            get { return m_heelerRating; }
        }


        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public int tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }
        public bool headerIsPlus
        {
            get { return m_headerRating.isPlus; }
        }
        public bool heelerIsPlus
        {
            get { return m_heelerRating.isPlus; }
        }
        public int order
        {
            get { return m_order; }
            set { m_order = value; }
        }
        /// <summary>
        /// Each read calls Cowboy.GetCowboy with the current id, so changing headerId changes the
        /// name at once.
        /// </summary>
        public string headerName
        {
            get { return Cowboy.GetCowboy(headerId).fullName; }
        }
        public string heelerName
        {
            get { return Cowboy.GetCowboy(heelerId).fullName; }
        }
        public string headerLastName
        {
            get { return Cowboy.GetCowboy(headerId).lastName; }
        }
        public string heelerLastName
        {
            get { return Cowboy.GetCowboy(heelerId).lastName; }
        }
        public string bothLastNames
        {
            get
            {
                return string.Format("{0} / {1}", headerLastName, heelerLastName);
            }
        }
        /// <summary>
        /// Reads the leading digits of desc and passes them to Shared.Nzn with 0 as fallback. For
        /// "12B" the scan stops at index 2 and passes "12". For "B12" it stops at 0 and passes an
        /// empty string.
        /// </summary>
        public int teamNumberPart
        {
            get
            {
                if (desc.Length < 1) { return 0; }
                int pos = 0;
                for (; pos < desc.Length; pos++)
                {
                    if (!char.IsDigit(desc[pos]))
                    {
                        break;
                    }
                }
                return Shared.Nzn(desc.Substring(0, pos),0);
            }
        }
        /// <summary>
        /// Same digit scan, returning everything from the first non-digit: "12B" gives "B", "12"
        /// gives "", "B12" gives "B12".
        /// </summary>
        public string teamSuffixPart
        {
            get
            {
                if (desc.Length < 1) { return ""; }
                int pos = 0;
                for (; pos < desc.Length; pos++)
                {
                    if (!char.IsDigit(desc[pos]))
                    {
                        break;
                    }
                }
                if (pos == desc.Length) { return ""; }
                return desc.Substring(pos);
            }
        }
        /// <summary>
        /// A null description reads as "", so the digit scans and Save's Shared.SQ never receive
        /// null.
        /// </summary>
        public string desc
        {
            get 
            {
                if (m_desc == null) { return ""; }
                return m_desc; 
            }
            set { m_desc = value; }
        }
        public int headerId
        {
            get { return m_headerId; }
            set { m_headerId = value; }
        }
        public int heelerId
        {
            get { return m_heelerId; }
            set { m_heelerId = value; }
        }
        public int status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        /// <summary>
        /// Getter returns Rating.storeValue and setter wraps the value in a new Rating. Load and
        /// Save move this store value to and from the headerrating column.
        /// </summary>
        public double headerRating
        {
            get { return m_headerRating.storeValue; }
            set { m_headerRating = new Rating(value); }
        }
        /// <summary>
        /// Adds both Rating.rating values, plus 0.09 when either roper is plus. Example: 3 and 4
        /// with only the header plus gives 7.09.
        /// </summary>
        public double teamRating
        {
            get
            {
                double d = m_headerRating.rating + m_heelerRating.rating;
                if (m_heelerRating.isPlus || m_headerRating.isPlus) { d += 0.09; }
                return d;
            }
        }
        /// <summary>
        /// Differs from teamRating only when both ropers are plus, which adds 1.0 instead of 0.09.
        /// Example: 3 and 4, both plus, gives 8.0; only one plus gives 7.09.
        /// </summary>
        public double teamRatingForHandicapsOnly
        {
            get
            {
                double d = m_headerRating.rating + m_heelerRating.rating;
                if (m_heelerRating.isPlus && m_headerRating.isPlus) { d += 1.0; }
                else if (m_heelerRating.isPlus || m_headerRating.isPlus) { d += 0.09; }
                return d;
            }
        }
        public double heelerRating
        {
            get { return m_heelerRating.storeValue; }
            set { m_heelerRating = new Rating(value); }
        }
        public int sequence
        {
            get { return m_sequence; }
            set { m_sequence = value; }
        }
        public int rotation
        {
            get { return m_rotation; }
            set { m_rotation = value; }
        }
        public bool buyback
        {
            get { return m_buyback; }
            set { m_buyback = value; }
        }
        public bool headerCashRound
        {
            get { return m_headerCashRound; }
            set { m_headerCashRound = value; }
        }
        public bool heelerCashRound
        {
            get { return m_heelerCashRound; }
            set { m_heelerCashRound = value; }
        }
        public int arranged
        {
            get { return m_arranged; }
            set { m_arranged = value; }
        }
        public double headerOwed
        {
            get { return m_headerOwed; }
            set { m_headerOwed = value; }
        }
        public double headerPaid
        {
            get { return m_headerPaid; }
            set { m_headerPaid = value; }
        }
        public double heelerOwed
        {
            get { return m_heelerOwed; }
            set { m_heelerOwed = value; }
        }
        public int ropingId
        {
            get { return m_ropingId; }
            set { m_ropingId = value; }
        }
        public double heelerPaid
        {
            get { return m_heelerPaid; }
            set { m_heelerPaid = value; }
        }

        /// <summary>
        /// Creates an unsaved team with id -1, so its first Save inserts a row.
        /// </summary>
        public RopingTeam(int theRopingId)
        {
            m_ropingId = theRopingId;
        }
        /// <summary>
        /// Load returns at once for -1, so passing -1 leaves the team like the one-argument
        /// constructor.
        /// </summary>
        public RopingTeam(int theRopingId, int theTeamId)
        {
            m_ropingId = theRopingId;
            Load(theTeamId);
        }
        /// <summary>
        /// Copies the fields, with new Rating objects built from the store values. Tag is not
        /// copied and stays 0.
        /// </summary>
        public RopingTeam(RopingTeam fromTeam)
        {
            m_ropingId = fromTeam.ropingId;
            m_id = fromTeam.id;
            m_order = fromTeam.order;
            m_desc = fromTeam.desc;
            m_headerId = fromTeam.headerId;
            m_heelerId = fromTeam.heelerId;
            m_status = fromTeam.status;
            m_headerRating = new Rating(fromTeam.headerRatingAsRating.storeValue);
            m_heelerRating = new Rating(fromTeam.heelerRatingAsRating.storeValue);
            m_sequence = fromTeam.sequence;
            m_rotation = fromTeam.rotation;
            m_buyback = fromTeam.buyback;
            m_headerCashRound = fromTeam.headerCashRound;
            m_heelerCashRound = fromTeam.heelerCashRound;
            m_arranged = fromTeam.arranged;
            m_headerOwed = fromTeam.headerOwed;
            m_heelerOwed = fromTeam.heelerOwed;
            m_headerPaid = fromTeam.headerPaid;
            m_heelerPaid = fromTeam.heelerPaid;
        }
        /// <summary>
        /// True only when every bit in statusFlagToCheck is set. With a mask such as 4 | 8 both
        /// bits must be present, and a mask of 0 gives true for any status.
        /// </summary>
        public bool StatusIs(int statusFlagToCheck)
        {
            if ((status & statusFlagToCheck) == statusFlagToCheck)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test applied to a raw status value instead of this team's status.
        /// </summary>
        public static bool StatusIs(int statusVal, int statusFlagToCheck)
        {
            if ((statusVal & statusFlagToCheck) == statusFlagToCheck)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the number of teams actually saved, which can be lower than numberOfTeams.
        /// </summary>
        public static int GenerateTeams(int numberOfTeams, int ropingId)
        {
            int numTeams = 0;
            int attempts = 0;
            List<int> cowboys = new List<int>();
            Dictionary<string, string> teamDict = new Dictionary<string, string>();
            FbDataReader sqlRead = Shared.SQLReader("select cowboyid from cowboy where status<>" + Cowboy.STATUS_DELETED);
            while (sqlRead.Read())
            {
                cowboys.Add(sqlRead.GetInt32(0));
            }
            sqlRead.Close();
            // With fewer than 10 non-deleted cowboys the user is told to add more, and no team is
            // made.
            if (cowboys.Count < 10)
            {
                Shared.ShowMessage("You must add more cowboys to your system before you can generate teams.");
                return 0;
            }
            // Existing pairs are keyed "header|heeler". Add throws on a duplicate pair, and the
            // empty catch ignores it.
            sqlRead = Shared.SQLReader("select header,heeler from teams where ropingid=" + ropingId);
            while (sqlRead.Read())
            {
                try
                {
                    teamDict.Add(sqlRead.GetInt32(0).ToString() + @"|" + sqlRead.GetInt32(1).ToString(), null);
                }
                catch { }
            }
            sqlRead.Close();
            
            Random rnd = new Random(System.Environment.TickCount);
            // Draws are capped at ten per requested team (5 teams allow at most 50 draws), so
            // repeated collisions end the loop instead of looping forever.
            while (numTeams < numberOfTeams && attempts++ < (numberOfTeams * 10))
            {
                RopingTeam team = new RopingTeam(ropingId);
                // Header and heeler are drawn independently, so one cowboy can fill both roles.
                // "7|9" and "9|7" count as different pairs.
                team.headerId = cowboys[rnd.Next(cowboys.Count)];
                team.heelerId = cowboys[rnd.Next(cowboys.Count)];
                if (!teamDict.ContainsKey(team.headerId.ToString() + @"|" + team.heelerId.ToString()))
                {
                    // The key is recorded before saving, so later draws skip this pair even if
                    // Save fails.
                    teamDict.Add(team.headerId.ToString() + @"|" + team.heelerId.ToString(), null);
                    Cowboy cow = Cowboy.GetCowboy(team.headerId);
                    // The header copies the cowboy's header rating, and the heeler copies its
                    // cowboy's heeler rating.
                    team.headerRating = cow.headerRating;
                    cow = Cowboy.GetCowboy(team.heelerId);
                    team.heelerRating = cow.heelerRating;
                    // Status is STAT_NORMAL (0) on a new team, so this sets exactly the pick-perm
                    // flag.
                    team.status += STAT_PICK_PERM;
                    if (team.Save())
                    {
                        numTeams++;
                    }
                }
            }
            return numTeams;
        }
        /// <summary>
        /// Sets id before querying, so if no row matches only the id changes. An exception during
        /// the read is swallowed and leaves the fields assigned up to that point. Buyback and the
        /// owed amounts are not read here.
        /// </summary>
        public void Load(int theTeamId)
        {
            if (theTeamId == -1)
            {
                return;
            }
            this.id = theTeamId;
            FbDataReader sqlRead = null;
            try
            {
                sqlRead = Shared.SQLReader("select * from teams where ropingid=" + this.ropingId + " and teamid=" + this.id);
                if (sqlRead.Read())
                {
                    this.desc = sqlRead.GetString(sqlRead.GetOrdinal("teamdesc"));
                    this.status = sqlRead.GetInt32(sqlRead.GetOrdinal("status"));
                    this.arranged = sqlRead.GetInt32(sqlRead.GetOrdinal("arranged"));
                    this.rotation = sqlRead.GetInt32(sqlRead.GetOrdinal("rotation"));
                    this.order = sqlRead.GetInt32(sqlRead.GetOrdinal("teamorder"));
                    this.headerId = sqlRead.GetInt32(sqlRead.GetOrdinal("header"));
                    this.heelerId = sqlRead.GetInt32(sqlRead.GetOrdinal("heeler"));
                    this.headerRating = sqlRead.GetDouble(sqlRead.GetOrdinal("headerrating"));
                    this.heelerRating = sqlRead.GetDouble(sqlRead.GetOrdinal("heelerrating"));
                    this.sequence = sqlRead.GetInt32(sqlRead.GetOrdinal("sequencenum"));
                    // The cash-round columns hold ints: 0 reads as false, anything else as true.
                    this.headerCashRound = sqlRead.GetInt32(sqlRead.GetOrdinal("headercashround")) == 0 ? false : true;
                    this.heelerCashRound = sqlRead.GetInt32(sqlRead.GetOrdinal("heelercashround")) == 0 ? false : true;
                    this.headerPaid = sqlRead.GetDouble(sqlRead.GetOrdinal("headerpaid"));
                    this.heelerPaid = sqlRead.GetDouble(sqlRead.GetOrdinal("heelerpaid"));
                }
            }
            catch { }
            finally
            {
                if (sqlRead != null) { sqlRead.Close(); }
            }
        }
        /// <summary>
        /// Inserts when id is -1, taking a new id from Shared.NextId first. forceInsert inserts
        /// under the existing id instead. Otherwise it updates the row matching ropingid and
        /// teamid.
        /// </summary>
        public bool Save(bool forceInsert)
        {
            StringBuilder sbSQL = new StringBuilder();
            if (this.id == -1 | forceInsert)
            {
                if (this.id == -1){ this.id = Shared.NextId(); }
                // The column list must stay in the same order as the values appended below, which
                // end with heelerpaid and AppInfo.sessionId.
                sbSQL.Append(@"insert into teams(ropingid,teamid,teamdesc,status,arranged,rotation,teamorder,header,heeler,headerrating,heelerrating,sequencenum,headercashround,heelercashround,headerpaid,heelerpaid,sessionid) values (");
                sbSQL.AppendFormat(@"{0},{1},{2},", this.ropingId, this.id, Shared.SQ(this.desc));
                sbSQL.AppendFormat(@"{0},{1},{2},", this.status, this.arranged, this.rotation);
                sbSQL.AppendFormat(@"{0},{1},{2},", this.order, this.headerId, this.heelerId);
                // Doubles use InvariantCulture so the decimal separator is '.' whatever the
                // machine locale, keeping the SQL text parseable.
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"{0},{1},{2},", this.headerRating, this.heelerRating, this.sequence);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"{0},{1},{2},",this.headerCashRound == true ? 1 : 0,this.heelerCashRound == true ? 1:0, this.headerPaid);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"{0},{1}",this.heelerPaid, AppInfo.sessionId);
                sbSQL.Append(")");
            }
            else
            {
                // The update rewrites every column that the insert writes, including sessionid.
                sbSQL.AppendFormat(@"update teams set ");
                sbSQL.AppendFormat(@"teamdesc={0},", Shared.SQ(this.desc));
                sbSQL.AppendFormat(@"status={0},", this.status);
                sbSQL.AppendFormat(@"arranged={0},", this.arranged);
                sbSQL.AppendFormat(@"rotation={0},", this.rotation);
                sbSQL.AppendFormat(@"teamorder={0},", this.order);
                sbSQL.AppendFormat(@"header={0},", this.headerId);
                sbSQL.AppendFormat(@"heeler={0},", this.heelerId);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"headerrating={0},", this.headerRating);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"heelerrating={0},", this.heelerRating);
                sbSQL.AppendFormat(@"sequencenum={0},", this.sequence);
                sbSQL.AppendFormat(@"headercashround={0},", this.headerCashRound == true ? 1 : 0);
                sbSQL.AppendFormat(@"heelercashround={0},", this.heelerCashRound == true ? 1 : 0);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"headerpaid={0},", this.headerPaid);
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, @"heelerpaid={0},", this.heelerPaid);
                sbSQL.AppendFormat(@"sessionid={0}", AppInfo.sessionId);
                sbSQL.AppendFormat(@" where ropingid={0} and teamid={1}",this.ropingId, this.id);
            }
            // Returns Shared.SQLUpdate's result, which GenerateTeams uses to count saved teams.
            return Shared.SQLUpdate(sbSQL.ToString());
        }
        public bool Save()
        {
            return Save(false);
        }
        /// <summary>
        /// Static form of the number/suffix split that accepts null. An all-digit string goes whole
        /// to Shared.Nzn with an empty suffix. "7A" gives 7 and "A", and null or "" gives 0 and "".
        /// </summary>
        public static void TeamNumberParts(string teamDesc, ref int number, ref string suffix)
        {
            number = 0;
            suffix = "";
            if (teamDesc == null || teamDesc.Length < 1) { return; }
            int pos = 0;
            for (; pos < teamDesc.Length; pos++)
            {
                if (!char.IsDigit(teamDesc[pos]))
                {
                    break;
                }
            }
            if (pos == teamDesc.Length)
            {
                number = Shared.Nzn(teamDesc, 0);
                return;
            }
            number = Shared.Nzn(teamDesc.Substring(0, pos), 0);
            suffix = teamDesc.Substring(pos);
        }
    }
}
