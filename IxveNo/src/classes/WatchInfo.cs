/*
 * Keeps the state of one roping as shown in the watch view so it can be saved and restored later.
 * Snapshot stamps the current time, turns every field into a flat XML string of short tags through
 * ToXML, and stores it with Setting.SaveSetting under the roping id and "CurrentWatch". The
 * two-argument constructor reads that same setting back and passes it to FromXML. Lists are saved
 * as one pipe-joined string each and split apart again by RebuildList, while XmlVal reads a single
 * tag and returns empty text when the tag is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;

namespace IxveNo.classes
{
    /* Used to keep track of important infomrana about current roping
     * when its loaded in watch version... so it can be cached and
     * reloaded when there no internet provider available... 
     */
    public class WatchInfo
    {

        int m_ropingId = 0;
        public int ropingId
        {
            get
            {
                return m_ropingId;
            }
            set
            {
                m_ropingId = value;
            }


        }
        /// <summary>
        /// Starts 100 minutes before construction, so until Snapshot or FromXML sets it, this time
        /// is older than that of any snapshot taken now.
        /// </summary>
        DateTime m_snapshotTime = DateTime.Now.AddMinutes(-100);
        public DateTime snapshotTime
        {
            get
            {
                return m_snapshotTime;
            }
            set
            {
                m_snapshotTime = value;
            }
        }

        public string ropingUniqueId="";
        /// <summary>
        /// Stays -1 until it is set, and is saved and restored through the lvi tag.
        /// </summary>
        public int lastRunVideoId = -1;
        public string ropingTitle = "";
        public string producerName = "";
        public int currentRound;
        public int currentRotation;
        public string timeToBeat = "";
        public List<string> nextToRopeTeamInfo = new List<string>();
        public int nextToRopeTeamId;
        private string m_lastTeamPlacement;
        public string lastTeamPlacement
        {
            // Never returns null: an unset value reads as "", so ToXML always passes a string to
            // XMLEncode.
            get
            {
                if (m_lastTeamPlacement != null)
                {
                    return m_lastTeamPlacement;
                }
                return "";
            }
            set
            {
                m_lastTeamPlacement = value;
            }

        }
        public List<string> averageWinners = new List<string>();
        /// <summary>
        /// Starts true and is saved as "1" or "0".
        /// </summary>
        public bool waitingToStart = true;
        public List<string> consolationWinners = new List<string>();
        public List<string> roundWinners = new List<string>();
        public List<string> roundWinnersList = new List<string>();
        public List<string> nextTeamsUp = new List<string>();
        public int teamsInAverage;
        public int teamsInRoping;
        public int teamsLeftInRound;
        public double consolationCutoff;
        public bool isShortGo;
        public bool ropingIsCompleted;

        public WatchInfo(int theRopingId)
        {
            ropingId = theRopingId;
        }
        /// <summary>
        /// Reads the snapshot saved by Snapshot for this roping id. If that text cannot be parsed,
        /// FromXML swallows the failure and the fields keep their defaults.
        /// </summary>
        public WatchInfo(int theRopingId, bool loadSnapshot)
        {
            ropingId = theRopingId;
            if (loadSnapshot)
            {
                // we need to load...
                this.FromXML(Setting.LoadSetting(ropingId, "CurrentWatch", ""));
            }
        }

        
        
        public void Snapshot()
        {
            // The time is set before serializing so the saved sst tag holds the time of this save.
            snapshotTime = DateTime.Now;
            string data = this.ToXML();
            Setting.SaveSetting(m_ropingId, "CurrentWatch", data);
        }

        /// <summary>
        /// Joins the items with '|': ["A","B"] builds "|A|B", and Substring(1) drops the leading
        /// separator to give "A|B".
        /// </summary>
        private string ListConcat(List<string> list)
        {

            // The early return is needed because Substring(1) on an empty builder result would
            // throw.
            if (list.Count < 1)
            {
                return "";
            }

            // add in separeters...
            StringBuilder s= new StringBuilder();
            foreach (string a in list)
            {
                s.AppendFormat("|{0}",a);                

            }            
            return s.ToString().Substring(1);

        }

        /// <summary>
        /// Puts CRLF after each item and then trims, so ["a","b"] gives "a\r\nb". Trim also strips
        /// spaces at the start of the first item and the end of the last.
        /// </summary>
        public static string CRList(List<string> list)
        {
            StringBuilder s = new StringBuilder();
            foreach (string a in list)
            {
                s.AppendFormat("{0}\r\n", a);

            }
            return s.ToString().Trim();
        }

        /// <summary>
        /// Strings and joined lists are XML-encoded, numbers are written raw, booleans as "1"/"0",
        /// and snapshotTime as Ticks so it parses back to the exact instant.
        /// </summary>
        public string ToXML()
        {

            StringBuilder str = new StringBuilder("<watch>");
            str.AppendFormat("<rui>{0}</rui>", ropingUniqueId); // ropingUniqueId
            str.AppendFormat("<sst>{0}</sst>", snapshotTime.Ticks); // snapshotTime
            str.AppendFormat("<ltp>{0}</ltp>", Shared.XMLEncode(lastTeamPlacement)); // lastTeamPlacement
            str.AppendFormat("<crnd>{0}</crnd>", currentRound); // currentRound
            str.AppendFormat("<crot>{0}</crot>", currentRotation); // currentRotation
            str.AppendFormat("<aw>{0}</aw>", Shared.XMLEncode(ListConcat(averageWinners))); // averageWinners
            str.AppendFormat("<cw>{0}</cw>", Shared.XMLEncode(ListConcat(consolationWinners))); // consolationWinners
            str.AppendFormat("<rw>{0}</rw>", Shared.XMLEncode(ListConcat(roundWinners))); // roundWinners
            str.AppendFormat("<rwl>{0}</rwl>", Shared.XMLEncode(ListConcat(roundWinnersList))); // roundWinnersList
            str.AppendFormat("<ntrti>{0}</ntrti>", Shared.XMLEncode(ListConcat(nextToRopeTeamInfo))); // nextToRopeTeamInfo
            str.AppendFormat("<ntu>{0}</ntu>", Shared.XMLEncode(ListConcat(nextTeamsUp))); // nextTeamsUp
            str.AppendFormat("<ttb>{0}</ttb>", Shared.XMLEncode(timeToBeat)); // timeToBeat
            str.AppendFormat("<rt>{0}</rt>", Shared.XMLEncode(ropingTitle)); // rodingTitle
            str.AppendFormat("<pn>{0}</pn>", Shared.XMLEncode(producerName)); // producerName
            str.AppendFormat("<tia>{0}</tia>", teamsInAverage); // teamsInAverage
            str.AppendFormat("<tir>{0}</tir>", teamsInRoping); // teamsInRoping
            str.AppendFormat("<tlir>{0}</tlir>", teamsLeftInRound); // teamsLeftInRound
            // This is written with current-culture formatting, and FromXML parses it with
            // double.Parse in the current culture, so both sides must use the same culture.
            str.AppendFormat("<cc>{0}</cc>", consolationCutoff); // consolationCutoff
            str.AppendFormat("<isg>{0}</isg>", isShortGo ? "1":"0"); // isShortGo
            str.AppendFormat("<ric>{0}</ric>", ropingIsCompleted ? "1" : "0"); // ropingIsCompleted
            str.AppendFormat("<wts>{0}</wts>", waitingToStart ? "1" : "0"); // waitingToStart
            
            // CURRENT TIME...
            str.AppendFormat("<utc>{0}</utc>", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss")); // created time UTC

            str.AppendFormat("<lvi>{0}</lvi>", lastRunVideoId); // createdRunVideo for ID

            str.Append("</watch>");
            
            return str.ToString();
        }

        public void FromXML(string data)
        {
            // Load all the data in from a saved snapshot so we can roping without internet provider which means no roping!!!
            try
            {
                XmlDocument xdoc = new XmlDocument();
                // With no resolver, no external DTDs or entities are fetched while the text is
                // parsed.
                xdoc.XmlResolver = null;
                xdoc.LoadXml(data);

                // Fields are assigned in this order. If a parse throws, for example int.Parse on
                // the "" that XmlVal returns for a missing tag, the earlier fields are already
                // updated, the later ones keep their old values, and the exception is swallowed.
                ropingUniqueId = XmlVal(xdoc, "//rui"); //ropingUniqueId
                lastTeamPlacement = XmlVal(xdoc, "//ltp"); //lastTeamPlacement
                snapshotTime = new DateTime(Int64.Parse(XmlVal(xdoc, "//sst"))); // snapshot time
                currentRound = int.Parse(XmlVal(xdoc, "//crnd")); // currentRound
                currentRotation = int.Parse(XmlVal(xdoc, "//crot")); // currentRotation
                RebuildList(averageWinners,XmlVal(xdoc, "//aw")); // averageWinners
                RebuildList(consolationWinners, XmlVal(xdoc, "//cw")); // consolationWinners
                RebuildList(roundWinners, XmlVal(xdoc, "//rw")); // roundWinners
                RebuildList(roundWinnersList, XmlVal(xdoc, "//rwl")); // roundWinnersList
                RebuildList(nextToRopeTeamInfo, XmlVal(xdoc, "//ntrti")); // nextToRopeTeamInfo
                RebuildList(nextTeamsUp, XmlVal(xdoc, "//ntu")); // nextTeamsUp
                timeToBeat = XmlVal(xdoc, "//ttb"); // timeToBeat
                ropingTitle = XmlVal(xdoc, "//rt"); // rodingTitle
                producerName = XmlVal(xdoc, "//pn"); // producerName
                teamsInAverage = int.Parse(XmlVal(xdoc, "//tia"));
                teamsInRoping = int.Parse(XmlVal(xdoc, "//tir"));
                teamsLeftInRound = int.Parse(XmlVal(xdoc, "//tlir"));
                consolationCutoff = double.Parse(XmlVal(xdoc, "//cc"));
                // Any value except "1" reads as false, including a missing tag.
                isShortGo = XmlVal(xdoc, "//isg") == "1" ? true : false;
                ropingIsCompleted = XmlVal(xdoc, "//ric") == "1" ? true : false;
                waitingToStart = XmlVal(xdoc, "//wts") == "1" ? true : false;
                lastRunVideoId = int.Parse(XmlVal(xdoc, "//lvi"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refills the caller's list in place, so existing references to these field lists see the
        /// new contents. "A|B" becomes ["A","B"].
        /// </summary>
        public void RebuildList(List<string> list,string data)
        {
            list.Clear();
            // Without this guard, Split on "" would produce one empty item instead of an empty
            // list.
            if (string.IsNullOrEmpty(data) ) {
            return;
            }
            string[] parts = data.Split('|');
            list.AddRange(parts);
            return;
        }


        string XmlVal(XmlDocument xmlDoc,string name)
        {
            // "//tag" matches the first element with that name anywhere in the document. A missing
            // tag returns "".
            XmlNode n = xmlDoc.SelectSingleNode(name);
            if (n != null)
            {
                return Shared.EIN(n.InnerText);
            }
            else
            {
                return "";
            }
        }
    }
   
}
