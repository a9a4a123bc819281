using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Data;
using FirebirdSql.Data.FirebirdClient;


namespace IxveNo.classes {
    //this class takes info from the database to support a generic bravato
    //not abstract - but you should still create one of the specific types of ropings
    //and this class is concrete because there should be code where you can create this
    //generic roping based on information stored about it.  And we can also use this
    //as a minimal interface to a roping
    public partial class GenericRoping {

        public const string TYPE_NUMBERED = "Numbered";
        public const string TYPE_DRAWPOT = "Drawpot";
        public const string TYPE_ROUNDROBIN = "Round Robin";
        public const string TYPE_PICKNDRAW = "Pick-N-Draw";

        public const int    MAX_PAYOFF = 50;
        public const int    MAX_ROUNDS = 20;

		//teams
        private Dictionary<int, RopingTeam>   m_teams = new Dictionary<int, RopingTeam>();
        private List<int>                     m_tOrder = new List<int>();
        private List<int>                     m_changed = new List<int>();

        //master team properties
        private Winners                 m_winners = new Winners();
        private MasterTeam              m_master;

        //holds all roping variable information
        private RopingVar               m_var = new RopingVar();

        //status of event
        private EventStatus             m_status = new EventStatus();

		//keep track of who is calling us
		private Guid					m_uniqueId = Guid.NewGuid();

		// keep track of rope spacing so writing to rotatio list is clean
		private int                     m_lastRotation = 0;

		// let clients of the GenericRoping know that the arranged teams have changed,
		// which is why it is false by default.
		bool							m_arrangedTeamsAreDirty = false;

		// let clients of the GenericRoping know that some value has changed and 
		// they should re-load teams.
		int								m_teamsAreDirty = 0;

		// for dirty flag
		bool							m_roperListIsDirty = false;

		// for dirty flag
		bool							m_roundTimesHaveChanged = false;



		////////////////////////////////
		///////////  PROPERTIES ///////
		//////////////////////////////


		//public interface to get uniqueId
        public Guid uniqueId {
            // Reads through var, so replacing var via the setter changes this id. The m_uniqueId
            // field is not used here.
            get { return @var.eventInfo.uniqueId; }
        }


		public EventInfo eventInfo {
            get { return m_var.eventInfo; }
        }


		// isOpen
		public bool isOpen {
			get {
				if (this.id != -1) 
					return true;
				else
					return false;
			}
		}


		// sessionId management

        //one flag is specifically for us to tell if we should update instant answers
        //so we don't hit the database just because we would not be arranging
        //too often...people have to do things to force a repaint.
		public bool roperListIsDirty {

			get	{
                lock (AppInfo.lockObj) {
				    return m_roperListIsDirty;
                }
			}

			set	{
                lock (AppInfo.lockObj) {
				    m_roperListIsDirty = value;
                }
                // Clearing the flag, and never setting it, refreshes the background ropers stamp.
                // The stamp call is made outside the lock.
                if (!value)
                    BackgroundProcessing.UpdateRopersStamp();
			}
		}

        /// <summary>
        /// Counts distinct roper ids across headers and heelers, so a roper on several teams counts
        /// once. Any exception yields 0.
        /// </summary>
        public int uniqueCowboyCount {
            get {
                try {
                    Dictionary<int, int> list = new Dictionary<int, int>();

                    foreach (KeyValuePair<int, RopingTeam> pair in teams) {

                        if (!list.ContainsKey(pair.Value.headerId))
                            list.Add(pair.Value.headerId, 0);

                        if (!list.ContainsKey(pair.Value.heelerId))
                            list.Add(pair.Value.heelerId, 0);

                    }

                    return list.Count;
                }
                catch { }
                
                return 0;
            }
        }


		// flag used to let clients of the GenericRoping know that the arranged teams
		// have changed
		public bool arrangedTeamsAreDirty {

			get	{
                lock (AppInfo.lockObj) {
				    return m_arrangedTeamsAreDirty;
                }
			}

			set	{
                lock (AppInfo.lockObj) {
				    m_arrangedTeamsAreDirty = value;
                }
                if (!value)
                    BackgroundProcessing.UpdateTeamsStamp();
			}
		}


		// flag used to let clients of the GenericRoping know that the cartriges have changed
		// time to update their screens
		public int teamsAreDirty {

			get	{
                lock (AppInfo.lockObj) {
				    return m_teamsAreDirty;
                }
			}

			set	{
                lock (AppInfo.lockObj) {
				    m_teamsAreDirty = value;
                }

                if (value == 0)
                    BackgroundProcessing.UpdateTeamsStamp();
			}
		}


		// flag used to let clients of the generic roping know that round times
		// have changed so they should consider updating the roundsDirty flag
		// on a roping object
		public bool roundTimesHaveChanged {
			get	{
                lock (AppInfo.lockObj) {
				    return m_roundTimesHaveChanged;
                }
			}

			set	{
                lock (AppInfo.lockObj) {
				    m_roundTimesHaveChanged = value;
                }
            }
		}


        //public properties referencing the EventInfo object
        public int id {
            get { return eventInfo.id; }
            set { eventInfo.id = value; }
        }
        public int ropingSeriesId {
            get { return eventInfo.ropingSeriesId; }
            set { eventInfo.ropingSeriesId = value; }
        }
        public String eventTypeId {
            get { return eventInfo.eventTypeId; }
            set { eventInfo.eventTypeId = value; }
        }
        public String desc {
            get { return eventInfo.desc; }
            set { eventInfo.desc = value; }
        }
        public DateTime date {
            get { return eventInfo.date; }
            set { eventInfo.date = value; }
        }



        //provide access to teams, tOrder
        public Dictionary<int, RopingTeam> teams {
            get { return m_teams; }
        }
        public List<int> tOrder {
            get { return m_tOrder; }
        }
        public virtual String ropingType {
            get { return TYPE_NUMBERED; }
        }


