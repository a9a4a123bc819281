/*
 * Represents one roping event: its id, unique GUID, title, date, type and parent series, plus
 * per-event settings such as entry fee, entry limits, rating caps and amount paid. Load reads the
 * event's ropings row through Shared.SQLReader, then fills the settings through
 * Setting.LoadSetting. Save inserts a new row when id is -1, taking a fresh id from Shared.NextId,
 * or updates the existing row, and then writes every setting through Setting.SaveSetting. MakeCopy
 * produces a separate instance with the same values, including id and uniqueId, so saving the copy
 * updates the same row.
 */
using System;
using System.Text;
using LanneNex;
using ARPClientServices;

namespace IxveNo.classes
{
    public class EventInfo
    {

        /// <summary>
        /// These strings are the values stored in the eventtype column; new events start as
        /// TYPE_NUMBER.
        /// </summary>
        public static string TYPE_DRAWPOT = "Drawpot";
        public static string TYPE_NUMBER = "Numbered";
        public static string TYPE_ROUND_ROBIN = "Round Robin";
        public static string TYPE_PICK_DRAW = "Pick-N-Draw";

        /// <summary>
        /// An id of -1 marks an event not yet saved, which Save turns into an insert.
        /// </summary>
        private int m_id = -1;
        private DateTime m_date = DateTime.Now;
        private string m_eventTypeId = TYPE_NUMBER;
        private int m_ropingSeriesId = -1;

        private string m_desc;
        private string m_title;
        private int m_maxEntries = 99;
        private double m_maxRating = 20;
        private double m_maxIncentiveRating = 20;

        private double m_entryFee;
        private int m_hmEntries;
        private int m_hmHeelerEntries;
        private double m_paid;
        /// <summary>
        /// Each instance starts with a fresh GUID. Load replaces it from the row, and an insert
        /// writes it as 32 hex digits without hyphens.
        /// </summary>
        private Guid m_uniqueId = Guid.NewGuid();

        public int id { get { return m_id; } set { m_id = value; } }
        public Guid uniqueId { get { return m_uniqueId; } set { m_uniqueId = value; } }
        public string desc
        {
            get
            {
                // A null or empty description falls back to the title.
                if (m_desc == null || m_desc.Length <= 0)
                    return this.title;
                return m_desc;
            }
            set { m_desc = value; }
        }
        public int ropingSeriesId { get { return m_ropingSeriesId; } set { m_ropingSeriesId = value; } }
        public string title { get { return Shared.DIN(m_title, ""); } set { m_title = value; } }
        public DateTime date { get { return m_date; } set { m_date = value; } }
        public string eventTypeId { get { return m_eventTypeId; } set { m_eventTypeId = value; } }
        public double entryFee { get { return m_entryFee; } set { m_entryFee = value; } }
        public int maxEntries { get { return m_maxEntries; } set { m_maxEntries = value; } }
        public double maxRating { get { return m_maxRating; } set { m_maxRating = value; } }
        public double maxIncentiveRating { get { return m_maxIncentiveRating; } set { m_maxIncentiveRating = value; } } 
        public int hmEntries { get { return m_hmEntries; } set { m_hmEntries = value; } }
        public int hmHeelerEntries { get { return m_hmHeelerEntries; } set { m_hmHeelerEntries = value; } }
        public double paid { get { return m_paid; } set { m_paid = value; } }


