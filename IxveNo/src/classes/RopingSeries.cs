using System;
using System.Collections.Generic;
using System.Text;

namespace IxveNo.classes
{
	public class RopingSeries
	{
		#region Private Variables

		private int m_id = -1;

		private Guid m_uniqueId = Guid.NewGuid();
		
		private string m_desc = "";
		private string m_title = "";
		
		private DateTime m_date = DateTime.Now;

		private bool m_showDate = true;
		private bool m_showTime = false;
		private bool m_useTeamSequence = false;
		private bool m_useCashRound = false;
		private bool m_payWithCheck = false;
		private bool m_roundValues = false;
		private bool m_ustrcRoping = true;
		private bool m_allowSwitchEnd = false;
		private string m_sCashRoundDesc = "";
		private double m_cashCost = 0;
		private int m_associationId = 0;
		private bool m_performing = false;

		private Dictionary<int, TeamList> m_ropers = new Dictionary<int, TeamList>();

		#endregion
		#region Constructor

		/// <summary>
		/// Loads the row and settings at once; an id of -1 leaves the defaults.
		/// </summary>
		public RopingSeries( int ropingSeriesId )
		{
			m_id = ropingSeriesId;
			Load();
		}

		public RopingSeries()
		{
		}

		#endregion
		#region Properties

		/// <summary>
		/// Get the unique id for this roping series.
		/// </summary>
		public int id
		{
			get { return m_id; }
		}

		/// <summary>
		/// Get id number for this roping series. 
		/// </summary>
		public Guid uniqueId
		{
			get { return m_uniqueId; }
		}

		/// <summary>
		/// Determine whether the roping series is open or not. 
		/// </summary>
		public bool isOpen
		{
			get 
			{
				// Open means the series has a database id, either loaded or assigned on the first
				// Save.
				if(id != -1)
					return true;
					
				return false;
			}
		}

		/// <summary>
		/// Return the type of processing. 
		/// </summary>
		public string type
		{
			get { return "Roping Series"; }
		}

		/// <summary>
		/// Description of the roping series.
		/// </summary>
		public string desc
		{
			get 
			{
				// An empty or null description falls back to the title.
				if(m_desc == null || m_desc.Length < 1)
					return title;
				
				return m_desc;
			}
			set { m_desc = value; }
		}

		/// <summary>
		/// Title of the roping series.
		/// </summary>
		public string title
		{
			get { return m_title; }
			set  { m_title = value; }
		}

		/// <summary>
		/// Date the roping series starts. 
		/// </summary>
		public DateTime date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		/// <summary>
		/// Should the date be shown on the diagram. 
		/// </summary>
		public bool showDate
		{
			get { return m_showDate; }
			set { m_showDate = value; }
		}

		/// <summary>
		/// Should the time the roping series started be shown on the diagram. 
		/// </summary>
		public bool showTime
		{
			get { return m_showTime; }
			set { m_showTime = value; }
		}

		/// <summary>
		/// Should the team sequence be used in the print view
		/// </summary>
		public bool useTeamSequence
		{
			get { return m_useTeamSequence; }
			set { m_useTeamSequence = value; }
		}

		/// <summary>
		/// Should we print an extra form to show the announcer.
		/// </summary>
		public bool useCashRound
		{
			get { return m_useCashRound; }
			set { m_useCashRound = value; }
		}

		/// <summary>
		/// Should the cash round or cash consolation be paid via a check. 
		/// </summary>
		public bool payWithCheck
		{
			get { return m_payWithCheck; }
			set { m_payWithCheck = value; }
		}

		/// <summary>
		/// Should the cash round earnings be rounded to the nearest $10.00
		/// </summary>
		public bool roundValues
		{
			get { return m_roundValues; }
			set { m_roundValues = value; }
		}

		/// <summary>
		/// Is this a USTRC recognized roping?
		/// </summary>
		public bool ustrcRoping
		{
			get { return m_ustrcRoping; }
			set { m_ustrcRoping = value; }
		}

		/// <summary>
		/// Should teams be allowed to switch the end they rope on.
		/// </summary>
		public bool allowSwitchEnd
		{
			get { return m_allowSwitchEnd; }
			set { m_allowSwitchEnd = value; }
		}

		/// <summary>
		/// Cash round / cashConsolation text.
		/// </summary>
		public string sCashRoundDesc
		{
			get { return m_sCashRoundDesc; }
			set { m_sCashRoundDesc = value; }
		}

