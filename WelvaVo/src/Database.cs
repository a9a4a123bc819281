/*
 * Reads roping data from Firebird databases into plain objects and entity classes. Each method
 * builds a SQL string, gets an open reader from FireBird.SQLReader (or SQLReaderAssoc for the
 * association database), copies rows into results and then closes the reader. FireBird opens
 * readers with CommandBehavior.CloseConnection, so closing the reader also closes its connection.
 * GetUpdatedCowboys and HaveRopingsChanged compare a versionid column against a version the caller
 * holds, so the caller can tell what changed since its last load. Series loading has two levels:
 * top-level rows with parentid 0 are read first, then GetAllRopingsForSeries runs once per series
 * to load its child ropings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Linq;
using BravaTo.NET.Entities;

namespace WelvaVo
{
	/// <summary>
	/// Timing result of one round: the raw time, three penalty parts, and the roped and buyback
	/// flags.
	/// </summary>
	public class RoundInfo
	{
		public double RoundTime { get; set; }
		public double PenaltyHeader { get; set; }
		public double PenaltyHeeler { get; set; }
		public double PenaltyLeg { get; set; }
		public bool HasRoped { get; set; }
		public bool BuyBack { get; set; }
	};
   
    /// <summary>
    /// Names the team and round a timing row belongs to; GetInitialTimingInfo fills a list of these
    /// at the same indexes as its EventTimeInfo list.
    /// </summary>
    public struct TimingMetadata
    {
        public int TeamID { get; set; }
        public int Round { get; set; }
    };

    // used to store how many times a particular team has roped in a particular calf rotation within an event
    public struct CattleRunInfo
    {
        public int Rotation { get; set; }
        public int Round { get; set; }
        /// <summary>
        /// Number of rounds rows for this rotation and round pair, taken from count(*) in
        /// GetCattleRunInfo.
        /// </summary>
        public int Count { get; set; }
    }

	public class Database
	{
		/// <summary>
		/// Returns the ids of cowboy rows whose versionid is strictly greater than the given
		/// version. Example: with a cached version of 7, rows at versions 7 and 9 return only the
		/// id of the version 9 row.
		/// </summary>
		public static List<int> GetUpdatedCowboys(int m_versionCowboyCache)
		{

            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select cowboyid from cowboy where versionid>" + m_versionCowboyCache.ToString());

            List<int> cowboyIdList = new List<int>();

			while (reader.Read())
			{
				cowboyIdList.Add(reader.GetInt32(0));
			}

			return cowboyIdList;
		}

		/// <summary>
		/// Builds a new EVLARELCowboy for each row whose status equals CowboyStatus.Active as an
		/// int, so inactive cowboys are left out. Columns are read by name through GetOrdinal, so
		/// the order of the select list does not matter.
		/// </summary>
		static public List<EVLARELCowboy> GetAllCowboys()
		{
			List<EVLARELCowboy> cowboys = new List<EVLARELCowboy>();

            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select cowboyid,firstname,lastname,associd,headerrating,heelerrating,state,status,istemporary from cowboy where status=" + ((int)CowboyStatus.Active).ToString());

			while (reader.Read())
			{
				EVLARELCowboy cowboy = new EVLARELCowboy();

                cowboy.ID = reader.GetInt32(reader.GetOrdinal("cowboyid"));
                cowboy.Status = (CowboyStatus)reader.GetInt32(reader.GetOrdinal("status"));
                cowboy.FirstName = reader.GetString(reader.GetOrdinal("firstname"));
                cowboy.LastName = reader.GetString(reader.GetOrdinal("lastname"));
                cowboy.HeaderRating = reader.GetDouble(reader.GetOrdinal("headerrating"));
                cowboy.HeelerRating = reader.GetDouble(reader.GetOrdinal("heelerrating"));
                cowboy.AssociationID = reader.GetString(reader.GetOrdinal("associd"));
                cowboy.State = reader.GetString(reader.GetOrdinal("state"));
                // istemporary is stored as an integer; only exactly 1 counts as temporary here, so
                // a value of 2 gives false.
                cowboy.IsTemporary = (reader.GetInt32(reader.GetOrdinal("istemporary")) == 1) ? true : false;

                cowboys.Add(cowboy);
			}
            reader.Close();
			return cowboys;
		}

		/// <summary>
		/// Fills the caller's cowboy object in place from the row with the given id; the ID field
		/// is not set here. If no row matches, the object keeps its old values, and an exception
		/// partway through leaves only the fields assigned before it changed.
		/// </summary>
		static public void LoadCowboy(int id, EVLARELCowboy cowboy)
		{
            System.Data.Common.DbDataReader reader = null;
			

			try
			{
                reader = FireBird.SQLReader("select status,firstname,lastname,headerrating,heelerrating,associd,state,istemporary from cowboy where cowboyid=" + id);
				if (reader.Read())
				{
					cowboy.Status = (CowboyStatus)reader.GetInt32(reader.GetOrdinal("status"));
					cowboy.FirstName = reader.GetString(reader.GetOrdinal("firstname"));
					cowboy.LastName = reader.GetString(reader.GetOrdinal("lastname"));
					cowboy.HeaderRating = reader.GetDouble(reader.GetOrdinal("headerrating"));
					cowboy.HeelerRating = reader.GetDouble(reader.GetOrdinal("heelerrating"));
					cowboy.AssociationID = reader.GetString(reader.GetOrdinal("associd"));
					cowboy.State = reader.GetString(reader.GetOrdinal("state"));
					// Here any nonzero istemporary counts as temporary, so a value of 2 gives
					// true.
					cowboy.IsTemporary = (reader.GetInt32(reader.GetOrdinal("istemporary")) == 0) ? false : true;
				}

			}
			catch
			{
				// The cowboy is left as it is if there was an error reading it
			}
			finally
			{
				// reader stays null when the SQLReader call throws or returns null, and this check
				// keeps Close from being called on null.
				if (reader != null)
					reader.Close();
			}
		}

		/// <summary>
		/// Returns at most one EventTimeInfo: only the first row matching the event, round and team
		/// is read, and an empty list means no such row. Columns are read by position, so they must
		/// stay in the order of the select list.
		/// </summary>
		static public List<EventTimeInfo> GetRoundInfo(int theEventId, int teamId, int round)
		{
			List<EventTimeInfo> resultList = new List<EventTimeInfo>();

			// Execute a SQL statement against the database and get a handle to the resulting data
			System.Data.Common.DbDataReader reader = FireBird.SQLReader("select ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback from rounds where ropingid=" + theEventId + 
                                                " and round=" + round + " and teamid=" + teamId);

			if (reader.Read())
			{
				resultList.Add(new EventTimeInfo() { RoundTime = reader.GetDouble(0),
										  PenaltyHeader = reader.GetDouble(1), 
										  PenaltyHeeler = reader.GetDouble(2), 
										  PenaltyLeg = reader.GetDouble(3), 
                                          HasRoped = (reader.GetString(4).ToLower() == "y") ? true : false , 
                                          IsBuyback = (reader.GetString(5).ToLower() == "y") ? true : false
				});
			}

			reader.Close();
			return resultList;
		}

		/// <summary>
		/// Reads every rounds row of the event except those with teamid -1, returning the timing
		/// values and, through roundsList, the team and round of each row. Both lists grow
		/// together, so index i in one list describes the same row as index i in the other, and
		/// callers must keep them paired.
		/// </summary>
		static public List<EventTimeInfo> GetInitialTimingInfo(int id, out List<TimingMetadata> roundsList)
		{
			List<EventTimeInfo> timingList = new List<EventTimeInfo>();
			roundsList = new List<TimingMetadata>();

			// Execute a SQL statement against the database and get a handle to the resulting data
			System.Data.Common.DbDataReader reader = FireBird.SQLReader("select teamId,round,ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback from rounds " +
                                                                    "where ropingid=" + id + " and teamid<>-1");

			while (reader.Read())
			{
				roundsList.Add(new TimingMetadata() { TeamID = reader.GetInt32(0), Round = reader.GetInt32(1) });

				timingList.Add(new EventTimeInfo() {
										  RoundTime = reader.GetDouble(2),
										  PenaltyHeader = reader.GetDouble(3),
										  PenaltyHeeler = reader.GetDouble(4),
										  PenaltyLeg = reader.GetDouble(5),
                                          HasRoped = (reader.GetString(6).ToLower() == "y") ? true : false, 
                                          IsBuyback = (reader.GetString(7).ToLower() == "y") ? true : false
				});
			}

			reader.Close();
			return timingList;
		}

		static internal List<int> LoadTeams(int id, string sortOrder)
		{
            // Keeps only letters, digits, underscore, comma, period and space from the sort
            // clause, and treats a null sortOrder as empty. Example: "rotation desc, teamid"
            // passes unchanged, while "teamid;--" becomes "teamid".
            string safeSortOrder = new string((sortOrder ?? "").Where(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == ',' || ch == '.' || ch == ' ').ToArray());
            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select teamid from teams where ropingid=" + id + " order by " + safeSortOrder);
			// Execute a SQL statement against the database and get a handle to the resulting data
			List<int> newTeams = new List<int>();
			while (reader.Read())
			{
				newTeams.Add(reader.GetInt32(0));
			}
			reader.Close();
			return newTeams;
		}

        /// <summary>
        /// Counts rounds rows for each calf rotation and round of the event by joining each round
        /// to its team's rotation, ordered by rotation and then round. Example: three round-1 rows
        /// from teams in rotation 2 give one entry with Rotation 2, Round 1 and Count 3. Because
        /// the join is inner, a rounds row with no matching team is not counted.
        /// </summary>
        static public List<CattleRunInfo> GetCattleRunInfo(int id)
        {
            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select t.rotation,r.round,count(*) as runs from ROUNDS r join TEAMS t on (r.ropingid=t.ropingid and r.TEAMID=t.teamid) where r.ROPINGID=" + id +
                                                                         " group by r.round,t.rotation order by 1,2");
            List<CattleRunInfo> newRotationCowCounts = new List<CattleRunInfo>();
            while (reader.Read())
            {
                newRotationCowCounts.Add(new CattleRunInfo() { Rotation = reader.GetInt32(0), Round = reader.GetInt32(1), Count = reader.GetInt32(2) });
            }
            reader.Close();
            return newRotationCowCounts;
        }

		/// <summary>
		/// Reads the association whose id equals the integer cast of the 'Current Association'
		/// setting; both the settings and associations tables are read through the association
		/// connection. Fields are copied only when a row is found, so otherwise the caller's values
		/// stay as they were.
		/// </summary>
		static internal void GetCurrentAssociation(ref AssociationInfo currentAssociation)
		{
			System.Data.Common.DbDataReader reader = FireBird.SQLReaderAssoc("select * from associations where associd in (select CAST (valdata AS Integer) from settings where keydata='Current Association')");
			if (reader.Read())
			{
				currentAssociation.ID = reader.GetInt32(reader.GetOrdinal("associd"));
				currentAssociation.Title = reader.GetString(reader.GetOrdinal("title"));
				currentAssociation.FileName = reader.GetString(reader.GetOrdinal("filename"));
			}
			reader.Close();
		}

		/// <summary>
		/// True when at least one ropings row has a versionid above the given version; only one row
		/// is read, because existence is all that matters.
		/// </summary>
		public static bool HaveRopingsChanged(int version)
		{
			bool newData = false;
            System.Data.Common.DbDataReader resultsReader = (System.Data.Common.DbDataReader)FireBird.SQLReader("select id from ropings where versionid>" + version.ToString());

			if (resultsReader.Read())
			{
				newData = true;
			}

			resultsReader.Close();
			return newData;
		}

		/// <summary>
		/// Looks up cowboy roperId's enrollment in the roping given by roper.ropingId, so that
		/// field must be set before the call. It returns true after copying counts, amount paid and
		/// ratings from the first match, and returns false with roper unchanged when the cowboy is
		/// not enrolled.
		/// </summary>
		static public bool LoadRoper(Roper roper, int roperId)
		{
            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select * from enroll where ropingid=" + roper.ropingId + " and cowboyid=" + roperId);

			if (reader.Read())
			{
                roper.id = reader.GetInt32(reader.GetOrdinal("cowboyid"));
                roper.headerCount = reader.GetInt32(reader.GetOrdinal("heading"));
                roper.heelerCount = reader.GetInt32(reader.GetOrdinal("heeling"));
                roper.amountPaid = reader.GetDouble(reader.GetOrdinal("amountpaid"));
                roper.headerRating = reader.GetDouble(reader.GetOrdinal("headerrating"));
                roper.heelerRating = reader.GetDouble(reader.GetOrdinal("heelerrating"));
                // The reader is closed on each return path, so the connection is released whether
                // or not a row was found.
                reader.Close();
				return true;
			}


			reader.Close();
			return false;
		}

        /// <summary>
        /// Builds one Roper for each enrollment row of the roping, each created with the roping id
        /// passed to its constructor; a roping with no enrollments gives an empty list.
        /// </summary>
        static public List<Roper> LoadRopers(int id)
        {
            List<Roper> rope = new List<Roper>();
            System.Data.Common.DbDataReader reader = FireBird.SQLReader("select * from enroll where ropingid=" + id);

            while (reader.Read())
            {
                Roper roper = new Roper(id);

                roper.id = reader.GetInt32(reader.GetOrdinal("cowboyid"));
                roper.headerCount = reader.GetInt32(reader.GetOrdinal("heading"));
                roper.heelerCount = reader.GetInt32(reader.GetOrdinal("heeling"));
                roper.amountPaid = reader.GetDouble(reader.GetOrdinal("amountpaid"));
                roper.headerRating = reader.GetDouble(reader.GetOrdinal("headerrating"));
                roper.heelerRating = reader.GetDouble(reader.GetOrdinal("heelerrating"));

                rope.Add(roper);
            }
            reader.Close();
            return rope;
        }

		/// <summary>
		/// Copies the title and start date of the ropings row with the given id into the caller's
		/// object. With no row the object is left unchanged, and an exception is written to the
		/// trace instead of being thrown.
		/// </summary>
		static public void LoadRopingSeries(EVLARELRopingSeries ropingSeries, int id)
		{
            System.Data.Common.DbDataReader reader = null;
			try
			{
				// Execute a SQL statement against the database and get a handle to the resulting data
                reader = FireBird.SQLReader("select * from ropings where id=" + id);
				if (reader.Read())
				{
					ropingSeries.title = reader.GetString(reader.GetOrdinal("title"));
					ropingSeries.date = reader.GetDateTime(reader.GetOrdinal("startdate"));
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}

		/// <summary>
		/// Clears the caller's collection and refills it in place rather than returning a new one,
		/// so anything bound to that collection gets change notifications for the new items. Series
		/// are top-level ropings that are not deleted, newest start date first, with ties broken by
		/// the higher id first.
		/// </summary>
		static public void PopulateRopingSeries(ObservableCollection<RopingSeriesSummary> series)
		{
            System.Data.Common.DbDataReader reader = null;
			series.Clear();
			// Execute a SQL statement against the database and get a handle to the resulting data
			reader = FireBird.SQLReader("select id,title from ropings where deleted='N' and parentid=0 order by startdate desc,id desc");
			while (reader.Read())
			{
				RopingSeriesSummary rs = new RopingSeriesSummary() {
							ID = reader.GetInt32(reader.GetOrdinal("id")),
							Title = reader.GetString(reader.GetOrdinal("title"))
				};
				// Child ropings are loaded with a separate query for each series while this reader
				// is still open, so n series cost n extra queries.
				rs.Ropings = GetAllRopingsForSeries(rs.ID);
				series.Add(rs);
			}
		}
		
		/// <summary>
		/// Same query and child loading as PopulateRopingSeries, but returns a new list instead of
		/// filling an existing collection.
		/// </summary>
		static public List<RopingSeriesSummary> GetAllRopingSeries()
		{
			List<RopingSeriesSummary> series = new List<RopingSeriesSummary>();
            System.Data.Common.DbDataReader reader = null;
			// Execute a SQL statement against the database and get a handle to the resulting data
			reader = FireBird.SQLReader("select id,title from ropings where deleted='N' and parentid=0 order by startdate desc,id desc");
			while (reader.Read())
			{
				RopingSeriesSummary rs = new RopingSeriesSummary()
				{
					ID = reader.GetInt32(reader.GetOrdinal("id")),
					Title = reader.GetString(reader.GetOrdinal("title"))
				};
				rs.Ropings = GetAllRopingsForSeries(rs.ID);
				series.Add(rs);
			}
			return series;
		}
		
		/// <summary>
		/// Returns the child ropings of one series that are not deleted, newest start date first
		/// and then the higher id, each with its team count and event type text.
		/// </summary>
		static public ObservableCollection<RopingSummary> GetAllRopingsForSeries(int seriesID)
		{
			ObservableCollection<RopingSummary> ropings = new ObservableCollection<RopingSummary>();
			System.Data.Common.DbDataReader reader = null;
			// count(teamid) in the teamcount subquery gives 0, not null, when no team matches, so
			// GetInt32 always gets a number for NumberOfTeams.
			reader = FireBird.SQLReader("select id,title,eventtype,startdate,(select count(teamid) from TEAMS where ropingid=id) as teamcount from ropings where deleted='N' and parentid = " + seriesID.ToString() + " order by startdate desc,id desc");
			while (reader.Read())
			{
				RopingSummary rs = new RopingSummary()
				{
					ID = reader.GetInt32(reader.GetOrdinal("id")),
					Title = reader.GetString(reader.GetOrdinal("title")),
					NumberOfTeams = reader.GetInt32(reader.GetOrdinal("teamcount")),
					EventDate = reader.GetDateTime(reader.GetOrdinal("startdate")),
					EntryType = reader.GetString(reader.GetOrdinal("eventtype"))
				};
				ropings.Add(rs);
			}
			
			return ropings;
		}

		static public string GetMachineKey()
		{
			return "";
		}

		static public void StoreMachineKey(string machineKeyString)
		{
		}

		static public void StoreTeamQuantity(int numberOfTeams)
		{
		}

		static public int GetTeamQuantity()
		{
			return -1;
		}
		static public void StoreServerPublicKey(string serverPublicKey)
		{
		}
		static public string GetServerPublicKey()
		{
            return "";
		}
	}
}