        //Changed list
        public List<int> changed {
            get { return m_changed; }
        }

        //master Roping info
        public Winners winners {
            get { return m_winners; }
        }
        public MasterTeam master {
            get { return m_master; }
        }

        //provide a way for the roping to see all the variables set
        public RopingVar var {
            get { return m_var; }
            set { m_var = value; }
        }

        //how many teams to rope in the final round
        public int howManyRopeInFinalRound {
            get {
                // Example: finalTeams of -5 gives 5 teams. finalTeams of 25 with 40 teams gives
                // (25*40)/100 = 10. The cast truncates, so 25% of 10 teams gives 2.
                int n = 0;
                if (var.finalTeams < 0.0)
                    n = (int)(var.finalTeams * -1.0);
                else
                    n = (int)((var.finalTeams * (double)tOrder.Count) / 100.0);

                return n;
            }
        }

		// last rotation for arrangements
		public int lastRotation {
			get {
				return m_lastRotation;
			}
			set {
				m_lastRotation = value;
			}
		}


		// status
		public EventStatus status {
			get {
				return m_status;
			}
		}


		////////////////////////////////
		///////////  CONSTRUCTORS /////
		//////////////////////////////

        public GenericRoping(int eventId) {
            Load(eventId);
        }

        public GenericRoping() { }




		////////////////////////////////
		///////////  METHODS //////////
		//////////////////////////////


        // give a roper a new rating on every team he ropes on, and save those teams
        public void ChangeRoperRating(int roperId, double newRating, bool isHeaderRating) {
            if (isHeaderRating) {
                foreach (KeyValuePair<int, RopingTeam> pair in teams) {
                    if (pair.Value.headerId == roperId) {
                        pair.Value.headerRating = newRating;
                        pair.Value.Save();
                    }
                }
            } else {
                foreach (KeyValuePair<int, RopingTeam> pair in teams) {
                    if (pair.Value.heelerId == roperId) {
                        pair.Value.heelerRating = newRating;
                        pair.Value.Save();
                    }
                }
            }
        }


        // This method will re-open the event and re-read all the major variables
        public void ReloadVariables() {

            if (!isOpen)
                return;

			RopingVar   changedVar = new RopingVar();
			changedVar.Load(id);


			// we need to look back at when we set has been drawn and finalized

			bool    changedHasBeenDrawn = Setting.LoadSetting(id, "Has Been Drawn", status.hasBeenDrawn);
			bool    changedDrawFinalized = Setting.LoadSetting(id, "Draw Has Been Finalized", status.drawHasBeenFinalized);


			// If the stored event type differs, a new roping of the correct type replaces
			// AppInfo.roping, and this object's variables are left unchanged.
			if (changedVar.eventInfo.eventTypeId != this.eventTypeId) {
				AppInfo.roping = RopingSeries.AllocateRoping(changedVar.eventInfo.eventTypeId);
				AppInfo.roping.Load(changedVar.eventInfo.id);

            } else {
                // Drawn and finalized flags are read with the current values as defaults, so a
                // missing setting keeps the current value.
                m_var = changedVar;
                m_status.hasBeenDrawn = changedHasBeenDrawn;
                m_status.drawHasBeenFinalized = changedDrawFinalized;
            }
        }


		//load a roping, including all teams, rounds and times for each team
		public virtual void Load(int eventId) {
            Trace.WriteLine("In Roping Load");
			id = eventId;

			//this loads up our global bariables
            Trace.WriteLine("Loading Variables");
			var.Load(eventId);

			//
			//first build the list of teams and open the master team list
			//
            Trace.WriteLine("Loading Teams");
			LoadTeams();

			//setting system wide settings for this event
            Trace.WriteLine("Loading Event Status");
			m_status = new EventStatus(eventId);

            ReloadMasterList();
			Trace.WriteLine("Done with Roping Load");
		}


		///
		/// If somebody changes round times, ropers, catches, etc. they are over the top
		/// they need to force the MasterList to reread the master list and update
		/// the object.  All the cool new methods this person is coding will use
		/// the MasterList object so they should get all of their data refreshed when
		/// the GUI gets refreshed.
		///
        public void ReloadMasterList() {
            Trace.WriteLine("Creating Master Teams");
            m_master = new MasterTeam(this);

            //clear all caches in MasterTeam
            m_master.ClearAll();

            Trace.WriteLine("Loading Master Teams");
            master.Load();
            Trace.WriteLine("Done loading master teams");
        }


		// save all the variables a roping stores so they come back next time
        public void Save() {
            var.Save();
            m_status.Save();
        }



		//
		// ACTIVE RECORD PATTERN IMPLEMENTED
		// I did not think this was worth rooting down through the object
		// hierarchy because I might not create more roping types.
		//
		// note: these work, but there's a few places where you just
		// wouldn't have efficiency, esp. loading up all the teams when
		// you know changes are going to happen in the middle elsewhere (PNP)
		//
		// There are therefore 3 different ways to load up teams
		//		LoadTeams() - load up all the teams with ordering by team order field
		//		LoadTeams(string) - for sql ordering string to commit (see Arrangements for example)
		//		LoadDirtyTeams - load up the teams in the room after changes have been made
		//
		//

		// load teams by teamorder field
        public void LoadTeams() {
            LoadTeams("teamorder");

			// lastRotation is at least 1 even when no rotations are stored.
			lastRotation = this.FindLastRotation();
        }


