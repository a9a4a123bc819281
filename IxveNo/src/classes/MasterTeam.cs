/*
 * Keeps the in-memory results of one roping: a timing record per team and round, plus which
 * configured rounds have received any time. Load rebuilds everything from the rounds table for the
 * parent roping, feeding each row through Update without writing, and only then records the event
 * id. Writes from Update use that event id, which is -1 until Load finishes. Every Update call
 * recomputes the team's caught-round count, total time, caught-every-round flag and consolation
 * status from all used rounds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IxveNo;


namespace IxveNo.classes
{
    public class MasterTeam
    {
        /// <summary>
        /// Supplies the round count (var.hmRounds), the team list and the id used by Load, plus the
        /// payConsolationHoles option read in Update.
        /// </summary>
        private GenericRoping m_parentRoping = null;
        private int m_eventId = -1;
        private bool m_combineEntryIsClosed = false;
        /// <summary>
        /// Holds one entry per configured round. An entry turns true once any team gets a time in
        /// that round, and only true entries count toward a team's totals.
        /// </summary>
        private List<bool> m_roundWasUsed = new List<bool>();
        /// <summary>
        /// Keyed by team id. Load creates an entry for every team of the parent roping, and
        /// GetMasterTeam creates others on demand.
        /// </summary>
        private Dictionary<int, MasterTeamInfo> m_teamList = new Dictionary<int, MasterTeamInfo>();
        

        // *******************

        public GenericRoping parentRoping
        {
            get { return m_parentRoping; }
            set { m_parentRoping = value; }
        }

        public int eventId { get { return m_eventId; } }

        public bool combineEntryIsClosed
        {
            get { return false; }
            set { m_combineEntryIsClosed = value; }
        }

        public Dictionary<int, MasterTeamInfo> teamList
        {
            get { return m_teamList; }
        }

        #region constructors

        public MasterTeam(GenericRoping roping)
        {
            parentRoping = roping;
            ClearAll();
        }

        #endregion

        #region methods

        /// <summary>
        /// Resets the event id to -1 and rebuilds the used-round list with hmRounds false entries.
        /// If the parent roping or its var is missing, the catch leaves that list empty, so Update
        /// then ignores every round.
        /// </summary>
        public void ClearAll()
        {
            try
            {
                m_combineEntryIsClosed = false;
                m_teamList.Clear();
                m_roundWasUsed.Clear();
                m_eventId = -1;
                // initialize list of rounds as unused
                for (int i = 0; i < parentRoping.var.hmRounds; i++)
                    m_roundWasUsed.Add(false);
            }
            catch { /* This shouldn't trap errors, but it is called from constructors and I'm not positive it will work if called then */ }
        }

        /// <summary>
        /// Never returns null: a missing team id gets a fresh, cleared record added to the list,
        /// and later calls return that same object.
        /// </summary>
        public MasterTeamInfo GetMasterTeam(int teamId)
        {
            MasterTeamInfo m;
            if (m_teamList.TryGetValue(teamId, out m))
                return m;
            else
            {
                m = new MasterTeamInfo();
                m.teamId = teamId;
                m_teamList.Add(teamId, m);
                return m;
            }
        }

        public void RemoveMasterTeam(int teamId)
        {
            try
            {
                m_teamList.Remove(teamId);
            }
            catch { /* Don't worry if this is removed already */ }
        }

        // Normally we don't want to save in order to keep database pristine, but there's
        // one case where we want to update the database -- the update roping time dialog.
        // Use this function when updating the data via the UpdateRoping dialog, not elsewhere.
        public bool UpdateMaster(MasterTeamInfo m, int round)
        {
            // Copies the chosen round's fields into a separate EventTimeInfo and passes it to
            // Update with writeToDisk true. Update then replaces the database row and rewrites the
            // same in-memory record.
            EventTimeInfo t = new EventTimeInfo();
            t.roundTime = m.rounds[round].roundTime;
            t.penaltyHeader = m.rounds[round].penaltyHeader;
            t.penaltyHeeler = m.rounds[round].penaltyHeeler;
            t.penaltyLeg = m.rounds[round].penaltyLeg;
            t.hasRoped = m.rounds[round].hasRoped;
            t.buyback = m.rounds[round].buyback;
            t.whoMissed = m.rounds[round].whoMissed;
            t.videoRunId = m.rounds[round].videoRunId;

            return Update(m.teamId, t, round, true);
        }

        /// <summary>
        /// Stores one team's timing for one round, optionally replacing its database row, then
        /// recomputes that team's summary from every used round. It returns true on every shown
        /// path, even when the insert fails; a failure is only reported through a message.
        /// </summary>
        public bool Update(int teamId, EventTimeInfo timing, int round, bool writeToDisk)
        {
            if (round >= m_roundWasUsed.Count)  // If the database has a time for this round, but we are only using two, this avoids an error, but we don't save it in the database which might not be intended, but it won't be in the display either which is confusing
                return true;

            // A time in any round after the first marks combine entry as closed, as Load does for
            // stored rows.
            if (round > 0)
                combineEntryIsClosed = true;
            if (writeToDisk)
            {
                StringBuilder s = new StringBuilder();
                s.Append("insert into rounds(ropingid,round,teamid,ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback,whomissed,sessionid,videorunid) values (");
                // Times and penalties are formatted with Shared.SecondsStr, the flags become
                // quoted Y or N, and whoMissed goes through Shared.SQ. The row uses this.eventId,
                // which stays -1 until Load completes.
                s.AppendFormat("{0},{1},{2},{3},{4},{5},{6}", this.eventId, round, teamId, Shared.SecondsStr(timing.roundTime),
                    Shared.SecondsStr(timing.penaltyHeader), Shared.SecondsStr(timing.penaltyHeeler), Shared.SecondsStr(timing.penaltyLeg));
                s.AppendFormat(",'{0}','{1}',{2},{3},{4})", timing.hasRoped ? "Y" : "N", timing.buyback ? "Y" : "N", Shared.SQ(timing.whoMissed), AppInfo.sessionId, timing.videoRunId);

                // Remove in case its already there - both should be a brand new database, but for safety we'll remove possible duplicates
                Shared.SQLUpdate("delete from rounds where ropingid=" + this.eventId + " and round=" + round + " and teamid=" + teamId);
                // Even if the insert fails, the in-memory record below is still updated.
                if (!Shared.SQLUpdate(s.ToString()))
                    Shared.ShowMessage("Error saving roping time.");
            }

            // Marking the round used before the loop makes this round count in the recomputed
            // totals.
            m_roundWasUsed[round] = true;
            MasterTeamInfo m = GetMasterTeam(teamId);
            m.rounds[round].roundTime = timing.roundTime;
            m.rounds[round].penaltyHeader = timing.penaltyHeader;
            m.rounds[round].penaltyHeeler = timing.penaltyHeeler;
            m.rounds[round].penaltyLeg = timing.penaltyLeg;
            m.rounds[round].hasRoped = timing.hasRoped;
            m.rounds[round].buyback = timing.buyback;
            m.rounds[round].whoMissed = timing.whoMissed;
            m.rounds[round].videoRunId = timing.videoRunId;

            // The summary fields are rebuilt from scratch on each call, so they reflect all used
            // rounds and not just the one just stored.
            m.totalTime = 0;
            m.roundsCaught = 0;
            m.caughtEachRound = true;
            m.isConsolationRoper = false;

            int i;
            int catcherBackups = 0;

            for (i = 0; i < m_roundWasUsed.Count; i++)
            {
                if (m_roundWasUsed[i])
                {
                    // A round counts as caught only when hasRoped is set and the time is positive.
                    // totalTime adds the round's total including penalties: 6.5 seconds with a 5
                    // second leg penalty adds 11.5.
                    if (m.rounds[i].hasRoped && m.rounds[i].roundTime > 0)
                    {
                        m.roundsCaught++;
                        m.totalTime += m.rounds[i].totalTime;
                    }
                    else
                    {
                        // A miss in a round before the last always counts as a backup, but in the
                        // last round only a roped run with zero time counts. Example with three
                        // configured rounds, all used: caught in rounds 0 and 2 but not 1 gives
                        // catcherBackups 1. Missing only round 2 with hasRoped false leaves it at
                        // 0.
                        if (i < m_roundWasUsed.Count - 1)
                            catcherBackups++;
                        else if (i == m_roundWasUsed.Count - 1 && m.rounds[i].hasRoped &&
                                 m.rounds[i].roundTime == 0)
                            catcherBackups++;
                        m.caughtEachRound = false;
                    }
                }
            }

            // The option stays false unless the parent roping and its var are both present.
            bool payConsolationHoles = false;
            if (parentRoping != null &&
                parentRoping.var != null &&
                parentRoping.var.payConsolationHoles)
                payConsolationHoles = true;

            // If exactly one round was used and the roper was not caught but he was caught in the backup(s),
            // he's a consolation ender
            if (catcherBackups == 1 && m_roundWasUsed.Count > 1 && payConsolationHoles)
                m.isConsolationRoper = true;

            return true;
        }

        // Return number of rounds being used
        public int RoundsUsed()
        {
            // Counts true entries, so a team caught in rounds 0 and 2 of 3, with round 1 never
            // timed by anyone, gives 2.
            int n = 0;
            foreach (bool u in m_roundWasUsed)
            {
                if (u == true)
                    ++n;
            }
            return n;
        }

        public bool RoundWasUsed(int round)
        {
            // Out-of-range rounds, including negative ones, report false instead of throwing.
            if (round < 0 || round > m_roundWasUsed.Count - 1)
                return false;
            return m_roundWasUsed[round];
        }

        // Used in update roping dialog to load one time and update database
        public void LoadSingleTime(int theEventId, int teamId, int round)
        {
            // Reads one stored row for the given event id, which may differ from the loaded one,
            // and applies it in memory only. When no row matches, nothing changes, and the reader
            // is closed either way.
            EventTimeInfo t = new EventTimeInfo();
            FbDataReader r = Shared.SQLReader("select ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback,whomissed,videorunid from rounds where ropingid=" +
                    theEventId + " and round=" + round + " and teamid=" + teamId);
            if (r.Read())
            {
                t.roundTime = r.GetDouble(0);
                t.penaltyHeader = r.GetDouble(1);
                t.penaltyHeeler = r.GetDouble(2);
                t.penaltyLeg = r.GetDouble(3);
                t.hasRoped = r.GetString(4).ToLower() == "y";
                t.buyback = r.GetString(5).ToLower() == "y";
                t.whoMissed = r.GetString(6);
                t.videoRunId = r.GetInt32(7);
                Update(teamId, t, round, false);
            }
            r.Close();
        }

        public void Load()
        {
            // ClearAll runs first, resetting the used rounds and the event id so data from a
            // previous load cannot linger.
            ClearAll();

            foreach (KeyValuePair<int, RopingTeam> pair in parentRoping.teams)
            {
                MasterTeamInfo m = new MasterTeamInfo();
                m.teamId = pair.Value.id;
                try
                {
                    // A team id that is already present keeps its existing record, because the
                    // catch skips the duplicate add.
                    m_teamList.Add(m.teamId, m);
                }
                catch { /* Already added, prob right... */ }
            }

            FbDataReader r = Shared.SQLReader("select teamId,round,ropingtime,penaltyheader,penaltyheeler,penaltyleg,hasroped,buyback,whomissed,videorunid from rounds where ropingid=" + this.parentRoping.id + " and teamid<>-1");
            // One EventTimeInfo is reused for every row. This works because Update copies its
            // fields into the team's own round record rather than keeping the object.
            EventTimeInfo t = new EventTimeInfo();
            int round;

            while (r.Read())
            {
                t.ClearAll();

                round = r.GetInt32(1);
                if (round > 0)
                    combineEntryIsClosed = true;
                t.roundTime = r.GetDouble(2);
                t.penaltyHeader = r.GetDouble(3);
                t.penaltyHeeler = r.GetDouble(4);
                t.penaltyLeg = r.GetDouble(5);
                t.hasRoped = r.GetString(6).ToLower() == "y";
                t.buyback = r.GetString(7).ToLower() == "y";
                t.whoMissed = r.GetString(8);
                t.videoRunId = r.GetInt32(9);
                // A row for a team missing from the roping's team list still gets a record,
                // created by GetMasterTeam inside Update. Rows for rounds beyond hmRounds are
                // skipped by Update.
                this.Update(r.GetInt32(0), t, round, false);
            }
            r.Close();
            // The event id is set only after all rows are applied, so Update calls made during
            // loading see -1. None of them write to disk here.
            m_eventId = parentRoping.id;
        }


        #endregion

    }

    /// <summary>
    /// Per-team summary: the per-round records plus the totals that MasterTeam.Update recomputes.
    /// </summary>
    public class MasterTeamInfo
    {
        private int m_teamId = -1;
        private int m_roundsCaught = 0;
        private double m_totalTime = 0D;
        private bool m_caughtEachRound = true;
        private bool m_isConsolationRoper = false;
        private List<EventTimeInfo> m_rounds = new List<EventTimeInfo>();

        public int teamId
        {
            get { return m_teamId; }
            set { m_teamId = value; }
        }

        public int roundsCaught
        {
            get { return m_roundsCaught; }
            set { m_roundsCaught = value; }
        }

        public bool isConsolationRoper
        {
            get { return m_isConsolationRoper; }
            set { m_isConsolationRoper = value; }
        }

        public double totalTime
        {
            get { return m_totalTime; }
            set { m_totalTime = value; }
        }

        public bool caughtEachRound
        {
            get { return m_caughtEachRound; }
            set { m_caughtEachRound = value; }
        }

        public List<EventTimeInfo> rounds
        {
            get { return m_rounds; }
        }

        #region constructors

        public MasterTeamInfo()
        {
            ClearAll();
        }

        #endregion

        #region methods

        public void ClearAll()
        {
            try
            {
                m_teamId = -1;
                m_roundsCaught = 0;
                m_totalTime = 0;
                m_caughtEachRound = true;

                // initialize the list of EventTimeInfo objects (num of rounds)
                while (m_rounds.Count <= 20)
                    m_rounds.Add(new EventTimeInfo());

                // The loop above grows the list to 21 records, indexes 0 through 20, and never
                // shrinks it. This loop then blanks every record, so clearing keeps the same
                // EventTimeInfo objects.
                foreach (EventTimeInfo et in m_rounds)
                    et.ClearAll();
            }
            catch { }
        }

        #endregion
    }

    /// <summary>
    /// Holds one run's result. penaltyTime sums the header, heeler and leg penalties, and totalTime
    /// adds the run time: 7.2 with a 5 header penalty and no others gives 12.2.
    /// </summary>
    public class EventTimeInfo
    {
        private double m_roundTime = 0D;
        private bool m_buyback = false;
        private bool m_hasRoped = false;
        private double m_penaltyHeader = 0D;
        private double m_penaltyHeeler = 0D;
        private double m_penaltyLeg = 0D;
        private string m_whoMissed = "";

        public const string HEADER_MISSED = "hdr";
        public const string HEELER_MISSED = "hlr";
        public const string NA_MISSED = "";
        private int m_videoRunId = 0;

        public string whoMissed
        {
            get { return m_whoMissed; }
            set { m_whoMissed = value; }
        }

        public double roundTime
        {
            get { return m_roundTime; }
            set { m_roundTime = value; }
        }

        public int videoRunId
        {
            get { return m_videoRunId; }
            set { m_videoRunId = value; }
        }

        public double penaltyTime { get { return m_penaltyHeader + m_penaltyHeeler + m_penaltyLeg; } }

        public double penaltyHeader
        {
            get { return m_penaltyHeader; }
            set { m_penaltyHeader = value; }
        }

        public double penaltyHeeler
        {
            get { return m_penaltyHeeler; }
            set { m_penaltyHeeler = value; }
        }

        public double penaltyLeg
        {
            get { return m_penaltyLeg; }
            set { m_penaltyLeg = value; }
        }

        public double totalTime { get { return m_roundTime + penaltyTime; } }

        public bool buyback
        {
            get { return m_buyback; }
            set { m_buyback = value; }
        }

        public bool hasRoped
        {
            get { return m_hasRoped; }
            set { m_hasRoped = value; }
        }

        public void ClearAll()
        {
            m_roundTime = 0;
            m_penaltyLeg = m_penaltyHeeler = m_penaltyHeader = 0;
            m_buyback = false;
            m_hasRoped = false;
            m_whoMissed = "";
            m_videoRunId = 0;
        }

        /// <summary>
        /// Maps the hdr and hlr codes to display words. Any other value, including NA_MISSED, gives
        /// an empty string.
        /// </summary>
        public static string WhoMissedDescription(string whoMissed)
        {
            if (whoMissed == EventTimeInfo.HEADER_MISSED)
                return "Header";
            else if (whoMissed == EventTimeInfo.HEELER_MISSED)
                return "Heeler";
            else
                return "";
        }
    }
}