		/// <summary>
		/// Cost to enter the cash round/cashConsolation.
		/// </summary>
		public double cashCost
		{
			get { return m_cashCost; }
			set { m_cashCost = value; }
		}

		/// <summary>
		/// Id of the association this roping is sanctioned by (Some don't ask about $).
		/// </summary>
		public int associationId
		{
			get { return m_associationId; }
			set { m_associationId = value; }
		}

		public Dictionary<int, TeamList> ropers
		{
			get { return m_ropers; }
		}

		public bool performing
		{
			get { return m_performing; }
			set { m_performing = value; }
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Load a roping based on the id number. 
		/// </summary>
		public void Load()
		{
			// An id of -1 marks a series not yet saved, and there is nothing to load.
			if(m_id == -1)
				return;
			
			FirebirdSql.Data.FirebirdClient.FbDataReader dbRdr = null;

			try
			{
				// Any failure while reading is swallowed; the fields then keep their defaults, and
				// a new Guid remains if the uniqueId column could not be parsed.
				dbRdr = Shared.SQLReader("select * from ropings where id=" + id);
				if(dbRdr.Read())
				{
					title = dbRdr.GetString( dbRdr.GetOrdinal( "title" ) );
					date = dbRdr.GetDateTime( dbRdr.GetOrdinal( "startdate" ) );
					m_uniqueId = new Guid( dbRdr.GetString( dbRdr.GetOrdinal( "uniqueId" ) ) );
				}
			}
			catch {}
			finally
			{
				if(dbRdr != null)
					dbRdr.Close();
			}

			// Settings are loaded even when no ropings row matched, falling back to the given
			// defaults.
			allowSwitchEnd = Setting.LoadSetting(m_id, "Allow Switch End", false);
			showDate = Setting.LoadSetting(m_id, "Show Date", true);
			useTeamSequence = Setting.LoadSetting(m_id, "Use Team Sequence", false);
		}

		/// <summary>
		/// Save the roping series record in the database. 
		/// </summary>
		public void Save()
		{
			if(m_id == -1)
			{
				// A new series gets its id from NextId before the insert, and that id is the one
				// the settings below are saved under.
				m_id = Shared.NextId();
				
				//Only use the date (no time)
				string sDateDB = date.ToString("M/d/yyyy");

				System.Diagnostics.Trace.WriteLine( String.Format( "RopingSeries.Save1: Date for query:{0}", sDateDB  ));

				Shared.SQLUpdate("insert into ropings(id,title,startdate,uniqueId,sessionId) values (" +
						m_id + "," + 
						Shared.SQ(title) + "," +  
						Shared.SQ(sDateDB) + "," + 
						Shared.SQ(uniqueId.ToString("N")) + "," +
						AppInfo.sessionId + ")");
			}
			else
			{
				//Only use the date (no time)
				string sDateDB = date.ToString("M/d/yyyy");

				System.Diagnostics.Trace.WriteLine( String.Format( "RopingSeries.Save2: Date for query:{0}", sDateDB  ));

				Shared.SQLUpdate("update ropings set sessionId=" + AppInfo.sessionId + ", title=" + Shared.SQ(title) + ", " + "startdate=" + Shared.SQ(sDateDB) + " " +
					"where id=" + m_id);
			}

			// Settings are stored apart from the ropings row, keyed by the id, so this must run
			// after the id is assigned above.
			Setting.SaveSetting(m_id, "Allow Switch End", allowSwitchEnd);
			Setting.SaveSetting(m_id, "Show Date", showDate);
			Setting.SaveSetting(m_id, "Use Team Sequence", useTeamSequence);
		}

		/// <summary>
		/// Load the team records for the given ropings.
		/// </summary>
		public void LoadRoperTeams( List<int> ids, int cowboyId )
		{
			StringBuilder sb = new StringBuilder();
			// The map is cleared before reading, so it holds only the result of this call.
			ropers.Clear();
			
			foreach ( int ropeId in ids)
			{
				// Builds a comma list such as "4,7,9" for the in clause. An empty ids list gives
				// "in ()", which the query does not accept.
				if (sb.Length > 0)
				{
					sb.Append(",");
				}
				sb.Append(ropeId.ToString());
			}

			// The cowboyId argument is not used in the query.
			FirebirdSql.Data.FirebirdClient.FbDataReader dbRdr = Shared.SQLReader("select ropingid,header,heeler,teamid,teamorder,status from teams where ropingid in (" + sb.ToString() + ") order by ropingid");

			while (dbRdr.Read())
			{
				TeamInfo info = new TeamInfo( dbRdr.GetInt32( dbRdr.GetOrdinal( "ropingid" ) ),
					dbRdr.GetInt32( dbRdr.GetOrdinal( "teamid" ) ),
					dbRdr.GetInt32( dbRdr.GetOrdinal( "teamorder" ) ),
					dbRdr.GetInt32( dbRdr.GetOrdinal( "header" ) ),
					dbRdr.GetInt32( dbRdr.GetOrdinal( "heeler" ) ),
					false,
					dbRdr.GetInt32(dbRdr.GetOrdinal("status")) );
				
				// Only teams whose order differs from NO_ORDER_YET count as signed up; the
				// constructor call always passes false first.
				if (info.teamOrder != RopingTeam.NO_ORDER_YET)
				{
					info.signedUp = true;
				}                

				TeamList tInfo;
				// Ropers are keyed by roper id, not by roping, so teams from every roping in ids
				// share one list per roper, sorted by roping then order.
				if (ropers.TryGetValue(info.headerId, out tInfo))
				{
					try
					{
						// SortedList.Add throws on an existing key; two teams with the same roping
						// and team order for one roper keep only the first one read.
						tInfo.teams.Add(info.sortHash, info);
					}
					catch
					{
						//duplicate keys...
					}
				}
				else
				{
					tInfo = new TeamList();
					tInfo.teams.Add(info.sortHash, info);
					ropers.Add(info.headerId, tInfo);
				}

				// The same TeamInfo is added under the heeler as well, so each roper's list holds
				// every team they are in on either end. When header and heeler are the same id,
				// the second add hits the same list and is dropped as a duplicate key.
				if (ropers.TryGetValue(info.heelerId, out tInfo))
				{
					try
					{
						tInfo.teams.Add(info.sortHash, info);
					}
					catch
					{
						//duplicate keys...
					}					
				}
				else
				{
					tInfo = new TeamList();
					tInfo.teams.Add(info.sortHash, info);
					ropers.Add(info.heelerId, tInfo);
				}
			}

			dbRdr.Close();
		}

		public static GenericRoping AllocateRoping(string ropingType)
		{
			// Unknown or null type names fall back to the plain GenericRoping.
			switch (ropingType)
			{
				case "Drawpot":
					return new DrawpotRoping();
				case "Pick-N-Draw":
					return new PickNDrawRoping();
				case "Round Robin":
					return new RoundRobinRoping();
				default:
					return new GenericRoping();
			}
		}

		#endregion
	}