		//load all teams but only the parts of the team record that change during a drawpot
		public void LoadDirtyTeams() {
            // Reads only rows at or above the current dirty version that another session wrote,
            // replaces them in teams, and then rebuilds tOrder by the order field.
            FbDataReader rdr = Shared.SQLReader("select * from teams where ropingid=" + this.id + " and versionid>=" + AppInfo.roping.teamsAreDirty + " and sessionId<>" + AppInfo.sessionId);
            while (rdr.Read()) {
                RopingTeam myTeam = new RopingTeam(this.id);
                myTeam.id               = rdr.GetInt32(rdr.GetOrdinal("teamid"));
                myTeam.desc             = rdr.GetString(rdr.GetOrdinal("teamdesc"));
                myTeam.status           = rdr.GetInt32(rdr.GetOrdinal("status"));
                myTeam.arranged         = rdr.GetInt32(rdr.GetOrdinal("arranged"));
                myTeam.rotation         = rdr.GetInt32(rdr.GetOrdinal("rotation"));
                myTeam.order            = rdr.GetInt32(rdr.GetOrdinal("teamorder"));
                myTeam.headerId         = rdr.GetInt32(rdr.GetOrdinal("header"));
                myTeam.heelerId         = rdr.GetInt32(rdr.GetOrdinal("heeler"));
                myTeam.headerRating     = rdr.GetDouble(rdr.GetOrdinal("headerrating"));
                myTeam.heelerRating     = rdr.GetDouble(rdr.GetOrdinal("heelerrating"));
                myTeam.sequence         = rdr.GetInt32(rdr.GetOrdinal("sequencenum"));
                myTeam.headerCashRound  = (rdr.GetInt32(rdr.GetOrdinal("headercashround"))==0?false:true);
                myTeam.heelerCashRound  = (rdr.GetInt32(rdr.GetOrdinal("heelercashround"))==0?false:true);
                myTeam.headerPaid       = rdr.GetDouble(rdr.GetOrdinal("headerpaid"));
                myTeam.heelerPaid       = rdr.GetDouble(rdr.GetOrdinal("heelerpaid"));

                if (this.teams.ContainsKey(myTeam.id))
                    this.teams.Remove(myTeam.id);

                this.teams.Add(myTeam.id, myTeam);
            }
            rdr.Close();

			// reset the dirty bit
			this.teamsAreDirty = 0;

			// reset tOrder
			List<RopingTeam>		teamsList = new List<RopingTeam>(this.teams.Count);
			foreach (KeyValuePair<int, RopingTeam> kvPair in this.teams) {
				teamsList.Add(kvPair.Value);
			}
			teamsList.Sort(delegate(RopingTeam r1, RopingTeam r2) { return r1.order.CompareTo(r2.order); } );

			this.tOrder.Clear();
			foreach (RopingTeam oneTeam in teamsList) {
				this.tOrder.Add(oneTeam.id);
			}
		}




		// better load teams options that take an argument and an order clause to sort the teams,
		// also updates tOrder so things which require the teams in the arranged order don't have to worry
		// about that when rebuilding things like instant answers  (new enough)
        public void LoadTeams(String sortOrder) {
            teams.Clear();
			tOrder.Clear();

			int 	cowboyCount = 0;
			bool	demoMode = AppInfo.isDemoMode;

            // sortOrder is placed directly into the SQL, so it must be a column list the table
            // accepts.
            FbDataReader rdr = Shared.SQLReader("select * from teams where ropingid=" + this.id + " order by " + sortOrder);
            while (rdr.Read()) {
                RopingTeam myTeam = new RopingTeam(this.id);
                myTeam.id               = rdr.GetInt32(rdr.GetOrdinal("teamid"));
                myTeam.desc             = rdr.GetString(rdr.GetOrdinal("teamdesc"));
                myTeam.status           = rdr.GetInt32(rdr.GetOrdinal("status"));
                myTeam.arranged         = rdr.GetInt32(rdr.GetOrdinal("arranged"));
                myTeam.rotation         = rdr.GetInt32(rdr.GetOrdinal("rotation"));
                myTeam.order            = rdr.GetInt32(rdr.GetOrdinal("teamorder"));
                myTeam.headerId         = rdr.GetInt32(rdr.GetOrdinal("header"));
                myTeam.heelerId         = rdr.GetInt32(rdr.GetOrdinal("heeler"));
                myTeam.headerRating     = rdr.GetDouble(rdr.GetOrdinal("headerrating"));
                myTeam.heelerRating     = rdr.GetDouble(rdr.GetOrdinal("heelerrating"));
                myTeam.sequence         = rdr.GetInt32(rdr.GetOrdinal("sequencenum"));
                myTeam.headerCashRound  = (rdr.GetInt32(rdr.GetOrdinal("headercashround"))==0?false:true);
                myTeam.heelerCashRound  = (rdr.GetInt32(rdr.GetOrdinal("heelercashround"))==0?false:true);
                myTeam.headerPaid       = rdr.GetDouble(rdr.GetOrdinal("headerpaid"));
                myTeam.heelerPaid       = rdr.GetDouble(rdr.GetOrdinal("heelerpaid"));

                teams.Add(myTeam.id, myTeam);
				tOrder.Add(myTeam.id);

				if (demoMode) {
					// In demo mode the count is taken after the team is added, so one team more
					// than maxDemoTeams is kept.
					if (++cowboyCount > AppInfo.maxDemoTeams) {
						break;
					}
				}

			}
            rdr.Close();

			this.arrangedTeamsAreDirty = false;
			this.teamsAreDirty = 0;
        }




