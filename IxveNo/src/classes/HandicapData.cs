using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IxveNo.classes
{
    /// <summary>
    /// One row of the handicap table: teams rated up to rating get handicap seconds.
    /// </summary>
    public class HandicapEntry
    {
        public double rating = 0;
        public double handicap = 0;

        public HandicapEntry()
        {
        }

        public HandicapEntry(double rating, double handicap)
        {
            this.rating = rating;
            this.handicap = handicap;
        }
    }

    /// <summary>
    /// The average handicap table of a roping: MAX_ENTRIES rows of rating and seconds, sorted by
    /// rating with empty rows (rating 0) last, and the open handicap for teams rated above
    /// openAfter.
    /// </summary>
    public class HandicapData
    {
        public const int MAX_ENTRIES = 27;

        private bool m_useHandicap = false;
        private bool m_useHandicapOnFallback = false;
        private double m_openAfter = 0;
        private HandicapEntry m_openHandicap = new HandicapEntry();
        private List<HandicapEntry> m_h = new List<HandicapEntry>();

        public bool useHandicap
        {
            get { return m_useHandicap; }
            set { m_useHandicap = value; }
        }

        /// <summary>
        /// True to add the handicap also to teams that did not catch every round.
        /// </summary>
        public bool useHandicapOnFallback
        {
            get { return m_useHandicapOnFallback; }
            set { m_useHandicapOnFallback = value; }
        }

        public double openAfter
        {
            get { return m_openAfter; }
            set { m_openAfter = value; }
        }

        public HandicapEntry openHandicap
        {
            get { return m_openHandicap; }
        }

        public List<HandicapEntry> h
        {
            get { return m_h; }
        }

        public HandicapData()
        {
            while (m_h.Count < MAX_ENTRIES)
                m_h.Add(new HandicapEntry());
        }

        /// <summary>
        /// Parses the text written by ToString. Null or empty text gives the empty table; text
        /// that is not the table's XML throws.
        /// </summary>
        public HandicapData(string fromString)
            : this()
        {
            if (fromString == null || fromString.Length < 1)
                return;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(fromString);

            System.Xml.XmlNode node = doc.SelectSingleNode("//uh");
            if (node != null)
                useHandicap = node.InnerText == "Y";

            node = doc.SelectSingleNode("//uf");
            if (node != null)
                useHandicapOnFallback = node.InnerText == "Y";

            node = doc.SelectSingleNode("//oa");
            if (node != null)
                openAfter = ParseDouble(node.InnerText);

            node = doc.SelectSingleNode("//oh");
            if (node != null)
                openHandicap.handicap = ParseDouble(node.InnerText);

            // Each row is "rating:handicap"; rows missing from the text stay empty.
            node = doc.SelectSingleNode("//hl");
            if (node != null)
            {
                string[] rows = node.InnerText.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < rows.Length && i < MAX_ENTRIES; i++)
                {
                    string[] pair = rows[i].Split(':');
                    m_h[i].rating = ParseDouble(pair[0]);
                    m_h[i].handicap = pair.Length > 1 ? ParseDouble(pair[1]) : 0;
                }
            }
        }

        /// <summary>
        /// Serializes to the tag form the string constructor reads back, e.g.
        /// "&lt;hd&gt;&lt;uh&gt;Y&lt;/uh&gt;&lt;uf&gt;N&lt;/uf&gt;&lt;oa&gt;12&lt;/oa&gt;&lt;oh&gt;0&lt;/oh&gt;
        /// &lt;hl&gt; 8:3 10:2 12:1 0:0 ...&lt;/hl&gt;&lt;/hd&gt;". Numbers use the invariant culture.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("<hd>");
            str.AppendFormat("<uh>{0}</uh>", useHandicap ? "Y" : "N");
            str.AppendFormat("<uf>{0}</uf>", useHandicapOnFallback ? "Y" : "N");
            str.AppendFormat("<oa>{0}</oa>", openAfter.ToString("R", CultureInfo.InvariantCulture));
            str.AppendFormat("<oh>{0}</oh>", openHandicap.handicap.ToString("R", CultureInfo.InvariantCulture));
            str.Append("<hl>");
            foreach (HandicapEntry e in m_h)
                str.AppendFormat(" {0}:{1}", e.rating.ToString("R", CultureInfo.InvariantCulture), e.handicap.ToString("R", CultureInfo.InvariantCulture));
            str.Append("</hl>");
            str.Append("</hd>");

            return str.ToString();
        }

        static double ParseDouble(string s)
        {
            return double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