        public void Load(int eventId)
        {
            // The id is set before the query, so settings are loaded for it even when no row is
            // found.
            m_id = eventId;
            try
            {
                using (var reader = Shared.SQLReader("select * from ropings where id=" + id))
                {
                    // Only the first row is used; if there is none, the current field values stay
                    // as they were.
                    if (reader.Read())
                    {
                        title = reader.GetString(reader.GetOrdinal("title"));
                        date = reader.GetDateTime(reader.GetOrdinal("startdate"));
                        eventTypeId = reader.GetString(reader.GetOrdinal("eventtype"));
                        // Only the insert path writes uniqueid, so after the first save this value
                        // does not change in the table.
                        this.m_uniqueId = new Guid(reader.GetString(reader.GetOrdinal("uniqueId")));
                        ropingSeriesId = reader.GetInt32(reader.GetOrdinal("parentid"));
                    }
                }
            }
            catch
            {
            }
            // Settings load whether or not the row read succeeded, because the empty catch above
            // lets control continue here.
            entryFee = Setting.LoadSetting(this.m_id, "Entry Fee", 0);
            maxEntries = Setting.LoadSetting(this.m_id, "Max Entries", 99);
            maxRating = Setting.LoadSetting(this.m_id, "Max Rating", 20);
            maxIncentiveRating = Setting.LoadSetting(this.m_id, "Max Incentive Rating", 20);
            hmEntries = Setting.LoadSetting(this.m_id, "How Many Entries", 0);
            hmHeelerEntries = Setting.LoadSetting(this.m_id, "How Many Heeler Entries", 0);
            paid = Setting.LoadSetting(this.m_id, "Amount Paid", 0);
        }

        public void Save()
        {
            if (this.m_id == -1)//new
            {
                // The new id is assigned before the insert, so the settings saved below are stored
                // under it.
                m_id = Shared.NextId();
                // In a custom format string, "/" stands for the current culture's date separator,
                // so the text sent to the query follows the machine's culture.
                String dstr = date.ToString("M/d/yyyy");
                System.Diagnostics.Trace.WriteLine(String.Format("RopingVar.Save: Date for query:{0}", dstr));
                Shared.SQLUpdate("insert into ropings(id,parentid,title,startdate,eventtype,uniqueid,sessionid) values (" +
                    m_id + "," +
                    m_ropingSeriesId + "," +
                    Shared.SQ(title) + "," +
                    Shared.SQ(dstr) + "," +
                    Shared.SQ(eventTypeId) + "," +
                    Shared.SQ(this.uniqueId.ToString("N")) + "," +
                    AppInfo.sessionId + ")");

            }
            else
            {
                String dstr = date.ToString("M/d/yyyy");
                System.Diagnostics.Trace.WriteLine(String.Format("RopingSeries.Save3: Date for query:{0}", dstr));
                // An update also overwrites sessionid with the current AppInfo.sessionId and
                // rewrites the parent, title, date and type, but not uniqueid.
                Shared.SQLUpdate("update ropings set sessionid=" + AppInfo.sessionId + ",parentid=" + m_ropingSeriesId + ", title=" + Shared.SQ(title) + ", startdate=" +
                    Shared.SQ(dstr) + ", eventtype=" + Shared.SQ(eventTypeId) +
                    " where id=" + m_id);
            }

            Setting.SaveSetting(this.m_id, "Entry Fee", entryFee);
            Setting.SaveSetting(this.m_id, "Max Entries", maxEntries);
            Setting.SaveSetting(this.m_id, "Max Rating", maxRating);
            Setting.SaveSetting(this.m_id, "Max Incentive Rating", maxIncentiveRating);
            Setting.SaveSetting(this.m_id, "How Many Entries", hmEntries);
            Setting.SaveSetting(this.m_id, "How Many Heeler Entries", hmHeelerEntries);
            Setting.SaveSetting(this.m_id, "Amount Paid", paid);
        }

        public EventInfo MakeCopy()
        {
            // The copy is built from the raw fields rather than the getters, so desc's fallback to
            // title is not carried into the copy as a stored description.
            return new EventInfo
            {
                id = this.m_id,
                desc = this.m_desc,
                title = this.m_title,
                date = this.m_date,
                eventTypeId = this.m_eventTypeId,
                ropingSeriesId = this.m_ropingSeriesId,

                entryFee = this.m_entryFee,
                maxEntries = this.m_maxEntries,
                maxRating = this.m_maxRating,
                maxIncentiveRating = this.m_maxIncentiveRating,

                hmEntries = this.m_hmEntries,
                hmHeelerEntries = this.m_hmHeelerEntries,
                paid = this.m_paid,
                uniqueId = this.m_uniqueId,

            };
        }

    }
}
