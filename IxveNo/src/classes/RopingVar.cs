/*
 * Holds the configuration variables for one roping event and stores them as per-event key/value
 * settings. It wraps an EventInfo, and every Setting read and write is keyed by that EventInfo's
 * id, so the event record is loaded before the variables and saved before them too. Load and Save
 * go through the same setting keys. Scalars are stored directly, and the RoundPayoff and
 * HandicapData groups are stored as their ToString text and rebuilt through their string
 * constructors. MakeCopy uses that same text round trip to give the copy its own payoff and
 * handicap objects, and ExportSettingsInXML writes a subset of the values as a flat XML fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace IxveNo.classes
{
    /// <summary>
    /// Apart from id and uniqueId, the state lives in private fields with initial values. Load
    /// passes each current value to Setting.LoadSetting as the fallback argument, so changing an
    /// initializer changes the fallback an event gets when it is first loaded.
    /// </summary>
    public class RopingVar
    {
        // wrapper class for eventInfo, to add in relevant functions, like events might have.
        private EventInfo m_eventInfo = new EventInfo();
        /// <summary>
        /// Reads and writes straight through to the wrapped EventInfo, so assigning a new eventInfo
        /// changes the id that later Load and Save calls use as the settings key.
        /// </summary>
        public int id
        {
            get { return eventInfo.id; }
            set { eventInfo.id = value; }
        }
        /// <summary>
        /// Like id, this value lives only on the wrapped EventInfo, and this class keeps no copy of
        /// its own.
        /// </summary>
        public Guid uniqueId
        {
            get { return eventInfo.uniqueId; }
            set { eventInfo.uniqueId = value; }
        }

        #region "new entry modifications"

        /// <summary>
        /// The rating floors start at 0 and the matching ceilings further down start at 20.0. Load
        /// replaces both from settings.
        /// </summary>
        private double m_minTeamRating = 0;
        private double m_minHeaderRating = 0;
        private double m_minHeelerRating = 0;
        /// <summary>
        /// Backed by m_exludeShortgoInOverallPayout, declared below. It is persisted under the key
        /// "Exclude Shortgo Overall".
        /// </summary>
        public bool excludeShortgoInOverallPayout
        {
            get { return m_exludeShortgoInOverallPayout; }
            set { m_exludeShortgoInOverallPayout = value; }
        }
        

        private int m_minTeamAge = 0;
        private int m_minRoperAge = 0;
        /// <summary>
        /// Starts at 1 rather than 0. It is exposed as nSpaceTeamsCloser and stored under "Space
        /// Teams Closer".
        /// </summary>
        private int m_nSpaceTeamCloser = 1;
        private double m_nIncentiveRating = 0;
        private bool m_useElectricEye = false;
        private bool m_payRoundHoles = false;
        private bool m_payOverallHoles = false;
        private bool m_payOverallInRotations = false;
        private bool m_exludeShortgoInOverallPayout = false;
        private bool m_payIncentiveHoles = false;
        private bool m_payFastestTwoHoles = false;
        private bool m_payConsolationHoles = false;
        private bool m_payShortRotation = false;
        private double m_totalRoundPercent = 1.0;
        private double m_prizeMoney = 100;
        private double m_incentiveMoney = 100;
        private double m_lumpSumDeduction = 0;
        private double m_lumpSumAddition = 0;
        private int m_buybackRounds = 0;
        private bool m_allowBuybacks = false;
        private bool m_maximizeFreeRunRating = false;
        private double m_buybackFee = 0;
        private double m_assocPercent = 0;
        private int m_nIncentivePaidOnRound = 0;
        private bool m_bNarrowFastestOnTwo = false;
        private bool m_lumpSumAfterStockCharge = false;
        private bool m_lumpSumAdditionAfterStockCharge = false;
        private bool m_associationFeeAfterStockCharge = false;
        private bool m_allowSamePartnerMultipleTimes = false;
        private bool m_useAgeCriteria = false;
        private bool m_buildRSS = false;
        private bool m_partOfCombineRoping = false;
        public bool lumpSumAfterStockCharge
        {
            get { return m_lumpSumAfterStockCharge; }
            set { m_lumpSumAfterStockCharge = value; }
        }
        public bool lumpSumAdditionAfterStockCharge
        {
            get { return m_lumpSumAdditionAfterStockCharge; }
            set { m_lumpSumAdditionAfterStockCharge = value; }
        }
        public bool associationFeeAfterStockCharge
        {
            get { return m_associationFeeAfterStockCharge; }
            set { m_associationFeeAfterStockCharge = value; }
        }
        public string softwareFeePaidBy
        {
            get { return m_softwareFeePaidBy; }
            set { m_softwareFeePaidBy = value; }
        }
        /// <summary>
        /// Starts as "both". It is read and written as a plain string under "Software Fee Paid By",
        /// and its value is not checked against any fixed set.
        /// </summary>
        private string m_softwareFeePaidBy = "both";


        #region "Getters and setters"
        /// <summary>
        /// Replacing the wrapped EventInfo also changes what id and uniqueId return, because both
        /// properties read through it.
        /// </summary>
        public EventInfo eventInfo
        {
            get { return m_eventInfo; }
            set { m_eventInfo = value; }
        }

        public int hmRounds
        {
            get { return m_hmRounds; }
            set { m_hmRounds = value; }
        }
        public int maxEntries
        {
            get { return m_maxEntries; }
            set { m_maxEntries = value; }
        }
        public int spacing
        {
            get { return m_spacing; }
            set { m_spacing = value; }
        }
        public double maxTeamRating
        {
            get { return m_maxTeamRating; }
            set { m_maxTeamRating = value; }
        }
        public double maxHeaderRating
        {
            get { return m_maxHeaderRating; }
            set { m_maxHeaderRating = value; }
        }
        public double maxHeelerRating
        {
            get { return m_maxHeelerRating; }
            set { m_maxHeelerRating = value; }
        }
        public double minHeaderRating
        {
            get { return m_minHeaderRating; }
            set { m_minHeaderRating = value; }
        }
        public double minHeelerRating
        {
            get { return m_minHeelerRating; }
            set { m_minHeelerRating = value; }
        }
        public int maxTeamAge
        {
            get { return m_maxTeamAge; }
            set { m_maxTeamAge = value; }
        }
        public int minTeamAge
        {
            get { return m_minTeamAge; }
            set { m_minTeamAge = value; }
        }
        public int maxRoperAge
        {
            get { return m_maxRoperAge; }
            set { m_maxRoperAge = value; }
        }
        public int minRoperAge
        {
            get { return m_minRoperAge; }
            set { m_minRoperAge = value; }
        }
        public string gender
        {
            get { return m_gender; }
            set { m_gender = value; }
        }
        public double minTeamRating
        {
            get { return m_minTeamRating; }
            set { m_minTeamRating = value; }
        }
        public int cnDrawsFromPick
        {
            get { return m_cnDrawsFromPick; }
            set { m_cnDrawsFromPick = value; }
        }
        public int nSpaceTeamsCloser
        {
            get { return m_nSpaceTeamCloser; }
            set { m_nSpaceTeamCloser = value; }
        }
        public double nIncentiveRating
        {
            get { return m_nIncentiveRating; }
            set { m_nIncentiveRating = value; }
        }
        public bool useElectricEye
        {
            get { return m_useElectricEye; }
            set { m_useElectricEye = value; }
        }
        public double stockChargePercent
        {
            get { return m_stockChargePercent; }
            set { m_stockChargePercent = value; }
        }
        public double entryFee
        {
            get { return m_entryFee; }
            set { m_entryFee = value; }
        }
        /// <summary>
        /// Stored on the average RoundPayoff rather than in a field of its own. When Load or
        /// MakeCopy assigns a new average, this value is replaced along with it.
        /// </summary>
        public int holesPaid
        {
            get { return m_average.hmHoles; }
            set { m_average.hmHoles = value; }
        }
        /// <summary>
        /// Returns the average payoff's own list, not a copy, so edits made by callers change
        /// average directly. There is no setter.
        /// </summary>
        public List<double> payoff
        {
            get { return m_average.payoffPercent; }
        }
        public bool payRoundHoles
        {
            get { return m_payRoundHoles; }
            set { m_payRoundHoles = value; }
        }
        public bool payOverallHoles
        {
            get { return m_payOverallHoles; }
            set { m_payOverallHoles = value; }
        }
        public bool payOverallInRotations
        {
            get { return m_payOverallInRotations; }
            set { m_payOverallInRotations = value; }
        }
        public bool payIncentiveHoles
        {
            get { return m_payIncentiveHoles; }
            set { m_payIncentiveHoles = value; }
        }
        public bool payFastestTwoHoles
        {
            get { return m_payFastestTwoHoles; }
            set { m_payFastestTwoHoles = value; }
        }
        public bool payConsolationHoles
        {
            get { return m_payConsolationHoles; }
            set { m_payConsolationHoles = value; }
        }
        public bool payShortRotation
        {
            get { return m_payShortRotation; }
            set { m_payShortRotation = value; }
        }
        public double totalRoundPercent
        {
            get { return m_totalRoundPercent; }
            set { m_totalRoundPercent = value; }
        }
        public double prizeMoney
        {
            get { return m_prizeMoney; }
            set { m_prizeMoney = value; }
        }
        public double incentiveMoney
        {
            get { return m_incentiveMoney; }
            set { m_incentiveMoney = value; }
        }
        public double lumpSumDeduction
        {
            get { return m_lumpSumDeduction; }
            set { m_lumpSumDeduction = value; }
        }
        public double lumpSumAddition
        {
            get { return m_lumpSumAddition; }
            set { m_lumpSumAddition = value; }
        }
        public int buybackRounds
        {
            get { return m_buybackRounds; }
            set { m_buybackRounds = value; }
        }
        public bool allowBuybacks
        {
            get { return m_allowBuybacks; }
            set { m_allowBuybacks = value; }
        }
        public bool maximizeFreeRunRating
        {
            get { return m_maximizeFreeRunRating; }
            set { m_maximizeFreeRunRating = value; }
        }
        public bool allowSamePartnerMultipleTimes
        {
            get { return m_allowSamePartnerMultipleTimes; }
            set { m_allowSamePartnerMultipleTimes = value; }
        }
        public bool useAgeCriteria
        {
            get { return m_useAgeCriteria; }
            set { m_useAgeCriteria = value; }
        }
        public bool buildRSS
        {
            get { return m_buildRSS; }
            set { m_buildRSS = value; }
        }
        public bool partOfCombineRoping
        {
            get { return m_partOfCombineRoping; }
            set { m_partOfCombineRoping = value; }
        }
        public double buybackFee
        {
            get { return m_buybackFee; }
            set { m_buybackFee = value; }
        }
        public double assocPercent
        {
            get { return m_assocPercent; }
            set { m_assocPercent = value; }
        }
        public int nIncentivePaidOnRound
        {
            get { return m_nIncentivePaidOnRound; }
            set { m_nIncentivePaidOnRound = value; }
        }
        /// <summary>
        /// When consolation holes are paid, the stored value is ignored and the getter returns one
        /// less than the round count: hmRounds 3 gives 2. Otherwise the getter returns
        /// m_progressiveAfter as it was set. The setter always writes the stored field.
        /// </summary>
        public int progressiveAfter
        {
            get { if (payConsolationHoles) return hmRounds-1; return m_progressiveAfter; }
            set { m_progressiveAfter = value; }
        }
        /// <summary>
        /// Always returns the stored value and bypasses the consolation rule above. Save and
        /// MakeCopy use the stored value, so the derived number is never written back in place of
        /// what was set.
        /// </summary>
        public int progressiveAfterRaw
        {
            get { return m_progressiveAfter; }
        }
        public double finalTeams
        {
            get { return m_finalTeams; }
            set { m_finalTeams = value; }
        }
        public int finalRoundOrder
        {
            get { return m_finalRoundOrder; }
            set { m_finalRoundOrder = value; }
        }
        public bool bNarrowFastestOnTwo
        {
            get { return m_bNarrowFastestOnTwo; }
            set { m_bNarrowFastestOnTwo = value; }
        }
        public HandicapData aveHandicap
        {
            get { return m_aveHandicap; }
            set { m_aveHandicap = value; }
        }
        /// <summary>
        /// Callers cannot replace the list itself, only fill or edit it. Load and Save pad it to at
        /// least hmRounds + 1 entries.
        /// </summary>
        public List<RoundPayoff> rp
        {
            get { return m_rp; }
        }
        /// <summary>
        /// Assigning here also replaces the values of holesPaid and payoff, because both read
        /// through this object.
        /// </summary>
        public RoundPayoff average
        {
            get { return m_average; }
            set { m_average = value; }
        }
        public RoundPayoff consolation
        {
            get { return m_consolation; }
            set { m_consolation = value; }
        }
        public RoundPayoff overall
        {
            get { return m_overall; }
            set { m_overall = value; }
        }
        public RoundPayoff incentive
        {
            get { return m_incentive; }
            set { m_incentive = value; }
        }
        public RoundPayoff fastestTwo
        {
            get { return m_fastestTwo; }
            set { m_fastestTwo = value; }
        }
        #endregion

        /// <summary>
        /// These are the initial values for rounds, limits, fees and ordering. Each one is what
        /// Load passes as the fallback for its key on an object that has not been loaded before.
        /// </summary>
        private int m_hmRounds = 3;
        private int m_maxEntries = 3;
        private int m_spacing = 6;
        private double m_maxTeamRating = 20.0;
        private double m_maxHeaderRating = 20.0;
        private double m_maxHeelerRating = 20.0;
        private int m_maxTeamAge = 200;
        private int m_maxRoperAge = 120;
        private string m_gender = GENDER_IGNORE;
        private int m_cnDrawsFromPick = 3;
        private double m_stockChargePercent = 33.33;
        private double m_entryFee = 15.00;
        private int m_progressiveAfter = 1;
        private double m_finalTeams = 100;
        /// <summary>
        /// Starts as FINAL_ORDER_SLOWEST_FIRST, which is 1. The value is persisted under the key
        /// "Final Slowest First" even though it can hold any of the three order values.
        /// </summary>
        private int m_finalRoundOrder = FINAL_ORDER_SLOWEST_FIRST;
        private HandicapData m_aveHandicap = new HandicapData();



        /// <summary>
        /// Per-round payoffs. Load and Save pad this list so it has one entry more than hmRounds,
        /// so hmRounds 3 gives at least four entries.
        /// </summary>
        private List<RoundPayoff> m_rp = new List<RoundPayoff>();

        /// <summary>
        /// Five separate payoff groups, each persisted under its own key as its ToString text.
        /// </summary>
        private RoundPayoff m_average = new RoundPayoff();
        private RoundPayoff m_overall = new RoundPayoff();
        private RoundPayoff m_incentive = new RoundPayoff();
        private RoundPayoff m_fastestTwo = new RoundPayoff();
        private RoundPayoff m_consolation = new RoundPayoff();
        /// <summary>
        /// Values for finalRoundOrder. Because they are static fields rather than const, they
        /// cannot be used as case labels in a switch.
        /// </summary>
        public static int FINAL_ORDER_SLOWEST_FIRST = 1;
        public static int FINAL_ORDER_FASTEST_FIRST = 0;
        public static int FINAL_ORDER_TEAM_ORDER = -1;


        /// <summary>
        /// String values for gender, which is stored as text. m_gender starts as GENDER_IGNORE.
        /// </summary>
        public static string GENDER_IGNORE = "none";
        public static string GENDER_MALE_ONLY = "male";
        public static string GENDER_FEMALE_ONLY = "female";
        public static string GENDER_MIXED = "mixed";

        #endregion

        #region "constructors"
        /// <summary>
        /// Runs SetDefaults so a fresh object pays three holes. No settings are read.
        /// </summary>
        public RopingVar()
        {
            SetDefaults();
        }
        /// <summary>
        /// SetDefaults runs before Load so that the paid-hole value of 3 is already in place when
        /// Load passes the current values as fallbacks.
        /// </summary>
        public RopingVar(int eventId)
        {
            SetDefaults();
            Load(eventId);
        }
        #endregion

        /// <summary>
        /// Sets the paid-hole count on the average payoff. This is the value holesPaid reads and
        /// the fallback Load passes for "Holes Paid".
        /// </summary>
        private void SetDefaults()
        {
            average.hmHoles = 3;
        }


        #region load and save routines 

        /// <summary>
        /// Loads the event record, then each variable from settings keyed by this.id, passing the
        /// current value as the fallback. All steps share one try block: an exception is traced and
        /// stops the remaining steps, so values loaded earlier stay loaded and later ones stay
        /// unchanged. The method returns true whether or not loading finished.
        /// </summary>
        public bool Load(int eventId)
        {
            Trace.WriteLine("EventInfo load");
            // get the general information about the scoreboard
            try {
                // This must come first, because every setting below is keyed by this.id, which
                // reads the id held in eventInfo.
                eventInfo.Load(eventId);

                #region Get Variables

                Trace.WriteLine("Starting to load variables");

                // now start with the tope rope information
                stockChargePercent = Setting.LoadSetting(this.id, "Stock Charge", this.stockChargePercent);
                // hmRounds is read here, and the padding of rp at the end of Load depends on it.
                hmRounds = Setting.LoadSetting(this.id, "How Many Rounds", this.hmRounds);
                this.maxEntries = Setting.LoadSetting(this.id, "Max Entries", this.maxEntries);
                this.spacing = Setting.LoadSetting(this.id, "Minimum Spacing", this.spacing);
                this.maxTeamRating = Setting.LoadSetting(this.id, "Max Rating", this.maxTeamRating);
                this.maxHeaderRating = Setting.LoadSetting(this.id, "Max Header Rating", this.maxHeaderRating);
                this.maxHeelerRating = Setting.LoadSetting(this.id, "Max Heeler Rating", this.maxHeelerRating);
                this.minHeaderRating = Setting.LoadSetting(this.id, "Min Header Rating", this.minHeaderRating);
                this.minHeelerRating = Setting.LoadSetting(this.id, "Min Heeler Rating", this.minHeelerRating);
                this.maxTeamAge = Setting.LoadSetting(this.id, "Max Team Age", this.maxTeamAge);
                this.minTeamAge = Setting.LoadSetting(this.id, "Min Team Age", this.minTeamAge);
                this.maxRoperAge = Setting.LoadSetting(this.id, "Max Roper Age", this.maxRoperAge);
                this.minRoperAge = Setting.LoadSetting(this.id, "Min Roper Age", this.minRoperAge);
                this.gender = Setting.LoadSetting(this.id, "Gender", this.gender);
                this.entryFee = Setting.LoadSetting(this.id, "Entry Fee", this.entryFee);
                // This writes into the current average object. The Average Payoffs step further
                // down replaces that object, after which holesPaid reports whatever count the
                // decoded payoff carries.
                this.holesPaid =  Setting.LoadSetting(this.id, "Holes Paid", this.holesPaid);
                this.payRoundHoles = Setting.LoadSetting(this.id, "Pay Round Holes", this.payRoundHoles);
                this.payOverallHoles = Setting.LoadSetting(this.id, "Pay Overall Holes", this.payOverallHoles);
                this.payOverallInRotations = Setting.LoadSetting(this.id, "Pay Overall In Rotations", this.payOverallInRotations);
                this.excludeShortgoInOverallPayout = Setting.LoadSetting(this.id, "Exclude Shortgo Overall", this.excludeShortgoInOverallPayout);
                this.payIncentiveHoles = Setting.LoadSetting(this.id, "Pay Incentive Holes", this.payIncentiveHoles);
                this.payFastestTwoHoles = Setting.LoadSetting(this.id, "Pay Fastest Two Holes", this.payFastestTwoHoles);
                // Loaded before Progressive After, so the getter used there already sees this
                // value.
                this.payConsolationHoles = Setting.LoadSetting(this.id, "Pay Consolation Holes", this.payConsolationHoles);
                this.totalRoundPercent = Setting.LoadSetting(this.id, "Total Round Percent", this.totalRoundPercent);
                this.payShortRotation = Setting.LoadSetting(this.id, "Pay Short Rotation", this.payShortRotation);
                this.prizeMoney = Setting.LoadSetting(this.id, "Prize Money", this.prizeMoney);
                this.assocPercent = Setting.LoadSetting(this.id, "Association Percent", this.assocPercent);
                this.buybackFee = Setting.LoadSetting(this.id, "Buyback Fee", this.buybackFee);
                // The fallback comes from the progressiveAfter getter, and both
                // payConsolationHoles and hmRounds are already loaded above. With consolation
                // holes on, the fallback passed here is hmRounds - 1, and the setter stores the
                // result in the stored field.
                this.progressiveAfter = Setting.LoadSetting(this.id, "Progressive After", this.progressiveAfter);
                finalTeams = Setting.LoadSetting(this.id, "Final Teams", this.finalTeams);
                nIncentivePaidOnRound = Setting.LoadSetting(this.id, "Incentive Paid On Round", this.nIncentivePaidOnRound);
                lumpSumDeduction = Setting.LoadSetting(this.id, "Lump Sum Deduction", this.lumpSumDeduction);
                lumpSumAddition = Setting.LoadSetting(this.id, "Lump Sum Addition", this.lumpSumAddition);
                finalRoundOrder = Setting.LoadSetting(this.id, "Final Slowest First", this.finalRoundOrder);
                minTeamRating = Setting.LoadSetting(this.id, "Min Team Rating", minTeamRating);
                allowBuybacks = Setting.LoadSetting(this.id, "Allow Buybacks", this.allowBuybacks);
                maximizeFreeRunRating = Setting.LoadSetting(this.id, "Maximize Free Run Rating", this.maximizeFreeRunRating);
                allowSamePartnerMultipleTimes = Setting.LoadSetting(this.id, "Allow Same Partner Mult", this.allowSamePartnerMultipleTimes);
                useAgeCriteria = Setting.LoadSetting(this.id, "Use Age Criteria", this.useAgeCriteria);
                buildRSS = Setting.LoadSetting(this.id, "Build RSS", this.buildRSS);
                partOfCombineRoping = Setting.LoadSetting(this.id, "Part of Combine", this.partOfCombineRoping);
                cnDrawsFromPick = Setting.LoadSetting(this.id, "Draws From Pick", this.cnDrawsFromPick);
                buybackRounds = Setting.LoadSetting(this.id, "Buyback Rounds", buybackRounds);
                bNarrowFastestOnTwo = Setting.LoadSetting(this.id, "Narrow Fastest On Two", bNarrowFastestOnTwo);
                nSpaceTeamsCloser   = Setting.LoadSetting(this.id, "Space Teams Closer", nSpaceTeamsCloser);
                nIncentiveRating = Setting.LoadSetting(this.id, "Max Incentive Rating", nIncentiveRating);
                lumpSumAfterStockCharge = Setting.LoadSetting(this.id, "Lump Sum After Stock Charge", lumpSumAfterStockCharge);
                lumpSumAdditionAfterStockCharge = Setting.LoadSetting(this.id, "Lump Sum Add After Stock", lumpSumAdditionAfterStockCharge);
                associationFeeAfterStockCharge = Setting.LoadSetting(this.id, "Assoc Fee After Stock Charge", associationFeeAfterStockCharge);

                softwareFeePaidBy = Setting.LoadSetting(this.id, "Software Fee Paid By", softwareFeePaidBy);
                Trace.WriteLine("About to load handicap");


                // The handicap's current text is used as the fallback. If ToString throws, the
                // exception is only traced and an empty string is used instead, so a failing
                // handicap does not stop the rest of Load.
                string suHandicap = "";
                try
                {
                    suHandicap = aveHandicap.ToString();
                }
                catch(Exception x)
                {
                    Trace.WriteLine(x.Message);
                }

                // Builds a new HandicapData from the loaded text, replacing the existing object
                // rather than updating it.
                aveHandicap = new HandicapData(Setting.LoadSetting(this.id, "Average Handicap", suHandicap));

                Trace.WriteLine("Done loading handicap");


                // Each group is rebuilt from its stored text, with its current ToString as the
                // fallback. New objects replace the old ones, so references held elsewhere to the
                // previous objects no longer follow this event.
                average = new RoundPayoff(Setting.LoadSetting(this.id, "Average Payoffs", average.ToString()));
                consolation = new RoundPayoff(Setting.LoadSetting(this.id, "Consolation Payoffs", consolation.ToString()));
                // Round payoffs form a list, so they go through the Setting list encoder and
                // decoder. The existing rp list is passed in as the target because the rp property
                // has no setter.
                Setting.DecodeRoundPayoffList(Setting.LoadSetting(this.id, "Round Payoffs", Setting.EncodeRoundPayoffList(rp)), rp);
                overall = new RoundPayoff(Setting.LoadSetting(this.id, "Overall Payoffs", overall.ToString()));
                incentive = new RoundPayoff(Setting.LoadSetting(this.id, "Incentive Payoffs", incentive.ToString()));
                fastestTwo = new RoundPayoff(Setting.LoadSetting(this.id, "Fastest On Two Payoffs", fastestTwo.ToString()));
                #endregion

                Trace.WriteLine("Loading round data");
                // Pads with empty payoffs until there are hmRounds + 1 entries: with hmRounds 3
                // and two decoded entries, two are added, giving four. A list that is already
                // longer is not trimmed.
                while (rp.Count <= hmRounds)
                    rp.Add(new RoundPayoff());

                Trace.WriteLine("Done Loading round data");


            }
            catch(Exception x)
            {
                // The failure is traced and swallowed, and callers cannot detect it from the
                // return value.
                Trace.WriteLine("Loading variables failed.");
                Trace.WriteLine(x.Message);
            }
            return true;
        }

        /// <summary>
        /// Writes the event record, then each variable that Load reads, under the same keys and the
        /// same id. It always returns true, and exceptions from any step are not caught here.
        /// </summary>
        public bool Save()
        {
            // Saved before the variables, which are keyed by its id.
            eventInfo.Save();

            #region Save to Settings

            // now start with the tope rope information
            Setting.SaveSetting(this.id, "Stock Charge", this.stockChargePercent);
            Setting.SaveSetting(this.id, "How Many Rounds", this.hmRounds);
            Setting.SaveSetting(this.id, "Max Entries", this.maxEntries);
            Setting.SaveSetting(this.id, "Minimum Spacing", this.spacing);
            Setting.SaveSetting(this.id, "Max Rating", this.maxTeamRating);
            Setting.SaveSetting(this.id, "Max Header Rating", this.maxHeaderRating);
            Setting.SaveSetting(this.id, "Max Heeler Rating", this.maxHeelerRating);
            Setting.SaveSetting(this.id, "Min Header Rating", this.minHeaderRating);
            Setting.SaveSetting(this.id, "Min Heeler Rating", this.minHeelerRating);
            Setting.SaveSetting(this.id, "Max Team Age", this.maxTeamAge);
            Setting.SaveSetting(this.id, "Min Team Age", this.minTeamAge);
            Setting.SaveSetting(this.id, "Max Roper Age", this.maxRoperAge);
            Setting.SaveSetting(this.id, "Min Roper Age", this.minRoperAge);
            Setting.SaveSetting(this.id, "Gender", this.gender);
            Setting.SaveSetting(this.id, "Entry Fee", this.entryFee);
            Setting.SaveSetting(this.id, "Holes Paid", this.holesPaid);
            Setting.SaveSetting(this.id, "Pay Round Holes", this.payRoundHoles);
            Setting.SaveSetting(this.id, "Pay Overall Holes", this.payOverallHoles);
            Setting.SaveSetting(this.id, "Pay Overall In Rotations", this.payOverallInRotations);
            Setting.SaveSetting(this.id, "Exclude Shortgo Overall", this.excludeShortgoInOverallPayout);
            Setting.SaveSetting(this.id, "Pay Incentive Holes", this.payIncentiveHoles);
            Setting.SaveSetting(this.id, "Pay Fastest Two Holes", this.payFastestTwoHoles);
            Setting.SaveSetting(this.id, "Pay Consolation Holes", this.payConsolationHoles);

            Setting.SaveSetting(this.id, "Total Round Percent", this.totalRoundPercent);
            Setting.SaveSetting(this.id, "Pay Short Rotation", this.payShortRotation);
            Setting.SaveSetting(this.id, "Prize Money", this.prizeMoney);
            Setting.SaveSetting(this.id, "Association Percent", this.assocPercent);
            Setting.SaveSetting(this.id, "Buyback Fee", this.buybackFee);
            
            // Writes the stored value rather than the getter's result, so the hmRounds - 1
            // substitution for consolation holes is not persisted by Save.
            Setting.SaveSetting(this.id, "Progressive After", this.progressiveAfterRaw);
            Setting.SaveSetting(this.id, "Final Teams", finalTeams);
            Setting.SaveSetting(this.id, "Incentive Paid On Round", nIncentivePaidOnRound);
            Setting.SaveSetting(this.id, "Lump Sum Deduction", lumpSumDeduction);
            Setting.SaveSetting(this.id, "Lump Sum Addition", lumpSumAddition);
            Setting.SaveSetting(this.id, "Final Slowest First", finalRoundOrder);
            Setting.SaveSetting(this.id, "Min Team Rating", minTeamRating);
            Setting.SaveSetting(this.id, "Allow Buybacks", this.allowBuybacks);
            Setting.SaveSetting(this.id, "Maximize Free Run Rating", this.maximizeFreeRunRating);
            Setting.SaveSetting(this.id, "Allow Same Partner Mult", this.allowSamePartnerMultipleTimes);
            Setting.SaveSetting(this.id, "Use Age Criteria", this.useAgeCriteria);
            Setting.SaveSetting(this.id, "Build RSS", this.buildRSS);
            Setting.SaveSetting(this.id, "Part of Combine", this.partOfCombineRoping);
            Setting.SaveSetting(this.id, "Draws From Pick", this.cnDrawsFromPick);
            Setting.SaveSetting(this.id, "Buyback Rounds", buybackRounds);
            Setting.SaveSetting(this.id, "Narrow Fastest On Two", bNarrowFastestOnTwo);
            Setting.SaveSetting(this.id, "Space Teams Closer", nSpaceTeamsCloser);
            Setting.SaveSetting(this.id, "Max Incentive Rating", nIncentiveRating);
            Setting.SaveSetting(this.id, "Software Fee Paid By", softwareFeePaidBy);
            Setting.SaveSetting(this.id, "Lump Sum After Stock Charge", lumpSumAfterStockCharge);
            Setting.SaveSetting(this.id, "Lump Sum Add After Stock", lumpSumAdditionAfterStockCharge);
            Setting.SaveSetting(this.id, "Assoc Fee After Stock Charge", associationFeeAfterStockCharge);

            // Composite values are stored as their ToString text, which is the form their string
            // constructors accept in Load and MakeCopy.
            Setting.SaveSetting(this.id, "Average Handicap", aveHandicap.ToString());
            Setting.SaveSetting(this.id, "Average Payoffs", average.ToString());
            Setting.SaveSetting(this.id, "Consolation Payoffs", consolation.ToString());
            // Encoded before the padding below, so empty entries added by this call are not part
            // of what was just saved.
            Setting.SaveSetting(this.id, "Round Payoffs", Setting.EncodeRoundPayoffList(rp));
            Setting.SaveSetting(this.id, "Overall Payoffs", overall.ToString());
            Setting.SaveSetting(this.id, "Incentive Payoffs", incentive.ToString());
            Setting.SaveSetting(this.id, "Fastest On Two Payoffs", fastestTwo.ToString());
            #endregion

            // The same padding as in Load, which keeps rp at least hmRounds + 1 long if hmRounds
            // was raised since the last load.
            while (rp.Count <= hmRounds)
                rp.Add(new RoundPayoff());

            // Called only after every setting has been written.
            BackgroundProcessing.UpdateVariablesStamp();
            return true;
        }

        /// <summary>
        /// Builds a flat settings fragment from a subset of the variables. An exception inside the
        /// try block stops any further elements but is swallowed, and the closing tag is still
        /// appended, so the result is always a closed settings element that may hold only some
        /// values.
        /// </summary>
        public string ExportSettingsInXML()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<settings>");
            {
                try
                {
                    sb.AppendFormat("<rounds>{0}</rounds>", hmRounds);
                    sb.AppendFormat("<maxteamrating>{0}</maxteamrating>", Shared.TRS(maxTeamRating));
                    sb.AppendFormat("<minteamrating>{0}</minteamrating>", Shared.TRS(minTeamRating));
                    sb.AppendFormat("<maxheaderrating>{0}</maxheaderrating>", Shared.TRS(maxHeaderRating));
                    sb.AppendFormat("<maxheelerrating>{0}</maxheelerrating>", Shared.TRS(maxHeelerRating));
                    sb.AppendFormat("<minheaderrating>{0}</minheaderrating>", Shared.TRS(minHeaderRating));
                    sb.AppendFormat("<minheelerrating>{0}</minheelerrating>", Shared.TRS(minHeelerRating));
                    sb.AppendFormat("<maxteamage>{0}</maxteamage>", maxTeamAge);
                    sb.AppendFormat("<minteamage>{0}</minteamage>", minTeamAge);
                    sb.AppendFormat("<maxroperage>{0}</maxroperage>", maxRoperAge);
                    sb.AppendFormat("<minroperage>{0}</minroperage>", minRoperAge);
                    sb.AppendFormat("<gender>{0}</gender>", gender);
                    // Reads maxIncentiveRating from eventInfo, not the nIncentiveRating held on
                    // this object.
                    sb.AppendFormat("<incentiverating>{0}</incentiverating>", Shared.TRS(eventInfo.maxIncentiveRating));
                    sb.AppendFormat("<stockchargepercent>{0}</stockchargepercent>", Shared.DTS(stockChargePercent));
                    sb.AppendFormat("<entryfee>{0}</entryfee>", Shared.DTS(entryFee));
                    sb.AppendFormat("<prizemoney>{0}</prizemoney>", Shared.DTS(prizeMoney));
                    sb.AppendFormat("<incentivemoney>{0}</incentivemoney>", Shared.DTS(incentiveMoney));
                    sb.AppendFormat("<lumpsumaddition>{0}</lumpsumaddition>", Shared.DTS(lumpSumAddition));
                    sb.AppendFormat("<lumpsumdeducation>{0}</lumpsumdeducation>", Shared.DTS(lumpSumDeduction));
                    // Booleans are written as T or F here, while useHandicap below is written as 1
                    // or 0.
                    sb.AppendFormat("<lumpsumafterstockcharge>{0}</lumpsumafterstockcharge>", lumpSumAfterStockCharge?"T":"F");
                    sb.AppendFormat("<lumpsumadditionafterstockcharge>{0}</lumpsumadditionafterstockcharge>", lumpSumAdditionAfterStockCharge?"T":"F");
                    sb.AppendFormat("<assocfeeafterstockcharge>{0}</assocfeeafterstockcharge>", associationFeeAfterStockCharge?"T":"F");
                    sb.AppendFormat("<assocpercent>{0}</assocpercent>", Shared.DTS(assocPercent));
                    // Uses the progressiveAfter getter, so the exported value is hmRounds - 1 when
                    // consolation holes are paid. This differs from Save, which stores the stored
                    // value.
                    sb.AppendFormat("<progressiveafter>{0}</progressiveafter>", progressiveAfter);

                    sb.AppendFormat("<usehandicaps>{0}</usehandicaps>", aveHandicap.useHandicap?"1":"0");
                    sb.AppendFormat("<handicapdata>{0}</handicapdata>", aveHandicap.ToString() );
                }
                catch { }
            }
            sb.AppendFormat("</settings>");
            return sb.ToString();
        }

        #endregion


        /// <summary>
        /// Returns an independent copy. Scalars are copied from the backing fields, payoff and
        /// handicap objects are rebuilt from their ToString text so the copy holds new objects, and
        /// eventInfo is copied through its own MakeCopy. Nothing is read from or written to
        /// settings.
        /// </summary>
        public RopingVar MakeCopy()
        {
            // The parameterless constructor only runs SetDefaults. Its default average, and the
            // paid-hole count it carries, are replaced below.
            RopingVar rv = new RopingVar();

            rv.hmRounds = this.m_hmRounds;
            rv.maxEntries = this.m_maxEntries;
            rv.spacing = this.m_spacing;
            rv.maxTeamRating = this.m_maxTeamRating;
            rv.minTeamRating = this.m_minTeamRating;
            rv.maxHeaderRating = this.m_maxHeaderRating;
            rv.maxHeelerRating = this.m_maxHeelerRating;
            rv.minHeaderRating = this.m_minHeaderRating;
            rv.minHeelerRating = this.m_minHeelerRating;
            rv.maxTeamAge = this.m_maxTeamAge;
            rv.minTeamAge = this.m_minTeamAge;
            rv.maxRoperAge = this.m_maxRoperAge;
            rv.minRoperAge = this.m_minRoperAge;
            rv.gender = this.m_gender;
            rv.cnDrawsFromPick = this.m_cnDrawsFromPick;
            rv.nSpaceTeamsCloser = this.m_nSpaceTeamCloser;
            rv.nIncentiveRating = this.m_nIncentiveRating;
            rv.useElectricEye = this.m_useElectricEye;
            rv.stockChargePercent = this.m_stockChargePercent;
            rv.entryFee = this.m_entryFee;
            rv.payRoundHoles = this.m_payRoundHoles;
            rv.payOverallHoles = this.m_payOverallHoles;
            rv.payOverallInRotations = this.m_payOverallInRotations;
            rv.excludeShortgoInOverallPayout = this.m_exludeShortgoInOverallPayout;
            rv.payIncentiveHoles = this.m_payIncentiveHoles;
            rv.payFastestTwoHoles = this.m_payFastestTwoHoles;
            rv.payConsolationHoles = this.m_payConsolationHoles;
            rv.payShortRotation = this.m_payShortRotation;
            rv.totalRoundPercent = this.m_totalRoundPercent;
            rv.prizeMoney = this.m_prizeMoney;
            rv.incentiveMoney = this.m_incentiveMoney;
            rv.lumpSumDeduction = this.m_lumpSumDeduction;
            rv.lumpSumAddition = this.m_lumpSumAddition;
            rv.buybackRounds = this.m_buybackRounds;
            rv.allowBuybacks = this.m_allowBuybacks;
            rv.maximizeFreeRunRating = this.m_maximizeFreeRunRating;
            rv.buybackFee = this.m_buybackFee;
            rv.assocPercent = this.m_assocPercent;
            rv.nIncentivePaidOnRound = this.m_nIncentivePaidOnRound;
            // Copies the stored field, so the copy keeps the value that was set and still applies
            // the consolation rule in its own getter.
            rv.progressiveAfter = this.m_progressiveAfter;
            rv.finalTeams = this.m_finalTeams;
            rv.finalRoundOrder = this.m_finalRoundOrder;
            rv.bNarrowFastestOnTwo = this.m_bNarrowFastestOnTwo;
            rv.lumpSumAfterStockCharge = this.m_lumpSumAfterStockCharge;
            rv.lumpSumAdditionAfterStockCharge = this.m_lumpSumAdditionAfterStockCharge;
            rv.associationFeeAfterStockCharge = this.m_associationFeeAfterStockCharge;
            rv.softwareFeePaidBy = this.m_softwareFeePaidBy;
            rv.allowSamePartnerMultipleTimes = this.m_allowSamePartnerMultipleTimes;
            rv.useAgeCriteria = this.m_useAgeCriteria;
            rv.buildRSS = this.m_buildRSS;
            rv.m_partOfCombineRoping = this.m_partOfCombineRoping;
            

            // The ToString and string-constructor round trip gives each payoff group a new object.
            // holesPaid on the copy follows from the copied average.
            rv.average = new RoundPayoff(average.ToString());
            rv.overall = new RoundPayoff(overall.ToString());
            rv.incentive = new RoundPayoff(incentive.ToString());
            rv.fastestTwo = new RoundPayoff(fastestTwo.ToString());
            rv.consolation = new RoundPayoff(consolation.ToString());
            rv.aveHandicap = new HandicapData(aveHandicap.ToString());
            // Replaces the copy's empty default list with a new one sized to the source. Entries
            // are cloned one by one, so their count and order match this object's rp, padding
            // included.
            rv.m_rp = new List<RoundPayoff>(rp.Count);
            foreach (RoundPayoff roundPayoff in this.rp)
            {
                rv.rp.Add(new RoundPayoff(roundPayoff.ToString()));
            }
            // Copied last. The copy's id and uniqueId come from this EventInfo copy.
            rv.eventInfo = eventInfo.MakeCopy();
            
            return rv;
            

        }


    }
}
