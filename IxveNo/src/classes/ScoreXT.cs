/*
 * Holds the catalog of report descriptions and each report's option choices. The static Reports
 * constructor fills a dictionary of ReportInfo entries keyed by report key, each with up to four
 * option labels and a description; ReportInfo(key) falls back to a placeholder with key none.
 * GetReportInstance keeps one ReportInstance per key for the life of the process, so choices made
 * on it persist between requests. RTF opening and closing strings for report output are supplied
 * too.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes
{
    public class Reports                        // for global settings and description of reports module
    {
        /// <summary>
        /// Portrait opening: sets Times New Roman as font 0 and opens a group holding the page
        /// margins, so it pairs with RTF_END, which closes that group and the document.
        /// </summary>
        public const string RTF_BEGIN = @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ";
        public const string RTF_END = @"}}";

        /// <summary>
        /// Short form without the margin group, closed by the single brace of RTF_END_SHORT.
        /// </summary>
        public const string RTF_BEGIN_SHORT = @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}\f0 ";
        public const string RTF_END_SHORT = @"}";

        /// <summary>
        /// Landscape opening with paper width greater than height; it opens the same two groups as
        /// RTF_BEGIN and so pairs with RTF_END.
        /// </summary>
        public const string LAND_RTF_BEGIN = @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\landscape\paperw15840\paperh12240\margt420\margb420\margl420\margr420\pard\f0 ";

        /// <summary>
        /// Added per indent level when writing RTF; three levels give 1050.
        /// </summary>
        public const int UNITS_PER_INDENT = 350;   // for the rtf writing

        private static Dictionary<string, ReportInfo> m_reportDesc = new Dictionary<string,ReportInfo>();
        /// <summary>
        /// Returned for unknown keys, so callers get a non-null entry with key none and empty
        /// texts.
        /// </summary>
        private static ReportInfo m_errorReportInfo = new ReportInfo("none", "", "", "", "", "", "");

        public static ReportInfo ReportInfo(string key)
        {
            ReportInfo info;
            if (m_reportDesc.TryGetValue(key, out info))
                return info;
            return m_errorReportInfo;
        }

        /// <summary>
        /// Returns the cached instance for key, or creates one with previewFirst true and caches
        /// it; later calls return the same object, so changes made to it remain. Any key is
        /// accepted, including keys missing from the description table.
        /// </summary>
        public static ReportInstance GetReportInstance(string key)
        {
            if (m_reportSettings.ContainsKey(key))
                return m_reportSettings[key];

            ReportInstance inst = new ReportInstance(key, true);
            m_reportSettings.Add(key, inst);
            return inst;
        }

        /// <summary>
        /// Runs before Reports is first used, so the description table is filled before any lookup.
        /// </summary>
        static Reports()
        {
            LoadReportDesc();
        }

        /// <summary>
        /// Static field initializers run before the static constructor body wherever they appear in
        /// the class, so this dictionary exists before any call.
        /// </summary>
        static Dictionary<string, ReportInstance> m_reportSettings =
            new Dictionary<string, ReportInstance>();

        /// <summary>
        /// Clears the table and then adds each entry; Dictionary.Add throws on a duplicate key, so
        /// each key may appear only once. Unused option positions are given as empty strings.
        /// </summary>
        private static void LoadReportDesc()
        {
            m_reportDesc.Clear();
            m_reportDesc.Add("teamlisting", new ReportInfo("teamlisting", "Team Listing", "Print Single Rotation Only", "", "", "",
                "Generates a list of all the teams by team number for posting."));
            m_reportDesc.Add("timesheet", new ReportInfo("timesheet", "Time Sheet", "Print Single Rotation Only", "Manual Time Sheet", "", "",
                "Generates a time sheet for the announcer.  This report includes the team number, header and heeler names, and a column for each round.  It also includes handicaps if applicable"));
            m_reportDesc.Add("payoffsummary", new ReportInfo("payoffsummary", "Payoff Summary", "Hide Summary Information", "Hide Payoff Amounts", "Show Payoff by Team", "",
                "Generates a money summary for the roping including money received, the payout breakdown, and all the winners in all the payouts"));
            m_reportDesc.Add("callbacks", new ReportInfo("callbacks", "Callbacks Listing", "Use Time Sheet style report", "Show Positions", "", "",
                "Creates the call back report for any round, but it mainly used for the short go round."));
            m_reportDesc.Add("singleranking", new ReportInfo("singleranking", "Single Round Ranking", "Show Percentile Markers", "", "", "",
                "Creates a ranking of all the cowboys in a given round"));
            m_reportDesc.Add("teamranking", new ReportInfo("teamranking", "Team Ranking", "Order by Team Number", "Show Percentile Markers", "", "",
                "Creates a ranking of all the teams based on their average time for the entire event."));
            m_reportDesc.Add("roperranking", new ReportInfo("roperranking", "Roper Ranking", "Separate Header and Heeler", "", "", "",
                "Ranks all the individual ropers based on their average time for the entire event.  You can also separate headers and heelers with this report."));
            m_reportDesc.Add("settings", new ReportInfo("settings", "Settings", "", "", "", "",
                "Creates a summary of all the settings for the current roping.  This is a quick way to get all the settings at a glance."));
            m_reportDesc.Add("freeruns", new ReportInfo("freeruns", "Free Runs", "", "", "", "",
                "Creates a list of all the cowboys getting a free run in the current roping."));
            m_reportDesc.Add("moneyranking", new ReportInfo("moneyranking", "Ranking by Money Winnings", "Exclude Headers", "Exclude Heelers", "Show Cowboy's Costs", "",
                "Create a sorted list of cowboys by their money winnings to find the high money winners for selected ropings in a series.  You can also show the cowboy's costs to enter the ropings and their nets gain or loss."));
            m_reportDesc.Add("participantslisting", new ReportInfo("participantslisting", "Participants Listing by Cowboy", "Show event detail", "Print single rotation only", "Extra spacing for cutting", "Hide team numbers",
                "Creates a list for posting of all the cowboys and their events, partners, team numbers, etc. for selected ropings in a series.  You can show event detail or just create a summary of entries per cowboy.  This report is great for seeing how many times each cowboy entered a roping series."));
            m_reportDesc.Add("cattleruns", new ReportInfo("cattleruns", "Cattle Runs Summary", "", "", "", "",
                "Creates a summary of the cattle runs for the selected ropings in a roping series."));
        }
    }
    /// <summary>
    /// Read-only after construction; every getter turns a null field into an empty string.
    /// </summary>
    public class ReportInfo                     // describes the options offered by a report
    {
        public ReportInfo(string theKey, string theTitle, string o1, string o2, string o3, string o4,string theDesc)
        {
            m_key = theKey;
            m_title = theTitle;
            m_description = theDesc;

            m_option1 = o1;
            m_option2 = o2;
            m_option3 = o3;
            m_option4 = o4;
        }

        private string m_key;           // the key names for the reports are listed in Data.cs and are used to get report content
        public string key
        {
            get { return m_key == null ? "" : m_key; }
        }

        private string m_title;         // dialog title to show to user
        public string title
        {
            get { return m_title == null ? "" : m_title; }
        }

        private string m_description;   // description to show to user
        public string description
        {
            get { return m_description == null ? "" : m_description; }
        }

        private string m_option1;       // options to show to user
        public string option1
        {
            get { return m_option1 == null ? "" : m_option1; }
        }
        private string m_option2;
        public string option2
        {
            get { return m_option2 == null ? "" : m_option2; }
        }
        private string m_option3;
        public string option3
        {
            get { return m_option3 == null ? "" : m_option3; }
        }
        private string m_option4;
        public string option4
        {
            get { return m_option4 == null ? "" : m_option4; }
        }
    }
    /// <summary>
    /// Mutable choices for one report: four option flags numbered like ReportInfo's labels, the
    /// generated RTF and HTML text, a team range and the preview flag.
    /// </summary>
    public class ReportInstance                 // describes a report option setting
    {
        private bool m_option1;
        public bool option1
        {
            get { return m_option1; }
            set { m_option1 = value; }
        }
        private bool m_option2;
        public bool option2
        {
            get { return m_option2; }
            set { m_option2 = value; }
        }
        private bool m_option3;
        public bool option3
        {
            get { return m_option3; }
            set { m_option3 = value; }
        }
        private bool m_option4;
        public bool option4
        {
            get { return m_option4; }
            set { m_option4 = value; }
        }

        /// <summary>
        /// GetReportInstance uses this with preview true; the parameterless constructor leaves
        /// previewFirst at its initial value, which is also true.
        /// </summary>
        public ReportInstance(string theReportKey, bool preview)
        {
            reportKey = theReportKey;
            previewFirst = preview;
        }
        public ReportInstance()
        {
        }

        private string m_reportKey;
        public string reportKey
        {
            get { return m_reportKey == null ? "" : m_reportKey; }
            set { m_reportKey = value; }
        }
        private string m_rtfData;
        public string rtfData
        {
            get { return m_rtfData == null ? "" : m_rtfData; }
            set { m_rtfData = value; }
        }
        private string m_htmlData;
        public string htmlData
        {
            get { return m_htmlData == null ? "" : m_htmlData; }
            set { m_htmlData = value; }
        }
        /// <summary>
        /// The team bounds are kept as strings and default to 1 and 99999; assigning null reads
        /// back as an empty string, not as the default.
        /// </summary>
        private string m_startingTeam = "1";
        public string startingTeam
        {
            get { return m_startingTeam == null ? "" : m_startingTeam; }
            set { m_startingTeam = value; }
        }
        private string m_endingTeam = "99999";
        public string endingTeam
        {
            get { return m_endingTeam == null ? "" : m_endingTeam; }
            set { m_endingTeam = value; }
        }

        private bool m_previewFirst = true;
        public bool previewFirst
        {
            get { return m_previewFirst; }
            set { m_previewFirst = value; }
        }
    }
}
