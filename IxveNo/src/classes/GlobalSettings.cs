/*
 * Options are loaded once, in the constructor, from AppInfo.iniFile. Each field's initializer is
 * also its fallback, because the constructor passes the field's current value with every read. The
 * properties change only the values in memory, which other code reads through
 * AppInfo.globalSettings (FarmtekTimer reads the timer and camera options). Nothing is written
 * back until Save. The report font table is derived from baseFontSize and baseSpaceSize by
 * BuildFontSizes, which runs at the end of the constructor and again only when it is called, so
 * changing either property leaves FontSize unchanged until then.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes
{
    /// <summary>
    /// The options of the program as a whole, set on the options screen. They are kept in the
    /// [Options] section of AppInfo.iniFile: the constructor reads them (a missing key keeps its
    /// default) and Save writes them back.
    /// </summary>
    public class GlobalSettings
    {
        const string SECTION = "Options";

        private bool m_repeatHeaderEntries = false;
        private bool m_enterIdAtSignup = false;
        private bool m_enterGlobalIdAtSignup = false;
        private bool m_showWarningForZeroRatings = true;
        private bool m_useLegacyDrawSystem = false;
        private bool m_useFarmtekTimer = false;
        /// <summary>
        /// With this default, FarmtekTimer.PortName opens "COM1" on Windows or "/dev/ttyIX1" on
        /// Unix.
        /// </summary>
        private int m_timerPort = 1;
        private bool m_useCamera = false;
        private string m_cameraIp = "192.168.0.90";
        private bool m_sortParticipantsListingByLastName = false;
        private bool m_searchByLastNameFirst = false;
        private double m_penaltyHeader = 10.0;
        private double m_penaltyHeeler = 10.0;
        private double m_penaltyLeg = 5.0;
        private int m_baseFontSize = 12;
        private int m_baseSpaceSize = 2;
        private int m_teamListingTeamsPerPage = 0;
        private int m_timeSheetTeamsPerPage = 0;
        private bool m_roundPayoffsToDollar = false;
        private bool m_roundPayoffsToFiveDollar = false;
        private int m_checkPrintingOffsetMM = 0;
        private int m_timePrecisionDecimals = 2;
        private bool m_showNTBeforeRoping = false;
        private bool m_showTooltipsOnVariables = true;
        private bool m_usesEdgeNumbers = false;
        /// <summary>
        /// The constructor always replaces this with an instance built from the ini text, so this
        /// initial one is not seen after construction.
        /// </summary>
        private CowboyReportNameInfo m_cowboyReportNameInfo = new CowboyReportNameInfo(null);

        /// <summary>
        /// Maps the four size names to RTF control words. It starts empty and is filled by
        /// BuildFontSizes.
        /// </summary>
        private Dictionary<string, string> m_fontSizes = new Dictionary<string, string>();

        public GlobalSettings()
        {
            // AppInfo.iniFile must already be loaded when a GlobalSettings is built, since every
            // option is read from it here.
            IniFileLight ini = AppInfo.iniFile;

            // The second argument is the field's own initializer value, and the result is stored
            // back in the same field. So a missing key leaves the initializer in place, and the
            // value comes back as the field's type.
            m_repeatHeaderEntries = ini.GetValue(SECTION, "repeatHeaderEntries", m_repeatHeaderEntries);
            m_enterIdAtSignup = ini.GetValue(SECTION, "enterIdAtSignup", m_enterIdAtSignup);
            m_enterGlobalIdAtSignup = ini.GetValue(SECTION, "enterGlobalIdAtSignup", m_enterGlobalIdAtSignup);
            m_showWarningForZeroRatings = ini.GetValue(SECTION, "showWarningForZeroRatings", m_showWarningForZeroRatings);
            m_useLegacyDrawSystem = ini.GetValue(SECTION, "useLegacyDrawSystem", m_useLegacyDrawSystem);
            m_useFarmtekTimer = ini.GetValue(SECTION, "useFarmtekTimer", m_useFarmtekTimer);
            m_timerPort = ini.GetValue(SECTION, "timerPort", m_timerPort);
            m_useCamera = ini.GetValue(SECTION, "useCamera", m_useCamera);
            m_cameraIp = ini.GetValue(SECTION, "cameraIp", m_cameraIp);
            m_sortParticipantsListingByLastName = ini.GetValue(SECTION, "sortParticipantsListingByLastName", m_sortParticipantsListingByLastName);
            m_searchByLastNameFirst = ini.GetValue(SECTION, "searchByLastNameFirst", m_searchByLastNameFirst);
            m_penaltyHeader = ini.GetValue(SECTION, "penaltyHeader", m_penaltyHeader);
            m_penaltyHeeler = ini.GetValue(SECTION, "penaltyHeeler", m_penaltyHeeler);
            m_penaltyLeg = ini.GetValue(SECTION, "penaltyLeg", m_penaltyLeg);
            m_baseFontSize = ini.GetValue(SECTION, "baseFontSize", m_baseFontSize);
            m_baseSpaceSize = ini.GetValue(SECTION, "baseSpaceSize", m_baseSpaceSize);
            m_teamListingTeamsPerPage = ini.GetValue(SECTION, "teamListingTeamsPerPage", m_teamListingTeamsPerPage);
            m_timeSheetTeamsPerPage = ini.GetValue(SECTION, "timeSheetTeamsPerPage", m_timeSheetTeamsPerPage);
            m_roundPayoffsToDollar = ini.GetValue(SECTION, "roundPayoffsToDollar", m_roundPayoffsToDollar);
            m_roundPayoffsToFiveDollar = ini.GetValue(SECTION, "roundPayoffsToFiveDollar", m_roundPayoffsToFiveDollar);
            m_checkPrintingOffsetMM = ini.GetValue(SECTION, "checkPrintingOffsetMM", m_checkPrintingOffsetMM);
            m_timePrecisionDecimals = ini.GetValue(SECTION, "timePrecisionDecimals", m_timePrecisionDecimals);
            m_showNTBeforeRoping = ini.GetValue(SECTION, "showNTBeforeRoping", m_showNTBeforeRoping);
            m_showTooltipsOnVariables = ini.GetValue(SECTION, "showTooltipsOnVariables", m_showTooltipsOnVariables);
            m_usesEdgeNumbers = ini.GetValue(SECTION, "usesEdgeNumbers", m_usesEdgeNumbers);
            // This option is kept as text. A missing key passes "" to CowboyReportNameInfo, and
            // Save writes the asXmlString form that this constructor reads back.
            m_cowboyReportNameInfo = new CowboyReportNameInfo(ini.GetValue(SECTION, "cowboyReportNameInfo", ""));

            // Runs after baseFontSize and baseSpaceSize are read, so the font table reflects the
            // saved values rather than the initializers.
            BuildFontSizes();
        }

        /// <summary>
        /// Writes every option to the ini file.
        /// </summary>
        public void Save()
        {
            IniFileLight ini = AppInfo.iniFile;

            // Each key here must match the key the constructor reads. A value saved under a
            // different name would come back as its default on the next start.
            ini.SetValue(SECTION, "repeatHeaderEntries", m_repeatHeaderEntries);
            ini.SetValue(SECTION, "enterIdAtSignup", m_enterIdAtSignup);
            ini.SetValue(SECTION, "enterGlobalIdAtSignup", m_enterGlobalIdAtSignup);
            ini.SetValue(SECTION, "showWarningForZeroRatings", m_showWarningForZeroRatings);
            ini.SetValue(SECTION, "useLegacyDrawSystem", m_useLegacyDrawSystem);
            ini.SetValue(SECTION, "useFarmtekTimer", m_useFarmtekTimer);
            ini.SetValue(SECTION, "timerPort", m_timerPort);
            ini.SetValue(SECTION, "useCamera", m_useCamera);
            ini.SetValue(SECTION, "cameraIp", m_cameraIp);
            ini.SetValue(SECTION, "sortParticipantsListingByLastName", m_sortParticipantsListingByLastName);
            ini.SetValue(SECTION, "searchByLastNameFirst", m_searchByLastNameFirst);
            ini.SetValue(SECTION, "penaltyHeader", m_penaltyHeader);
            ini.SetValue(SECTION, "penaltyHeeler", m_penaltyHeeler);
            ini.SetValue(SECTION, "penaltyLeg", m_penaltyLeg);
            ini.SetValue(SECTION, "baseFontSize", m_baseFontSize);
            ini.SetValue(SECTION, "baseSpaceSize", m_baseSpaceSize);
            ini.SetValue(SECTION, "teamListingTeamsPerPage", m_teamListingTeamsPerPage);
            ini.SetValue(SECTION, "timeSheetTeamsPerPage", m_timeSheetTeamsPerPage);
            ini.SetValue(SECTION, "roundPayoffsToDollar", m_roundPayoffsToDollar);
            ini.SetValue(SECTION, "roundPayoffsToFiveDollar", m_roundPayoffsToFiveDollar);
            ini.SetValue(SECTION, "checkPrintingOffsetMM", m_checkPrintingOffsetMM);
            ini.SetValue(SECTION, "timePrecisionDecimals", m_timePrecisionDecimals);
            ini.SetValue(SECTION, "showNTBeforeRoping", m_showNTBeforeRoping);
            ini.SetValue(SECTION, "showTooltipsOnVariables", m_showTooltipsOnVariables);
            ini.SetValue(SECTION, "usesEdgeNumbers", m_usesEdgeNumbers);
            ini.SetValue(SECTION, "cowboyReportNameInfo", m_cowboyReportNameInfo.asXmlString);

            // Called once, after every SetValue, so the whole [Options] section goes out together.
            ini.Save();
        }

        /// <summary>
        /// Works out the report font sizes from baseFontSize (points) and baseSpaceSize (points
        /// between sizes). With the defaults 12 and 2 they are 10, 12, 14 and 18 points.
        /// </summary>
        public void BuildFontSizes()
        {
            // Fills a new dictionary and swaps the reference only at the end. A FontSize call made
            // meanwhile sees either the whole old table or the whole new one.
            Dictionary<string, string> sizes = new Dictionary<string, string>();
            // With the defaults: 12 - 2 = 10 points, giving "\fs20". If baseSpaceSize is at least
            // baseFontSize, the difference is 0 or less, and RtfFontSize raises it to 1 point,
            // "\fs2".
            sizes["SIZE_SMALL"] = RtfFontSize(baseFontSize - baseSpaceSize);
            sizes["SIZE_NORMAL"] = RtfFontSize(baseFontSize);
            sizes["SIZE_LARGE"] = RtfFontSize(baseFontSize + baseSpaceSize);
            // The largest size is three steps up, not two: 12 + 3 * 2 = 18 points, giving "\fs36".
            sizes["SIZE_LARGEST"] = RtfFontSize(baseFontSize + 3 * baseSpaceSize);
            m_fontSizes = sizes;
        }

        /// <summary>
        /// The RTF control word that sets the named report size ("SIZE_SMALL", "SIZE_NORMAL",
        /// "SIZE_LARGE" or "SIZE_LARGEST"), e.g. "\fs24"; an unknown name gives the normal size.
        /// </summary>
        public string FontSize(string sizeName)
        {
            string s;
            // The table holds sizes from the last BuildFontSizes call, while the fallback below
            // uses the current baseFontSize. The two can differ if baseFontSize was set since
            // then.
            if (m_fontSizes.TryGetValue(sizeName, out s))
                return s;
            return RtfFontSize(baseFontSize);
        }

        /// <summary>
        /// Worked examples: 12 gives "\fs24", 10 gives "\fs20", and 0 or -3 give "\fs2".
        /// </summary>
        static string RtfFontSize(int points)
        {
            // RTF counts font sizes in half points; a size under 1 point is shown at 1.
            return "\\fs" + (Math.Max(points, 1) * 2).ToString();
        }

        public bool repeatHeaderEntries
        {
            get { return m_repeatHeaderEntries; }
            set { m_repeatHeaderEntries = value; }
        }
        public bool enterIdAtSignup
        {
            get { return m_enterIdAtSignup; }
            set { m_enterIdAtSignup = value; }
        }
        public bool enterGlobalIdAtSignup
        {
            get { return m_enterGlobalIdAtSignup; }
            set { m_enterGlobalIdAtSignup = value; }
        }
        public bool showWarningForZeroRatings
        {
            get { return m_showWarningForZeroRatings; }
            set { m_showWarningForZeroRatings = value; }
        }
        public bool useLegacyDrawSystem
        {
            get { return m_useLegacyDrawSystem; }
            set { m_useLegacyDrawSystem = value; }
        }
        /// <summary>
        /// FarmtekTimer.StartProcessing checks this only when asked to start. Turning it off while
        /// the reader runs does not stop the reader; EndProcessing does that regardless of this
        /// option.
        /// </summary>
        public bool useFarmtekTimer
        {
            get { return m_useFarmtekTimer; }
            set { m_useFarmtekTimer = value; }
        }
        /// <summary>
        /// Number of the serial port the Farmtek timer is on (1 for COM1).
        /// </summary>
        public int timerPort
        {
            // Read only when StartProcessing opens the port. A new number takes effect after
            // EndProcessing and a fresh StartProcessing.
            get { return m_timerPort; }
            set { m_timerPort = value; }
        }
        /// <summary>
        /// FarmtekTimer.HandleLine checks this on each start line ("S") it receives, so a change
        /// applies from the next start without restarting the timer reader.
        /// </summary>
        public bool useCamera
        {
            get { return m_useCamera; }
            set { m_useCamera = value; }
        }
        public string cameraIp
        {
            get { return m_cameraIp; }
            set { m_cameraIp = value; }
        }
        public bool sortParticipantsListingByLastName
        {
            get { return m_sortParticipantsListingByLastName; }
            set { m_sortParticipantsListingByLastName = value; }
        }
        public bool searchByLastNameFirst
        {
            get { return m_searchByLastNameFirst; }
            set { m_searchByLastNameFirst = value; }
        }
        /// <summary>
        /// Seconds added for the header's penalty (e.g. breaking the barrier).
        /// </summary>
        public double penaltyHeader
        {
            get { return m_penaltyHeader; }
            set { m_penaltyHeader = value; }
        }
        /// <summary>
        /// Seconds added for the heeler's penalty.
        /// </summary>
        public double penaltyHeeler
        {
            get { return m_penaltyHeeler; }
            set { m_penaltyHeeler = value; }
        }
        /// <summary>
        /// Seconds added when only one hind leg is caught.
        /// </summary>
        public double penaltyLeg
        {
            get { return m_penaltyLeg; }
            set { m_penaltyLeg = value; }
        }
        /// <summary>
        /// Setting this does not change what FontSize returns for named sizes until BuildFontSizes
        /// runs again. Only the fallback for unknown names follows it at once.
        /// </summary>
        public int baseFontSize
        {
            get { return m_baseFontSize; }
            set { m_baseFontSize = value; }
        }
        /// <summary>
        /// Points between neighbouring report sizes. Like baseFontSize, a new value reaches the
        /// font table only through BuildFontSizes.
        /// </summary>
        public int baseSpaceSize
        {
            get { return m_baseSpaceSize; }
            set { m_baseSpaceSize = value; }
        }
        /// <summary>
        /// Teams printed on each page of the team listing; 0 prints without page breaks.
        /// </summary>
        public int teamListingTeamsPerPage
        {
            get { return m_teamListingTeamsPerPage; }
            set { m_teamListingTeamsPerPage = value; }
        }
        /// <summary>
        /// Teams printed on each page of the time sheet; 0 prints without page breaks.
        /// </summary>
        public int timeSheetTeamsPerPage
        {
            get { return m_timeSheetTeamsPerPage; }
            set { m_timeSheetTeamsPerPage = value; }
        }
        public bool roundPayoffsToDollar
        {
            get { return m_roundPayoffsToDollar; }
            set { m_roundPayoffsToDollar = value; }
        }
        public bool roundPayoffsToFiveDollar
        {
            get { return m_roundPayoffsToFiveDollar; }
            set { m_roundPayoffsToFiveDollar = value; }
        }
        /// <summary>
        /// Millimetres the printed checks are moved down the page.
        /// </summary>
        public int checkPrintingOffsetMM
        {
            get { return m_checkPrintingOffsetMM; }
            set { m_checkPrintingOffsetMM = value; }
        }
        public int timePrecisionDecimals
        {
            get { return m_timePrecisionDecimals; }
            set { m_timePrecisionDecimals = value; }
        }
        public bool showNTBeforeRoping
        {
            get { return m_showNTBeforeRoping; }
            set { m_showNTBeforeRoping = value; }
        }
        public bool showTooltipsOnVariables
        {
            get { return m_showTooltipsOnVariables; }
            set { m_showTooltipsOnVariables = value; }
        }
        public bool usesEdgeNumbers
        {
            get { return m_usesEdgeNumbers; }
            set { m_usesEdgeNumbers = value; }
        }
        /// <summary>
        /// How roper names are shown on reports.
        /// </summary>
        public CowboyReportNameInfo cowboyReportNameInfo
        {
            // No setter: changes go through the returned object itself, and Save writes whatever
            // that object then holds as asXmlString.
            get { return m_cowboyReportNameInfo; }
        }
    }
}
