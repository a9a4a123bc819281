/*
 * Reads a Firebird roping database into the app's own objects and returns them as lists,
 * dictionaries or filled-in instances. Each method builds a SQL string with its arguments joined
 * in, runs it through Shared.SQLReader (or SQLReaderAssoc for the association lookup), copies
 * columns out of the reader and closes it. Callers can compare a version number they already hold
 * against each row's versionid to see which cowboys or ropings have changed since their last load.
 * CreateTemporaryCowboys writes new rows through Cowboy.Save, generating random names that do not
 * clash with existing ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using IxveNo.classes;

namespace IxveNo.DAL
{
    class Database
    {
        /// <summary>
        /// Returns the ids of cowboy rows whose versionid is greater than the caller's cached
        /// version, so a cache at version 40 gets back rows at 41 and 45 but not 40. The list is
        /// empty when nothing has changed.
        /// </summary>
        public static List<int> GetUpdatedCowboys(int m_versionCowboyCache)
        {
            FbDataReader dr = Shared.SQLReader("select cowboyid from cowboy where versionid>" + m_versionCowboyCache);
            List<int> ret = new List<int>();
            while (dr.Read())
            {
                ret.Add(dr.GetInt32(0));
            }
            dr.Close();
            return ret;
        }

        /// <summary>
        /// Only active-status rows are loaded, keyed by cowboyid. Columns are found by name through
        /// GetOrdinal, so the select's column order does not matter. Dictionary.Add throws if the
        /// same id is read twice.
        /// </summary>
        public static Dictionary<int, Cowboy> GetAllCowboys()
        {
            Dictionary<int, Cowboy> cows = new Dictionary<int, Cowboy>();

            FbDataReader dr = Shared.SQLReader("select cowboyid,firstname,lastname,associd,headerrating,heelerrating,state,status,istemporary from cowboy where status="+Cowboy.STATUS_ACTIVE);

            while (dr.Read())
            {
                Cowboy cow = new Cowboy();
                cow.id = dr.GetInt32(dr.GetOrdinal("cowboyid"));
                cow.status = dr.GetInt32(dr.GetOrdinal("status"));
                cow.firstName = dr.GetString(dr.GetOrdinal("firstname"));
                cow.lastName = dr.GetString(dr.GetOrdinal("lastname"));
                cow.headerRating = dr.GetDouble(dr.GetOrdinal("headerrating"));
                cow.heelerRating = dr.GetDouble(dr.GetOrdinal("heelerrating"));
                cow.assocId = dr.GetString(dr.GetOrdinal("associd"));
                cow.state = dr.GetString(dr.GetOrdinal("state"));
                cow.isTemporary = dr.GetInt32(dr.GetOrdinal("istemporary"));
                cows.Add(cow.id, cow);
            }

            dr.Close();

            return cows;
        }

        /// <summary>
        /// Fills the caller's Cowboy in place and never sets its id. If no row matches, the object
        /// keeps its earlier values. Any exception is swallowed, so a read that fails partway can
        /// leave some fields updated and others not. The finally block closes the reader only if
        /// the query opened one.
        /// </summary>
        public static void LoadCowboy(int id, Cowboy cowboy)
        {
            FbDataReader dr = null;
            try
            {
                dr = Shared.SQLReader("select status,firstname,lastname,headerrating,heelerrating,associd,state,istemporary from cowboy where cowboyid="+id);
                if (dr.Read())
                {
                    cowboy.status = dr.GetInt32(dr.GetOrdinal("status"));
                    cowboy.firstName = dr.GetString(dr.GetOrdinal("firstname"));
                    cowboy.lastName = dr.GetString(dr.GetOrdinal("lastname"));
                    cowboy.headerRating = dr.GetDouble(dr.GetOrdinal("headerrating"));
                    cowboy.heelerRating = dr.GetDouble(dr.GetOrdinal("heelerrating"));
                    cowboy.assocId = dr.GetString(dr.GetOrdinal("associd"));
                    cowboy.state = dr.GetString(dr.GetOrdinal("state"));
                    cowboy.isTemporary = dr.GetInt32(dr.GetOrdinal("istemporary"));
                }
            }
            catch { }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        /// <summary>
        /// Returns how many cowboys were actually saved, which can be fewer than numberToCreate
        /// when names keep colliding or saves fail.
        /// </summary>
        public static int CreateTemporaryCowboys(List<string> firstNames, List<string> lastNames, int numberToCreate, double minRating, double maxRating, bool useHalfNumbers)
        {
            // Used as a set of lowercased "first last" names. Names that appear more than once in
            // the table make Add throw, and the inner catch skips them.
            Dictionary<string, string> names = new Dictionary<string, string>(1024);
            FbDataReader dr = Shared.SQLReader("select firstname||' '||lastname from COWBOY");
            while (dr.Read())
            {
                try
                {
                    names.Add(dr.GetString(0).Trim().ToLower(), null);
                }
                catch { }
            }
            dr.Close();
            int i = 0, num = 0;

            Random rand = new Random(Environment.TickCount);
            // Caps the number of attempts at ten times the request. For example, numberToCreate 5
            // allows at most 50 draws, for i from 0 through 49.
            while (num < numberToCreate && i++ < numberToCreate*10)
            {
                Cowboy cow = new Cowboy();
                cow.firstName = firstNames[rand.Next(firstNames.Count)];
                cow.lastName = lastNames[rand.Next(lastNames.Count)];

                // The name is recorded before Save runs, so even a name whose save fails cannot be
                // drawn again later in this call.
                if (!names.ContainsKey(cow.fullName.ToLower()))
                {
                    names.Add(cow.fullName.ToLower(), null);

                    // Random.Next with int bounds excludes the upper bound and truncates both
                    // limits. With min 2.5 and max 6 it yields 2 to 5; adding the half step gives
                    // up to 5.5, and the clamp then raises 2 to 2.5.
                    cow.headerRating = rand.Next((int)minRating, (int)maxRating);
                    // rand.Next(100) > 50 matches 51 through 99, so the half step is added about
                    // 49% of the time.
                    if (useHalfNumbers && rand.Next(100) > 50)
                        cow.headerRating+=0.5;
                    if (cow.headerRating < minRating)
                        cow.headerRating = minRating;
                    if (cow.headerRating > maxRating)
                        cow.headerRating = maxRating;
                    // Temporary cowboys get the same rating for heading and heeling.
                    cow.heelerRating = cow.headerRating;
                    cow.isTemporary = 1;
                    cow.state = formGenerateCowboys.usStates[rand.Next(formGenerateCowboys.usStates.Length)];
                    // Only a successful Save counts toward the returned total.
                    if (cow.Save())
                        num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Reads at most the first matching row, so the list holds zero or one entry. A "y" flag in
        /// either case becomes true; any other value becomes false.
        /// </summary>
        public static List<EventTimeInfo> GetRoundInfo(int theEventId, int teamId, int round)	
        {
            List<EventTimeInfo> rounds = new List<EventTimeInfo>();
			
            FbDataReader dr = Shared.SQLReader("select ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback,whomissed from rounds where ropingid="+theEventId+" and round="+round+" and teamid="+teamId);
            if (dr.Read())
            {
                rounds.Add(new EventTimeInfo() { roundTime = dr.GetDouble(0),
                                                penaltyHeader = dr.GetDouble(1),
                                                penaltyHeeler = dr.GetDouble(2),
                                                penaltyLeg = dr.GetDouble(3),
                                                hasRoped = dr.GetString(4).ToLower()=="y"?true:false,
                                                buyback = dr.GetString(5).ToLower()=="y"?true:false,
                                                whoMissed = dr.GetString(6)
                                                });
            }
            dr.Close();
            return rounds;
        }

        /// <summary>
        /// The two lists are built in parallel, so roundsList[i] gives the team and round that
        /// rounds[i] belongs to. Callers must keep them aligned. Rows with teamid -1 are left out.
        /// </summary>
        public static List<EventTimeInfo> GetInitialTimingInfo(int id, out List<TimingMetadata> roundsList)
        {
            List<EventTimeInfo> rounds = new List<EventTimeInfo>();
            roundsList = new List<TimingMetadata>();

            FbDataReader dr = Shared.SQLReader("select teamId,round,ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback,whomissed from rounds where ropingid=" + id + " and teamid<>-1");
            while (dr.Read())
            {
                roundsList.Add(new TimingMetadata() { TeamID = dr.GetInt32(0), Round = dr.GetInt32(1)});
                rounds.Add(new EventTimeInfo()
                {
                    roundTime = dr.GetDouble(2),
                    penaltyHeader = dr.GetDouble(3),
                    penaltyHeeler = dr.GetDouble(4),
                    penaltyLeg = dr.GetDouble(5),
                    hasRoped = dr.GetString(6).ToLower() == "y" ? true : false,
                    buyback = dr.GetString(7).ToLower() == "y" ? true : false,
                    whoMissed = dr.GetString(8)
                });
            }
            dr.Close();
            return rounds;
        }

        internal static List<int> LoadTeams(int id, string sortOrder)
        {
            // The sort text is spliced into the ORDER BY, so it may contain only letters, digits,
            // underscore, period, comma and space. Anything else throws ArgumentException.
            if (sortOrder != null && !Regex.IsMatch(sortOrder, @"^[A-Za-z0-9_., ]*$"))
                throw new ArgumentException("Invalid sort order.", "sortOrder");
            System.Data.Common.DbDataReader dr2 = Shared.SQLReader("select teamid from teams where ropingid=" + id + " order by " + sortOrder);
            List<int> teams = new List<int>();
            while (dr2.Read())
            {
                teams.Add(dr2.GetInt32(0));
            }
            dr2.Close();
            return teams;
        }

        /// <summary>
        /// Counts round rows grouped by team rotation and round, ordered by rotation and then
        /// round. The join keeps only rows whose team exists in TEAMS for the same roping.
        /// </summary>
        public static List<CattleRunInfo> GetCattleRunInfo(int id)
        {
            FbDataReader dr = Shared.SQLReader("select t.rotation,r.round,count(*) as runs " +
                                                "from ROUNDS r join TEAMS t on (r.ropingid=t.ropingid and r.TEAMID=t.teamid) " +
                                                "where r.ROPINGID="+id+" group by r.round,t.rotation order by 1,2");
            List<CattleRunInfo> ret = new List<CattleRunInfo>();
            while (dr.Read())
            {
                ret.Add(new CattleRunInfo() { Rotation = dr.GetInt32(0), Round = dr.GetInt32(1), Count = dr.GetInt32(2) });
            }
            dr.Close();

            return ret;
        }

        /// <summary>
        /// Looks up the association whose id equals the 'Current Association' setting cast to an
        /// integer. If there is no match, currentAssociation is left unchanged. The parameter is
        /// passed by ref so the fields set here reach the caller's variable.
        /// </summary>
        internal static void GetCurrentAssociation(ref AssociationInfo currentAssociation)
        {
            FbDataReader dr = Shared.SQLReaderAssoc("select * from associations where associd in (select CAST (valdata AS Integer) from settings where keydata='Current Association')");
            if (dr.Read())
            {
                currentAssociation.id = dr.GetInt32(dr.GetOrdinal("associd"));
                currentAssociation.title = dr.GetString(dr.GetOrdinal("title"));
                currentAssociation.filename = dr.GetString(dr.GetOrdinal("filename"));
                currentAssociation.uniqueId = dr.GetString(dr.GetOrdinal("uniqueid"));
            }
            dr.Close();
        }

        /// <summary>
        /// Reads only the first row. Any roping with a versionid above the given version makes the
        /// result true.
        /// </summary>
        public static bool HaveRopingsChanged(int version)
        {
            bool ret = false;

            System.Data.Common.DbDataReader dr = Shared.SQLReader("select id from ropings where versionid>" + version);
            if (dr.Read())
            {
                ret = true;
            }
            dr.Close();
            return ret;
        }

        /// <summary>
        /// Requires roper.ropingId to be set before the call, since it is part of the query.
        /// Returns true and fills the roper when an enroll row exists; otherwise returns false and
        /// leaves the roper untouched.
        /// </summary>
        public static bool LoadRoper(Roper roper, int roperId)
        {
            FbDataReader dr = Shared.SQLReader("select * from enroll where ropingid=" + roper.ropingId + " and cowboyid=" + roperId);
            if (dr.Read())
            {
                roper.id = dr.GetInt32(dr.GetOrdinal("cowboyid"));
                roper.headerCount = dr.GetInt32(dr.GetOrdinal("heading"));
                roper.heelerCount = dr.GetInt32(dr.GetOrdinal("heeling"));
                roper.amountPaid = dr.GetDouble(dr.GetOrdinal("amountpaid"));
                roper.headerRating = dr.GetDouble(dr.GetOrdinal("headerrating"));
                roper.heelerRating = dr.GetDouble(dr.GetOrdinal("heelerrating"));
                dr.Close();
                return true;
            }
            dr.Close();
            return false;
        }

        /// <summary>
        /// Builds one Roper per enroll row of the roping, each constructed with that roping id. The
        /// list is empty when nobody is enrolled.
        /// </summary>
        public static List<Roper> LoadRopers(int id)
        {
            List<Roper> ropers = new List<Roper>();
            FbDataReader dr = Shared.SQLReader("select * from enroll where ropingid=" + id);
            while (dr.Read())
            {
                Roper ret = new Roper(id);

                ret.id = dr.GetInt32(dr.GetOrdinal("cowboyid"));
                ret.headerCount = dr.GetInt32(dr.GetOrdinal("heading"));
                ret.heelerCount = dr.GetInt32(dr.GetOrdinal("heeling"));
                ret.amountPaid = dr.GetDouble(dr.GetOrdinal("amountpaid"));
                ret.headerRating = dr.GetDouble(dr.GetOrdinal("headerrating"));
                ret.heelerRating = dr.GetDouble(dr.GetOrdinal("heelerrating"));
                ropers.Add(ret);
            }

            dr.Close();

            return ropers;
        }

        /// <summary>
        /// Copies the title and the startdate column into the series. A missing row or any error
        /// leaves its fields as they were, because exceptions are swallowed and the reader is
        /// closed in finally.
        /// </summary>
        public static void LoadRopingSeries(RopingSeries ropingSeries, int id)
        {
            FbDataReader dr = null;
            try
            {
                dr = Shared.SQLReader("select * from ropings where id="+id);
                if (dr.Read())
                {
                    ropingSeries.title = dr.GetString(dr.GetOrdinal("title"));
                    ropingSeries.date = dr.GetDateTime(dr.GetOrdinal("startdate"));
                }
            }
            catch { }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

    }

    /// <summary>
    /// Property form of one round's time, penalties and yes/no flags, matching most of the values
    /// GetRoundInfo puts into EventTimeInfo.
    /// </summary>
    public class RoundInfo
    {
        public double RoundTime { get; set;}
        public double PenaltyHeader { get; set; }
        public double PenaltyHeeler { get; set; }
        public double PenaltyLeg { get; set; }
        public bool HasRoped { get; set; }
        public bool BuyBack { get; set; }
    }

    /// <summary>
    /// Identifies which team and round a timing entry from GetInitialTimingInfo belongs to. As a
    /// struct it is copied on assignment.
    /// </summary>
    public struct TimingMetadata
    {
        public int TeamID { get; set; }
        public int Round { get; set; }
    }

    /// <summary>
    /// One grouped row from GetCattleRunInfo: how many runs a rotation has in a given round.
    /// </summary>
    public struct CattleRunInfo
    {
        public int Rotation { get; set; }
        public int Round { get; set; }
        public int Count { get; set; }
    }
}
