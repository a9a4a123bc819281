/*
 * Holds summary figures for one roping: start date, type, parent and title, plus team,
 * waiting-team and run counts read from the database. The constructor stores the id and at once
 * calls RefreshStats, which fills every figure over one connection and transaction. Whether the
 * counts cover only this roping or all of its non-deleted child ropings depends on parentId, which
 * the same refresh reads first, so the header query has to run before the counts.
 */
using System;
using System.Text;
using System.Diagnostics;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    public class RopingSummaryInfo
    {
        private int m_id = -1;

        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private int m_parentId = -1;

        public int parentId
        {
            get { return m_parentId; }
            set { m_parentId = value; }
        }
        private string m_title;

        public string title
        {
            get 
            {
                // Returns an empty string instead of null, so callers can use the title directly.
                if (m_title != null)
                {
                    return m_title;
                }
                return "";
            }
            set { m_title = value; }
        }
        private int m_ropings = 1;

        public int ropings
        {
            get { return m_ropings; }
            set { m_ropings = value; }
        }
        private int m_teams;

        public int teams
        {
            get { return m_teams; }
            set { m_teams = value; }
        }
        private int m_teamsWaiting;

        public int teamsWaiting
        {
            get { return m_teamsWaiting; }
            set { m_teamsWaiting = value; }
        }
        private int m_runs;

        public int runs
        {
            get { return m_runs; }
            set { m_runs = value; }
        }
        /// <summary>
        /// DateTime.MinValue marks a start date that has not been read; startDateDisplay shows it
        /// as an empty string.
        /// </summary>
        private System.DateTime m_startDate = System.DateTime.MinValue;

        public System.DateTime startDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        public string startDateDisplay
        {
            get
            {
                if (m_startDate == System.DateTime.MinValue)
                {
                    return "";
                }
                return m_startDate.ToShortDateString();
            }
        }
        private string m_ropingType;

        public string ropingType
        {
            get 
            {
                if (m_ropingType != null)
                {
                    return m_ropingType;
                }
                return "";
            }
            set { m_ropingType = value; }
        }
        /// <summary>
        /// Set when the object is created and again at the end of every refresh, including a failed
        /// one; Environment.TickCount counts milliseconds and wraps around, so elapsed time is best
        /// found by subtracting two values.
        /// </summary>
        int m_lastRefreshTickCount = Environment.TickCount;

        public int lastRefreshTickCount
        {
            get { return m_lastRefreshTickCount; }
        }

        public RopingSummaryInfo(int ropingId)
        {
            id = ropingId;
            RefreshStats();
        }

        public void RefreshStats()
        {
            FbConnection conn = null;
            FbTransaction trans = null;
            FbCommand cmd = null;
            FbDataReader r;

            try
            {
                conn = Shared.OpenDBConnection();
                trans = conn.BeginTransaction();
                // Reads the roping's own row first; if there is no row or the read fails, the
                // fields keep their earlier values, so on a first load parentId stays -1.
                cmd = new FbCommand("select startdate,eventtype,parentid,title from ropings where id=" + id, conn, trans);
                try
                {
                    r = cmd.ExecuteReader();
                    if (r.Read())
                    {
                        startDate = r.GetDateTime(0);
                        ropingType = r.GetString(1);
                        // The stored type "Roping" is shown as "Roping Series"; other types pass
                        // through unchanged.
                        if (ropingType == "Roping")
                        {
                            ropingType = "Roping Series";
                        }
                        parentId = r.GetInt32(2);
                        title = r.GetString(3);
                    }
                    r.Close();
                }
                catch { }
                // total teams
                
                string sqlbase;
                // A parentId below 1 treats this roping as a series, so counts are taken over its
                // child ropings that are not deleted; otherwise only this roping's own rows are
                // counted.
                if (parentId < 1)
                {
                    // Teams with arranged above 0 count as teams and those with arranged equal to
                    // 0 as waiting.
                    sqlbase = "select count(*) from teams where arranged>0 and ropingid in (select id from ropings where parentid=" + id + " and deleted='N')";
                }
                else
                {
                    sqlbase = "select count(*) from teams where ropingid=" + id + " and arranged>0";
                }
                cmd = new FbCommand(sqlbase, conn, trans);
                // Each count has its own try, so a failing query leaves that figure unchanged
                // while the later ones still refresh.
                try
                {
                    teams = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch { }

                if (parentId < 1)
                {
                    sqlbase = "select count(*) from teams where arranged=0 and ropingid in (select id from ropings where parentid=" + id + " and deleted='N')";
                }
                else
                {
                    sqlbase = "select count(*) from teams where ropingid=" + id + " and arranged=0";
                }
                cmd = new FbCommand(sqlbase, conn, trans);
                try
                {
                    teamsWaiting = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch { }

                // total runs
                if (parentId < 1)
                {
                    sqlbase = "select count(*) from rounds where ropingid in (select id from ropings where parentid=" + id + " and deleted='N')";
                }
                else
                {
                    // runs counts every rounds row, without any filter on whether the run has
                    // taken place.
                    sqlbase = "select count(*) from rounds where ropingid=" + id;
                }
                cmd = new FbCommand(sqlbase, conn, trans);
                try
                {
                    runs = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch { }
                // The return still passes through finally, which closes the connection and stamps
                // the refresh time.
                return;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Refresh Roping Stats failed" + ex.Message);
            }
            finally
            {
                Shared.CloseDBConnection(conn);
                m_lastRefreshTickCount = Environment.TickCount;
            }
        }
    }
}