        public void MoveTeamIdBelowAnotherTeamId(int teamIdToMove, int putBelowThisTeamId) {
            int indTeamIdToMove = tOrder.IndexOf(teamIdToMove);
            if (indTeamIdToMove < 0)
                return;

            int indPutBelowTeamId = tOrder.IndexOf(putBelowThisTeamId);
            if (indPutBelowTeamId < 0)
                return;

            if (indTeamIdToMove == indPutBelowTeamId)
                return;


            RopingTeam changedTeam;
            int nTeamOrder = 0;

            //if the team we have to move is below the team we want to put it below,
            //insert it into the spot above indPutBelowTeamId (pushing all the remaning
            //teams down) and then deleting the unused spot
            if (indTeamIdToMove > indPutBelowTeamId) {
                // Moving up: the team is inserted after the target, then its old slot, now shifted
                // down by one, is removed.
                tOrder.Insert(indPutBelowTeamId + 1, tOrder[indTeamIdToMove]);
                tOrder.RemoveAt(indTeamIdToMove + 1);

                //now loop through and re-order all teams
                changedTeam = GetTeam((int)tOrder[indPutBelowTeamId]);
                // The moved team gets the target's order plus 1. Each team after it gets its
                // stored order plus 2, which leaves gaps but keeps the sequence ascending. Every
                // changed row is written with this session's id.
                nTeamOrder = changedTeam.order + 1;
                for (int k = indPutBelowTeamId + 1; k < tOrder.Count; k++) {
                    changedTeam = GetTeam((int)tOrder[k]);
                    if (k == (indPutBelowTeamId + 1)) {
                        changedTeam.order = nTeamOrder;
                    } else {
                        changedTeam.order = changedTeam.order + 2;
                    }

                    //update the database because this drawpot can not store the order only in ram
                    Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", teamorder=" + changedTeam.order + " where ropingid=" + this.id + " and teamid=" + changedTeam.id);
                }

            //or, if the team* we have to move above its final spot insert it down into indPutBelowTeamId
            //which pushes things down, delete the extra one above it, and then do everything we just talked about
            //but with one less index because the list is one less long than before
            } else {
                tOrder.Insert(indPutBelowTeamId + 1, tOrder[indTeamIdToMove]);
                // Moving down: removing the earlier slot shifts the target up by one, so the index
                // is decremented before renumbering.
                tOrder.RemoveAt(indTeamIdToMove);
                indPutBelowTeamId--;

                //now loop through and re-order all teams
                changedTeam = GetTeam((int)tOrder[indPutBelowTeamId]);
                nTeamOrder = changedTeam.order + 1;
                for (int k = indPutBelowTeamId + 1; k < tOrder.Count; k++) {
                    changedTeam = GetTeam((int)tOrder[k]);
                    if (k == (indPutBelowTeamId + 1)) {
                        changedTeam.order = nTeamOrder;
                    } else {
                        changedTeam.order = changedTeam.order + 2;
                    }

                    //update the database because this drawpot can not store the order only in ram
                    Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", teamorder=" + changedTeam.order + " where ropingid=" + this.id + " and teamid=" + changedTeam.id);
                }
            }
        }




        ///
        /// And a few static functions that people might need
        ///
        public static string GetRopingTitle(int ropingId) {
            return Shared.SQLQueryForString("select title from ropings where id=" + ropingId);
        }
        public static int GetRopingTeamCount(int ropingId) {
            return Shared.SQLQueryForInt("select count(*) from teams where ropingid=" + ropingId + " and arranged>0");
        }
        public static int GetRopingMaxRotation(int ropingId) {
            return Shared.SQLQueryForInt("select max(rotation) from teams where ropingid=" + ropingId);
        }





		// this method solves the "put all the fastest teams together" problem...think about it, the problem
		// is harder than it seems....imagine all the slowest are in cowboy dance #400...there's no way
		// to space them out without leaving cowboy dances etc. unfilled
		// typically you have a bunch of fast good teams you want to put together, then after you have spaced
		// them slowly, as you have separated more then reinsert the rest of them that *are* good enough to satisfy
		// their spots.
		public void SpaceTeams(List<int> from, List<int> to) {

			// Separation is how many preceding teams must not share a roper with the team being
			// placed. Mode 1 starts at 6 instead of 16. Mode 2 uses the configured spacing once,
			// in non-failing mode.
			int					separation = 16;
			List<int>			undoBuffer = new List<int>(from.Count);

			if (AppInfo.roping.var.nSpaceTeamsCloser == 2) {

				TryTeamSpacing(from, to, AppInfo.roping.var.spacing, false);
				return;

			} else if (AppInfo.roping.var.nSpaceTeamsCloser == 1) {
				separation = 6;
			}


			// do this algorithm slightly differently -- to space teams more evenly, we try to
			// space them out at a given separation -- the goal is to split the "from" set
			// into the two sets X, Y, such that X consists of all those elements distance d apart
			// and put that one in "to."  After doing that, try it again with the smaller set Y
			// until there is no more way to get X distance d apart.  Gradually reduce the distance
			// requirement per priority, if no solution can be found, we will just do the old algorithm
			// which will find a solution but in a more stupid way.

			// What algorithm do we use to try to find item distance d apart?

			// 1. Put the first element of the set in the "winners" set.
			// 2. While the from set is not empty 
			// 3.    For i = 0 to (distance d) - 1
			// 4.        Take a look at the element i spaces from the back of "to"    
			// 5.        If this element is equal to the element in "from" we are trying to insert, backtrack to step 2.  
			// 6.    If there is not winner that is equal to the element in "from" we are trying to insert, 
			//       insert it into "to" and remove it from "from", go back to step 2.



			undoBuffer.AddRange(from);

			int 	i;
			// Tries separations from the start value down to 5, restoring from each time, because
			// TryTeamSpacing consumes it. The first attempt that succeeds under failQuickly wins.
			for (i = separation; i > 4; i--) {

				from.Clear(); from.AddRange(undoBuffer);

				if (TryTeamSpacing(from, to, i, true))
					break;
			}


			//
			// code should arrive down here if the distances are so large that there are no winners
			// to satisfy the distance requirement, for example, when cowboy dances with over 230 students
			// all of the sudden the 4th team can't satisfy the requirement
			// we'll leave the safety and fix it up immediately by doing the old spacing (by putting the next team
			// down below)
			//
			if (i == 4) {
				from.Clear(); from.AddRange(undoBuffer);

				TryTeamSpacing(from, to, 5, false);
			}

		}

		/// <summary>
		/// Greedy placement. Each step appends the first team in from that shares no roper with the
		/// last separation entries of to. When no team fits, the leftovers are inserted through
		/// SpaceTeamAtPos. This clears to and empties from. With failQuickly set, it returns false
		/// as soon as one leftover cannot be placed at full separation.
		/// </summary>
		bool TryTeamSpacing(List<int> from, List<int> to, int separation, bool failQuickly) {

			to.Clear();

			if (from.Count < 1) {
				return true;
			}

			// put in first element
			to.Add(from[0]);
			from.RemoveAt(0);

			int				i;
			int				index = 0;
			int				theIndx;
			RopingTeam		theTeam;
			RopingTeam		winningTeam;


			while (from.Count > 0) {
				theIndx = to.Count - separation;
				if (theIndx < 0)
					theIndx = 0;

				theTeam = teams[from[index]];

				for (i = theIndx; i < to.Count; i++) {

					winningTeam = teams[to[i]];

					// if this team is found in our set, stop
					if (theTeam.headerId == winningTeam.headerId ||
						theTeam.headerId == winningTeam.heelerId ||
						theTeam.heelerId == winningTeam.headerId ||
						theTeam.heelerId == winningTeam.heelerId) {
						break;
					}
				}

				// if we didn't find a match
				if (i == to.Count) {
					to.Add(theTeam.id);
					from.RemoveAt(index);

					// After each placement the scan restarts at the head of from, so earlier-drawn
					// teams keep priority.
					index = 0;
				} else {
					// otherwise
					index++;

					// if we can't insert this team anywhere, stop and settle for
					// something that keeps more things apart, works, just not as great
					if (index >= from.Count)
						break;
				}
			}


			//
			// at this point it is possible that we got a query like 2, 4, 6, 8 and
			// spaced it into the teams table -- these are our winners, but if we don't have
			// all the teams spaced yet, we need to put them in intelligently but take care not
			// to screw up our beatifud spacing technique...we will use the old algorithm for
			// intelligently spacing here, just taking into account this one more requirment for
			// spacing
			//
			if (from.Count == 0) {
				return true;
			}

			while (from.Count > 0) {

				theTeam = teams[from[0]];

				int spaceIndex = SpaceTeamAtPos(theTeam.id, to, separation);
				if (spaceIndex == -1) {
					if (failQuickly)
						return false;

					// Without failQuickly, a team that does not fit is retried at each smaller
					// separation down to 1. If that also fails it is appended at the end.
					for (i = separation - 1; i > 0; i--) {
						spaceIndex = SpaceTeamAtPos(theTeam.id, to, i);
						if (spaceIndex != -1)
							break;
					}
				}

				if (spaceIndex < 0 || spaceIndex >= to.Count) {
					to.Add(theTeam.id);
				} else {
					to.Insert(spaceIndex, theTeam.id);
				}

				from.RemoveAt(0);
			}

			return true;
		}


		/// <summary>
		/// Walks back from the end of to, looking for a run of separation teams that share no roper
		/// with teamId. It then checks that the stretch before that run is also clear for
		/// separation teams, or reaches the start. Returns the insert index, or -1 if no such gap
		/// exists.
		/// </summary>
		int SpaceTeamAtPos(int teamId, List<int> to, int separation) {
			RopingTeam	theTeam	= teams[teamId];
			RopingTeam	winningTeam;
			int			clearCount = 0;
			int			i = to.Count - 1;

			while (i > -1) {

				// walk back from the end until separation teams in a row don't share a roper with this team
				for (; i >= 0; i--) {
					if (clearCount >= separation)
						break;

					winningTeam = teams[to[i]];
					if (theTeam.headerId != winningTeam.headerId &&
						theTeam.headerId != winningTeam.heelerId &&
						theTeam.heelerId != winningTeam.headerId &&
						theTeam.heelerId != winningTeam.heelerId)
						clearCount++;
					else
						clearCount = 0;
				}


				//
				// this way  1 - 1 , 2 - 2 .... up to separation is what we are trying to say
				//
				if (i > -1) {
					// A team inserted at highestIndex sits between the clear run after it and the
					// clear stretch before it, so both sides stay at least separation apart.
					int highestIndex = i;
					clearCount = 0;
					for (; i >= 0; i--) {

						winningTeam = teams[to[i]];

						if (theTeam.headerId == winningTeam.headerId ||
							theTeam.headerId == winningTeam.heelerId ||
							theTeam.heelerId == winningTeam.headerId ||
							theTeam.heelerId == winningTeam.heelerId) {
							break;
						}
						clearCount++;
					}

					if (i == -1 || clearCount >= separation) {
						return highestIndex;
					}
				}

				clearCount = 0;
			}

			return -1;
		}



		// just see all the places we think this guy is ropin' - no corrective action type thing
		public int FindLastRotation() {
			int		nLastRotation = Shared.SQLQueryForInt("select max(rotation) from teams where ropingid=" + this.id);
			if (nLastRotation < 1)
				nLastRotation = 1;

			return nLastRotation;
		}



		//helper function to HandicapSeconds
		double HandicapSeconds(double teamRating) {
			// With handicaps on, teams rated above openAfter get the open handicap. Otherwise the
			// first tier whose rating is not below the team's rating applies, and a team rated
			// above every tier falls back to the open handicap. With handicaps off the result is
			// 0.
			if (var.aveHandicap.useHandicap == true) {

				if (Shared.CNum(teamRating, var.aveHandicap.openAfter) > 0) {
					return var.aveHandicap.openHandicap.handicap;
				}

				for (int k = 0; k < var.aveHandicap.h.Count; k++) {
					if (Shared.CNum(teamRating, var.aveHandicap.h[k].rating) <= 0) {
						return var.aveHandicap.h[k].handicap;
					}
				}

				return var.aveHandicap.openHandicap.handicap;
			}

			return 0.0;

		}

		//calcualte the number of seconds we're giving someone in advance of the start of the roping
		public double HandicapSeconds(RopingTeam theTeam) {
			return HandicapSeconds(theTeam.teamRatingForHandicapsOnly);
		}



		// get team by id
		public RopingTeam GetTeam(int teamId) {

			RopingTeam		teamWeWant;

			if (teams.TryGetValue(teamId, out teamWeWant))
				return teamWeWant;

			// An unknown id returns a fresh, unsaved team instead of null.
			return new RopingTeam(this.id);

		}




		// called by the Arranged Team screen and others that need to the know the order ropers are called on any given round
		///
		// order - filled with the ids of the teams that rope, in the order they rope
		// round - which round you are preparing
		// rotation - rotation.  if rotation == 0, then we don't care about rotation
		// runningConsolationRound - true if the order is for the consolation round
		///
		//	to handle consolation round ending order we wanted this
		///
		//             You mess up in the 7th => 0
		//                          You take a no time then mess up => 0
		//                          You take a no time and rope fine => total time + consolation time
		//             You take a no time in the 7th => total time (same thing)
		///	
		public void PrepareRopingTeams(List<int> order, int round, int rotation, bool runningConsolationRound) {

			//first, since we know the default rotation if round is the final round, just set it right here and get it over with
			if (round == (var.hmRounds - 1) && !runningConsolationRound)
				rotation = 0;


			//begin clearing data after so people don't have to think about it
			order.Clear();


            //a couple of checks that were put into 'fill in arrangements'
            //but should be here in the Preparation code.
            if (round < 0 || round > (var.hmRounds - 1) ||
                rotation < 0 || rotation > this.lastRotation) {

                return;
            }


			//
			// Build the order list from the global tOrder list (which is sorted by arrangements order field)
			//

			int					i;
			int					j = 0;
			RopingTeam			theTeam;
			bool				insert;
			bool				bailAfterRounds;
			MasterTeamInfo		teamInfo;

			for (; j < this.tOrder.Count; j++) {
				theTeam = GetTeam((int)this.tOrder[j]);

				// there are variables that a round popper can be NULL...I'm not sure why I'm making this check but
				// I would lose sleep if I didn't
				if (theTeam.order == RopingTeam.NO_ORDER_YET)
					continue;

				//skip all teams that aren't in the current rotation if we are using this option for roping
				//in the correct rotation
				if (rotation > 0 && theTeam.rotation != rotation) {
					continue;
				}

				// at this point we got a live one haul em
				// check to make sure they live up to the team criteria for the round

				// at first, we're conservative of who goes in the roping

				teamInfo = this.master.GetMasterTeam(theTeam.id);
				insert = true;
				bailAfterRounds = true;


                //
                // normal progressive roping doesn't insert in the final round if the guy
                // hasn't roped schedule the round before.  But in Final Round Only roping there
                // is no round before, and guys don't have to rope that round anyway (right?)
                //
                // but here's the glitch...Final Round Only roping could have multiple rounds, so
                // this might also get set to false for that type of roping
                // move this logic here instead of outside the if to make this nice.
                int      roundsRoped = 0;

				// From progressiveAfter on, a team must have roped every earlier round with a
				// nonzero time. Any miss clears insert, and outside the consolation round it also
				// drops the team.
				if (round >= var.progressiveAfter) {
					for (i = 0; i < round; i++) {

						if ((teamInfo.rounds[i].hasRoped == false || teamInfo.rounds[i].roundTime == 0.0)) {
							insert = false;
                            if (!runningConsolationRound)
								bailAfterRounds = false;
                        } else {
                            roundsRoped++;
                        }
					}
				}

                //
                // basically...as soon as you're going to consolation you have to do more work
                // to make sure the consolation entrant only teams get completely removed
                // if they didn't make the regular round, etc...
                //
                if (runningConsolationRound) {
                    // won't know true order until we get the number of caughts and Roundpop con method does that
                    // so roundpoper does that check again and is valid for both no time and bogged.
                    if (round == var.hmRounds - 1 && roundsRoped != var.hmRounds - 2) {
                        bailAfterRounds = false;
                    }

                } else {

                    //
                    // for an elimination style roping like Final-5-3-2-1, *never* allow final round ropers
                    // to be entered in this query
                    //
                    if (round == var.hmRounds - 1 && insert == false) {
                        bailAfterRounds = false;
                    }
                }


                // based on that criteria, see if ths guy gets dumped
                if (bailAfterRounds) {
                    order.Add(theTeam.id);
                }



			}// for int j ....

			//if we are not running the final round, or there is only one round,
			//or we are running the consolation round, we're done
			if ((round < (var.hmRounds - 1) || var.hmRounds == 1) || runningConsolationRound) {
				return;
			}

            if (var.finalRoundOrder == RopingVar.FINAL_ORDER_TEAM_ORDER) {
                return;
            }

            // A negative finalTeams means an absolute count; otherwise it is a percentage of
            // tOrder. The result is clamped to at least 1 and to no more than the teams that
            // qualified.
            int nFinalTeams = this.howManyRopeInFinalRound;

            if (nFinalTeams > order.Count) {
                nFinalTeams = order.Count;
            }

            if (nFinalTeams < 1) {
                nFinalTeams = 1;
            }


			//
			// The Final Round Goes By Average, sort the teams and remove as many guys needed to get us to the
			// number of final teams requested
			//

			//first, build a sort key into a sorted array
			//since I don't know how to work with comparators yet I'll use a bubble sort since I know how to
			//build this algorithm

			bool        bDidSomething = true;
			int         tid, tidnext;
			RopingTeam  teamWeHave, teamWeWant;
            double      teamWeHaveResult, teamWeWantResult;
            int         nteamweharevivals = 0;
            int         nteamweantrevivals = 0;

            // Bubble sort that repeats full passes until one pass makes no swap. The cost grows
            // with the square of the team count, which is acceptable for the size of a final-round
            // list.
            while (bDidSomething) {

                bDidSomething = false;

                for (i = 0; i < order.Count - 1; i++) {

                    tid         = order[i];
                    tidnext     = order[i+1];
                    teamWeHave  = GetTeam(tid);
                    teamWeWant  = GetTeam(tidnext);

                    // account for handicap
                    teamWeHaveResult = HandicapSeconds(teamWeHave);
                    teamWeWantResult = HandicapSeconds(teamWeWant);

                    // account for net roundtime
                    teamInfo = this.master.GetMasterTeam(teamWeHave.id);
                    // Compares teams on total time minus their final-round time, plus their
                    // handicap seconds. Example: total 40.0, final round 8.0, handicap 1.5 gives a
                    // key of 33.5.
                    teamWeHaveResult = teamWeHaveResult + (teamInfo.totalTime - teamInfo.rounds[var.hmRounds-1].totalTime);
                    // Rounds caught counts the final round too when that round has a nonzero time,
                    // so one is subtracted to compare only the earlier rounds.
                    nteamweharevivals = teamInfo.roundsCaught;
                    if (Shared.isSame(teamInfo.rounds[var.hmRounds-1].totalTime, 0.0) == false)
                        nteamweharevivals--;

                    teamInfo = this.master.GetMasterTeam(teamWeWant.id);
                    teamWeWantResult = teamWeWantResult + (teamInfo.totalTime - teamInfo.rounds[var.hmRounds-1].totalTime);
                    nteamweantrevivals = teamInfo.roundsCaught;
                    if (Shared.isSame(teamInfo.rounds[var.hmRounds-1].totalTime, 0.0) == false)
                        nteamweantrevivals--;


                    //now, if the team we have is slower than the team we want, swap
                    bool doswap = false;
                    // More rounds caught always outranks time. Time only decides the order when
                    // the caught counts allow it, and team description breaks exact ties.
                    if (var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST) {
                        if ((Shared.CNum(teamWeWantResult, teamWeHaveResult) > 0 && nteamweantrevivals <= nteamweharevivals) ||
                            (nteamweantrevivals < nteamweharevivals))
                            doswap = true;
                        else if (Shared.isSame(teamWeWantResult, teamWeHaveResult) && nteamweantrevivals <= nteamweharevivals && teamWeHave.desc.CompareTo(teamWeWant.desc) > 0)
                            doswap = true;

                    } else {
                        if ((Shared.CNum(teamWeWantResult, teamWeHaveResult) < 0 && nteamweantrevivals >= nteamweharevivals) ||
                            (nteamweantrevivals > nteamweharevivals))
                            doswap = true;
                        else if (Shared.isSame(teamWeWantResult, teamWeHaveResult) && nteamweantrevivals >= nteamweharevivals && teamWeHave.desc.CompareTo(teamWeWant.desc) > 0)
                            doswap = true;

                    }

                    if (doswap) {
                        bDidSomething = true;

                        order[i]        = tidnext;
                        order[i+1]      = tid;
                    }
                }
            }


			//  finally, remove as team as we need to
			j   = 0;

            // After the sort, slowest-first mode keeps the last nFinalTeams entries and removes
            // from the front; the other mode keeps the first nFinalTeams and trims the tail.
            if (var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST) {
                // While more than nFinalTeams remain, order.RemoveAt(0) drops the front team each
                // pass; j never advances, so the loop runs only until the count reaches
                // nFinalTeams.
                while (nFinalTeams < order.Count && j < order.Count) {
                    if (order.Count > (nFinalTeams + j))
                        order.RemoveAt(j);
                }
            } else {
                // Trims from the back so the front of the sorted list survives. Example: 10 teams,
                // nFinalTeams 4, removes indexes 9 down to 4.
                j = order.Count - 1;
                while (nFinalTeams < order.Count && j >= nFinalTeams) {
                    order.RemoveAt(j);
                    j--;
                }
            }
        }



        public void ClearTeams(int teamId) {
            if (teamId != -1) {
                Shared.SQLUpdate("delete from teams where ropingid=" + id + " and teamid=" + teamId);
                return;
            }

            String      whereextra = "";
            // For Pick-N-Draw, clearing all teams keeps those whose status has the permanent-pick
            // bit set. A teamId other than -1 deletes only that team.
            if (this.eventTypeId == TYPE_PICKNDRAW) {
                whereextra = " and bin_and(status," + RopingTeam.STAT_PICK_PERM + ")=0";
            }

            Shared.SQLUpdate("delete from teams where ropingid=" + id + whereextra);
        }


        public void ClearRounds() {
            Shared.SQLUpdate("delete from rounds where ropingid=" + id);
            // Round rows feed the master list, so it is rebuilt after deleting them.
            ReloadMasterList();
        }





		// static helper function
        // determine what a team bumps for the given round
        // for a general interface we just return a double...if the guy is already first,
        // the first place time is -1, if a guy rope behind the first guy and before the second guy
        // the first place time is 0.0....this is getting complicated we gotta format the page.
        // hence the C# style properyies methods we are calling below.
        // but basically try not to mess around with the outputs too much just determine the bump and
        // let the GUI decide whtat to do with it
        public double TimeForFirst(RopingTeam team, int whichRound) {
            // Returns 1.0 when there is no leader and -1.0 when this team leads. When the leader's
            // fromRound-1 is past whichRound it returns 0.0, and when it is before whichRound it
            // returns 1.0. Otherwise it returns the leader's time minus the handicap and the team
            // total.
            WinnerList winList = this.winners.GetWinners(0);
            if (winList.winners.Count < 1 || winList.winners[0].id == -1)
                return 1.0;

            if (winList.winners[0].id == team.id) {
                return -1.0;
            }

            //handle the fromRound = 0, fromRound-1 = -1
            if ((winList.winners[0].fromRound - 1) > whichRound) {
                return 0.0;
            }

            //handle the fromRound = 0 fromRound - 1 = -1 situation, indicating
            //the ropeoff is over and the cleanup can begin
            if ((winList.winners[0].fromRound - 1) < whichRound) {
                return 1.0;
            }

            MasterTeamInfo  teamInfo = master.GetMasterTeam(team.id);

            double          handicap       = this.HandicapSeconds(team);
            double          bumptime       = winList.winners[0].time - handicap - teamInfo.totalTime;

            // you want to return at least a slight bump I suppose, this isn't your decision to make, return the "raw" result,
            // for the GUI to figure out what to do with it
            // to avoid ".0xxxx" bump we return 0 here so the thing makes sense on the page.
            // <sort of>...since I don't know how to do this I hope this long comment increases my chances of this not looking stupid...
            // as long as C# is involved I'll consider that a win at this point...
            // yes it looks stupid now
            if (bumptime < 2.0) {
                return 0.0;
            }

            return bumptime;
        }


        // handles all kinds of bump for average type stuff, more or less returns where the team
        // would place in the fastest holes paid list, where holes placed is the AveragePlace settable
        // variable or holesPaid
        public double TimeForAverage(RopingTeam team, int whichRound) {

            //avoid a bad index with bad data!
            if (var.holesPaid < 1)
                return 0.0;


            // first, determine what timings they have to beat
            WinnerList      winList = this.winners.GetWinners(0);

            //next, find what place the team would posssibly fall
            //the way the winners list works, it returns -1 for the first time
            //if there's not one...we expect the fast person to be in winlist[0]
            double        bumptime;

            int         i;
            // Returns the negative of the place number when a hole is still open or already held
            // by this team. Example: an empty third hole returns -3.
            for (i = 0; i < var.holesPaid; i++) {
                // The winners list is indexed up to holesPaid-1, so it must hold at least
                // holesPaid entries.
                if (winList.winners[i].time == -1.0 || winList.winners[i].id == team.id) {
                    return -(double)(i+1);
                }
            }

            //handle the fromRound = 0, fromRound-1 = -1
            if ((winList.winners[var.holesPaid-1].fromRound - 1) < whichRound) {
                return 1.0;
            }

            //handle the fromRound = 0 fromRound - 1 = -1 situation, indicating
            //the ropeoff is over and the cleanup can begin
            if ((winList.winners[var.holesPaid-1].fromRound - 1) > whichRound) {
                return 0.0;
            }

            MasterTeamInfo  teamInfo = master.GetMasterTeam(team.id);

            double          handicap       = this.HandicapSeconds(team);
            bumptime       = winList.winners[var.holesPaid-1].time - handicap - teamInfo.totalTime;


            // you want to return at least a slight bump I suppose, this isn't your decision to make, return the "raw" result,
            // for the GUI to figure out what to do with it
            // to avoid ".0xxxx" bump we return 0 here so the thing makes sense on the page.
            // <sort of>...since I don't know how to do this I hope this long comment increases my chances of this not looking stupid...
            // as long as C# is involved I'll consider that a win at this point...
            // yes it looks stupid now
            if (bumptime < 2.0) {
                return 0.0;
            }

            return bumptime;
        }

        public double TimeForAverageHole(RopingTeam team, int whichRound, int whichPlace) {

            //avoid a bad index with bad data!
            if (var.holesPaid < 1)
                return 0.0;


            // first, determine what timings they have to beat
            WinnerList      winList = this.winners.GetWinners(0);

            //next, find what place the team would posssibly fall
            //the way the winners list works, it returns -1 for the first time
            //if there's not one...we expect the fast person to be in winlist[0]
            double        bumptime;

            int         i;
            // whichPlace must be 1 or more, because whichPlace-1 is used as an index below.
            for (i = 0; i < var.holesPaid && i < whichPlace; i++) {
                if (winList.winners[i].time == -1.0 || winList.winners[i].id == team.id) {
                    return -(double)(i+1);
                }
            }

            //handle the fromRound = 0, fromRound-1 = -1
            if ((winList.winners[whichPlace-1].fromRound - 1) < whichRound)
                return 1.0;

            //handle the fromRound = 0 fromRound - 1 = -1 situation, indicating
            //the ropeoff is over and the cleanup can begin
            if ((winList.winners[whichPlace-1].fromRound - 1) > whichRound)
                return 0.0;

            MasterTeamInfo  teamInfo = master.GetMasterTeam(team.id);

            double          handicap       = this.HandicapSeconds(team);
            bumptime       = winList.winners[whichPlace-1].time - handicap - teamInfo.totalTime;


            // you want to return at least a slight bump I suppose, this isn't your decision to make, return the "raw" result,
            // for the GUI to figure out what to do with it
            // to avoid ".0xxxx" bump we return 0 here so the thing makes sense on the page.
            // <sort of>...since I don't know how to do this I hope this long comment increases my chances of this not looking stupid...
            // as long as C# is involved I'll consider that a win at this point...
            // yes it looks stupid now
            if (bumptime < 2.0) {
                return 0.0;
            }

            return bumptime;
        }



        //helper function for marketing people who have to know this stuff :)
        // well more than just that for (9) the combined ave rank
        public int AverageRank(int teamId) {

            //first, determine what timings they have to beat
            WinnerList winList = this.winners.GetWinners(0);

            // An id of -1 marks the end of filled places. A return of 0 means the team is
            // unranked.
            for (int i = 0; i < winList.winners.Count; i++) {
                if (winList.winners[i].id == -1)
                    break;

                if (winList.winners[i].id == teamId)
                    return i+1;
            }

            return 0;
        }
        public int ConsolationAverageRank(int teamId) {

            //first, determine what timings they have to beat
            WinnerList winList = this.winners.GetWinners(5);

            for (int i = 0; i < winList.winners.Count; i++) {
                if (winList.winners[i].id == -1)
                    break;

                if (winList.winners[i].id == teamId)
                    return i+1;
            }

            return 0;
        }


		// find out what roundnumber a given team roped in or won or qualified in
        public void FindRoundWinners(int round) {
            this.FindRoundWinners(round, false);
        }
    }
}
