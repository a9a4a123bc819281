/*
 * Holds one cowboy's entry in one roping (header and heeler counts, payment and ratings) and moves
 * it to and from the enroll table, keyed by roping id and cowboy id. A Roper is built with its
 * roping id, then Load fills the rest for a given cowboy. Save writes the entry back as an update
 * or an insert, depending on whether a row for the pair already exists. Clear runs at the start of
 * each Load, so a Load that finds no row leaves id at -1, and Save then refuses to write.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace IxveNo.classes
{
    public class Roper                                      // for a cowboy in a roping
    {
        /// <summary>
        /// Only the roping id is set here; id stays -1 until Load finds a row or the caller assigns
        /// it, so Save on a fresh Roper returns false.
        /// </summary>
        public Roper(int ropingId)
        {
            m_ropingId = ropingId;
        }
        /// <summary>
        /// Copies every backing field of r, including amountOwed, the free counts and the changed
        /// and computerDrawn flags, none of which Load or Save touch.
        /// </summary>
        public Roper(Roper r)
        {
            m_ropingId = r.ropingId;
            m_id = r.id;
            m_headerCount = r.headerCount;
            m_heelerCount = r.heelerCount;
            m_amountOwed = r.amountOwed;
            m_amountPaid = r.amountPaid;
            m_freeHeaderCount = r.freeHeaderCount;
            m_freeHeelerCount = r.freeHeelerCount;
            m_headerRating = r.headerRating;
            m_heelerRating = r.heelerRating;
            m_changed = r.changed;
            m_computerDrawn = r.computerDrawn;
        }

        /// <summary>
        /// Sets id back to -1 and zeroes the counts, money and ratings; ropingId, changed and
        /// computerDrawn keep their values.
        /// </summary>
        public void Clear()
        {
            id = -1;
            headerCount = heelerCount = 0;
            amountOwed = amountPaid = 0;
            freeHeaderCount = freeHeelerCount = 0;
            headerRating = heelerRating = 0;
        }

        /// <summary>
        /// Returns true after filling the entry from the first enroll row matching ropingId and
        /// roperId; with no match it returns false and the fields stay cleared. The reader is
        /// closed on both paths.
        /// </summary>
        public bool Load(int roperId)
        {
            Clear();

            FbDataReader reader = Shared.SQLReader("select * from enroll where ropingid=" + ropingId + " and cowboyid=" + roperId);

            if (reader.Read())
            {
                id = reader.GetInt32(reader.GetOrdinal("cowboyid"));

                headerCount = reader.GetInt32(reader.GetOrdinal("heading"));
                heelerCount = reader.GetInt32(reader.GetOrdinal("heeling"));
                amountPaid = reader.GetDouble(reader.GetOrdinal("amountpaid"));
                headerRating = reader.GetDouble(reader.GetOrdinal("headerrating"));
                heelerRating = reader.GetDouble(reader.GetOrdinal("heelerrating"));
                reader.Close();
                return true;
            }
            reader.Close();
            return false;
        }

        /// <summary>
        /// Writes the entry for ropingId and id and returns the result of Shared.SQLUpdate, which
        /// also receives error; an entry whose id is -1 returns false without touching the
        /// database.
        /// </summary>
        public bool Save(ref string error)
        {
            if (id == -1)       // can't fix
                return false;

            string str;

            // A non-zero cowboyid for the pair is taken to mean the row exists and is updated;
            // otherwise a new row is inserted with the same columns.
            if (Shared.SQLQueryForInt("select cowboyid from enroll where ropingid=" + ropingId +
                " and cowboyid=" + id) != 0)
            {
               // Money is written with two decimals and the ratings with the invariant culture, so
               // the SQL text uses a period as decimal separator under any locale (12.5 paid
               // becomes 12.50); sessionid is set to AppInfo.sessionId on every save.
               str = "update enroll set sessionid=" + AppInfo.sessionId + ", heading=" + headerCount + ", heeling=" + heelerCount + ", amountpaid=" + amountPaid.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + 
                    ", headerrating=" + headerRating.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", heelerrating=" + heelerRating.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    " where ropingid=" + ropingId + " and cowboyid=" + id;
            }
            else
            {
                str = "insert into enroll(ropingid,cowboyid,heading,heeling,amountpaid,headerrating,heelerrating,sessionid) values (" +
                    ropingId + "," + id + "," + headerCount + "," + heelerCount + "," + amountPaid.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "," + headerRating.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + heelerRating.ToString(System.Globalization.CultureInfo.InvariantCulture) + 
                    "," + AppInfo.sessionId + ")";
            }

            return Shared.SQLUpdate(str, ref error);
        }
        /// <summary>
        /// Overload for callers that don't need the error text; it is discarded.
        /// </summary>
        public bool Save()
        {
            string error="";

            return Save(ref error);
        }

        /// <summary>
        /// Together with id this identifies the enroll row; -1 marks a value not yet set.
        /// </summary>
        private int m_ropingId = -1;                // for this cowboy and this roping
        public int ropingId
        {
            get { return m_ropingId; }
            set { m_ropingId = value; }
        }
        private int m_id = -1;
        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// Looked up through Cowboy.GetCowboy with the current id on every read; nothing is cached
        /// here.
        /// </summary>
        public string roperName
        {
            get { return Cowboy.GetCowboy(id).fullName; }
        }
        private double m_headerRating;
        public double headerRating
        {
            get { return m_headerRating; }
            set { m_headerRating = value; }
        }
        private double m_heelerRating;
        public double heelerRating
        {
            get { return m_heelerRating; }
            set { m_heelerRating = value; }
        }
        private int m_headerCount;
        public int headerCount
        {
            get { return m_headerCount; }
            set { m_headerCount = value; }
        }
        private int m_heelerCount;
        public int heelerCount
        {
            get { return m_heelerCount; }
            set { m_heelerCount = value; }
        }
        /// <summary>
        /// Kept only in memory: Clear zeroes it, but Load and Save neither read nor write it.
        /// </summary>
        private double m_amountOwed;
        public double amountOwed
        {
            get { return m_amountOwed; }
            set { m_amountOwed = value; }
        }
        private double m_amountPaid;
        public double amountPaid
        {
            get { return m_amountPaid; }
            set { m_amountPaid = value; }
        }
        private int m_freeHeaderCount;
        public int freeHeaderCount
        {
            get { return m_freeHeaderCount; }
            set { m_freeHeaderCount = value; }
        }
        private int m_freeHeelerCount;
        public int freeHeelerCount
        {
            get { return m_freeHeelerCount; }
            set { m_freeHeelerCount = value; }
        }
        /// <summary>
        /// In-memory flags only; Load, Save and Clear leave them unchanged, and only the copy
        /// constructor carries them over.
        /// </summary>
        private bool m_changed;
        public bool changed
        {
            get { return m_changed; }
            set { m_changed = value; }
        }
        private bool m_computerDrawn;
        public bool computerDrawn
        {
            get { return m_computerDrawn; }
            set { m_computerDrawn = value; }
        }
    }
}