	public class TeamInfo
	{
		#region Private members

		private int m_ropingId = -1;
		private int m_teamId = -1;
		private int m_teamOrder = -1;
		private int m_headerId = -1;
		private int m_heelerId = -1;
		private int m_status;
		private bool m_signedUp;
		
		#endregion
		#region Constructor
		public TeamInfo()
		{
		}

		public TeamInfo(int theRopingId, int theTeamId, int theTeamOrder, int header, int heeler, bool isSignedUp, int theStatus)
		{
			ropingId = theRopingId;
			teamId = theTeamId;
			teamOrder = theTeamOrder;
			headerId = header;
			heelerId = heeler;
			signedUp = isSignedUp;
            status = theStatus;
		}
		#endregion
		#region Properties
		
		public string sortHash
		{
			get
			{
				// Key is the roping id and team order, each padded to ten digits, so ordinal
				// string order in SortedList matches numeric order: roping 12, order 3 gives
				// "0000000012:0000000003". A negative order yields a leading minus and breaks this
				// ordering.
				return ropingId.ToString("0000000000") + ":" + teamOrder.ToString("0000000000");
			}
		}
		
		public int ropingId
		{
			get { return m_ropingId; }
			set { m_ropingId = value; }
		}

		public int teamId
		{
			get { return m_teamId; }
			set { m_teamId = value; }
		}

		public int teamOrder
		{
			get { return m_teamOrder; }
			set { m_teamOrder = value; }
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

		public bool signedUp
		{
			get { return m_signedUp; }
			set { m_signedUp = value; }
		}
		#endregion
	}

	public class TeamList
	{
		/// <summary>
		/// Teams are kept ordered by sortHash, so enumeration gives roping then team order.
		/// </summary>
		private SortedList<string, TeamInfo> m_teams = new SortedList<string, TeamInfo>();
		
		public SortedList<string, TeamInfo> teams
		{
			get { return m_teams; }
		}
	}
}
