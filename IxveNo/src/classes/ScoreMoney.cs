/*
 * Containers for payout data: Money holds the totals for a roping, RoundPayoff holds a round's
 * payout settings with a tagged text form, and Winners hands out WinnerList tables, each starting
 * with a fixed set of Winner slots. RoundPayoff can be written with ToString and read back through
 * its string constructor. Winners grows its nested lists on demand, so callers receive stored
 * lists and fill them in place. PayoutSummary pairs a cowboy id with money won and cost.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IxveNo.classes
{
    /// <summary>
    /// Fields only; no method here computes or checks these values.
    /// </summary>
    public class Money                      // just a place to store money stuff
    {
        private double m_totalOwed;
        public double totalOwed
        {
            get { return m_totalOwed; }
            set { m_totalOwed = value; }
        }
        private double m_totalPaid;
        public double totalPaid
        {
            get { return m_totalPaid; }
            set { m_totalPaid = value; }
        }

        private double m_stockCharge;
        public double stockCharge
        {
            get { return m_stockCharge; }
            set { m_stockCharge = value; }
        }
        private double m_rounds;
        public double rounds
        {
            get { return m_rounds; }
            set { m_rounds = value; }
        }
        private double m_overallFastgo;
        public double overallFastgo
        {
            get { return m_overallFastgo; }
            set { m_overallFastgo = value; }
        }
        private double m_consolation;
        public double consolation
        {
            get { return m_consolation; }
            set { m_consolation = value; }
        }
        private double m_totalRoundPercent;
        public double totalRoundPercent
        {
            get { return m_totalRoundPercent; }
            set { m_totalRoundPercent = value; }
        }
        private double m_totalRoundDollars;
        public double totalRoundDollars
        {
            get { return m_totalRoundDollars; }
            set { m_totalRoundDollars = value; }
        }
        private double m_incentiveDollars;
        public double incentiveDollars
        {
            get { return m_incentiveDollars; }
            set { m_incentiveDollars = value; }
        }
        private double m_fastestOnTwo;
        public double fastestOnTwo
        {
            get { return m_fastestOnTwo; }
            set { m_fastestOnTwo = value; }
        }
        private double m_prizes;
        public double prizes
        {
            get { return m_prizes; }
            set { m_prizes = value; }
        }
        private double m_assoc;
        public double assoc
        {
            get { return m_assoc; }
            set { m_assoc = value; }
        }
        private double m_buyback;
        public double buyback
        {
            get { return m_buyback; }
            set { m_buyback = value; }
        }
        private double m_pot;
        public double pot
        {
            get { return m_pot; }
            set { m_pot = value; }
        }

        private int m_totalIncentiveTeams;
        public int totalIncentiveTeams
        {
            get { return m_totalIncentiveTeams; }
            set { m_totalIncentiveTeams = value; }
        }
    }

    /// <summary>
    /// Payout settings for a round: hmHoles, roundPercent, removeAverageWinners and a list with one
    /// payoff percent per position.
    /// </summary>
    public class RoundPayoff
    {
        /// <summary>
        /// Minimum length of payoffPercent after construction from a non-empty string or with no
        /// argument; a parsed list longer than this is kept whole, because padding only adds
        /// entries.
        /// </summary>
        public const int MAX_PAYOFF_HOLES = 50;

        private int m_hmHoles;
        public int hmHoles
        {
            get { return m_hmHoles; }
            set { m_hmHoles = value; }
        }
        /// <summary>
        /// Exposed read-only as a reference, so callers change entries inside the list rather than
        /// replacing it.
        /// </summary>
        private List<double> m_payoffPercent = new List<double>();
        public List<double> payoffPercent
        {
            get { return m_payoffPercent; }
        }

        private bool m_removeAverageWinners;
        public bool removeAverageWinners 
        {
            get { return m_removeAverageWinners; }
            set { m_removeAverageWinners = value; }
        }
        private double m_roundPercent;
        public double roundPercent 
        {
            get { return m_roundPercent; }
            set { m_roundPercent = value; }
        }

        public RoundPayoff()
        {
            while (m_payoffPercent.Count < MAX_PAYOFF_HOLES)
                m_payoffPercent.Add(0);
        }

        /// <summary>
        /// Reads the form written by ToString, picking up the hh, rpe, raw and ppl elements
        /// wherever they appear. A null or empty string returns before any padding, which leaves
        /// payoffPercent empty and the other fields at their defaults.
        /// </summary>
        public RoundPayoff(string fromString)
        {
            if (null == fromString || fromString.Length < 1)
                return;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            // Malformed text makes LoadXml throw out of the constructor; only the first
            // SelectSingleNode call is inside the try.
            doc.LoadXml(fromString);

            System.Xml.XmlNode node = null;

            try {
                node = doc.SelectSingleNode("//hh");
            }
            catch (Exception e) {
                Shared.StatLog("Error loading payoff: " + e.Message);
            }
            // A missing element leaves its field at the default: 0, 0 or false.
            if (null != node)
                hmHoles = Shared.Nzn(node.InnerText, 0);

            node = doc.SelectSingleNode("//rpe");
            if (null != node)
                roundPercent = Shared.STD(node.InnerText, 0);

            node = doc.SelectSingleNode("//raw");
            // Only the exact text Y sets the flag; anything else, including y, leaves it false.
            if (null != node) 
                removeAverageWinners = (node.InnerText == "Y");

            node = doc.SelectSingleNode("//ppl");
            if (node != null)
            {
                // The text is trimmed and then split on single spaces, so " 10 5 2.5" yields 10, 5
                // and 2.5; consecutive spaces produce empty items that also become entries. Split
                // never returns an empty array, so a present ppl always replaces the list.
                string[] items = node.InnerText.Trim().Split(new char[] { ' ' });
                if (null != items && items.Length > 0)
                {
                    m_payoffPercent.Clear();
                    foreach (string s in items)
                        m_payoffPercent.Add(Shared.STD(s, 0));
                }
            }

            // Pads to MAX_PAYOFF_HOLES; with three parsed values, 47 zeros follow.
            while (m_payoffPercent.Count < MAX_PAYOFF_HOLES)
                m_payoffPercent.Add(0);
        }
        /// <summary>
        /// Writes one rp element. Each percent is preceded by a space, which the parser's Trim
        /// removes; ppl carries every entry, trailing zeros included, so a default list writes 50
        /// values.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("<rp>");
            str.AppendFormat("<hh>{0}</hh>", hmHoles);
            str.AppendFormat("<rpe>{0}</rpe>", roundPercent);
            str.AppendFormat("<raw>{0}</raw>", removeAverageWinners ? "Y" : "N");
            str.Append("<ppl>");
            foreach (double p in payoffPercent)
                str.AppendFormat(" {0}", p);
            str.Append("</ppl>");

            str.Append("</rp>");

            return str.ToString();
        }
    }

    public class Winners                    // a collection of winners as computed by the money functions
    {

        /// <summary>
        /// Number of Winner slots every WinnerList starts with.
        /// </summary>
        public const int MAX_WINNERS = 52;

        /// <summary>
        /// Category codes. GetWinners(int) serves average, incentive and consolation, and returns
        /// the average list for any other code; rounds, fastest-two and overall have their own
        /// getters.
        /// </summary>
        public const int WIN_AVERAGE = 0;
        public const int WIN_ROUND = 1;
        public const int WIN_FASTESTTWO = 2;
        public const int WIN_INCENTIVE = 3;
        public const int WIN_OVERALL = 4;
        public const int WIN_CONSOLATION = 5;

        private WinnerList m_average = new WinnerList();
        private WinnerList m_consolation = new WinnerList();
        private WinnerList m_incentive = new WinnerList();
        private List<WinnerList> m_overall = new List<WinnerList>();
        /// <summary>
        /// Indexed [round][rotation] and grown lazily by GetWinners(round, rotation).
        /// </summary>
        private List<List<WinnerList>> m_roundRotation = new List<List<WinnerList>>();
        private List<WinnerList> m_fastestTwo = new List<WinnerList>();

        public WinnerList GetWinners(int whichType)
        {
            if (whichType == WIN_AVERAGE)
                return m_average;
            if (whichType == WIN_INCENTIVE)
                return m_incentive;
            if (whichType == WIN_CONSOLATION)
                return m_consolation;

            return m_average;
        }

        /// <summary>
        /// Returns the stored list for the round and rotation, first creating empty lists up to
        /// those indexes so the same object comes back on later calls. A negative rotation is
        /// treated as 0; a round outside 0..20 or a rotation above 1000 gets a new list that is not
        /// stored, so anything written to it is lost. Example: on an empty table, round 2 rotation
        /// 1 adds three round lists and then two WinnerLists to round 2.
        /// </summary>
        public WinnerList GetWinners(int round, int rotation)           // get the winners by round and rotation
        {                                                               // note that round is 0 based
            // first add some new winner lists if not defined

            if (rotation < 0)
                rotation = 0;

            // Comparing against Count - 1 also sends the last existing round into this block; the
            // growth loop then adds nothing because it starts at Count.
            if (round < 0 || round >= m_roundRotation.Count - 1)
            {
                if (round < 0 || round > 20)
                    return new WinnerList();
                for (int i = m_roundRotation.Count; i <= round; i++)
                    m_roundRotation.Add(new List<WinnerList>());
            }
            if (rotation < 0 || rotation > m_roundRotation[round].Count - 1)
            {
                if (rotation < 0 || rotation > 1000)
                    return new WinnerList();
                for (int i = m_roundRotation[round].Count; i <= rotation; i++)
                    m_roundRotation[round].Add(new WinnerList());
            }

            return m_roundRotation[round][rotation];
        }

        /// <summary>
        /// Grows the fastest-two table to lastRotation lists, then returns the one at rotation; an
        /// index outside the grown range gets an unstored list. Example: lastRotation 3 with
        /// rotation 2 returns the third stored list, while rotation 3 returns a throwaway.
        /// </summary>
        public WinnerList GetWinnersFastestTwo(int rotation, int lastRotation)
        {
            while (m_fastestTwo.Count < lastRotation)
                m_fastestTwo.Add(new WinnerList());

            if (rotation < 0 || rotation >= m_fastestTwo.Count)
                return new WinnerList();

            return m_fastestTwo[rotation];
        }

        /// <summary>
        /// Same growth and bounds rule as GetWinnersFastestTwo, applied to the overall table.
        /// </summary>
        public WinnerList GetWinnersOverall(int rotation, int lastRotation)
        {
            while (m_overall.Count < lastRotation)
                m_overall.Add(new WinnerList());

            if (rotation < 0 || rotation >= m_overall.Count)
                return new WinnerList();

            return m_overall[rotation];
        }
    }

    /// <summary>
    /// Starts with MAX_WINNERS slots; slots that were never filled keep id -1.
    /// </summary>
    public class WinnerList         
    {
        private List<Winner> m_winners = new List<Winner>(Winners.MAX_WINNERS);
        public List<Winner> winners
        {
            get { return m_winners; }
        }

        private int m_winnerCountIncludingTies;         // when counting winners, ties are not included 
        public int winnerCountIncludingTies             // this atribute is what the winner count is
        {
            get { return m_winnerCountIncludingTies; }      // including ties
            set { m_winnerCountIncludingTies = value; }
        }

        public WinnerList()
        {
            ClearAll();
        }

        /// <summary>
        /// Replaces every slot with a new Winner rather than resetting the existing ones, so
        /// references taken to old slots no longer belong to the list.
        /// </summary>
        public void ClearAll()
        {
            m_winners.Clear();

            // allocate all the winners

            for (int i = 0; i < Winners.MAX_WINNERS; i++)
                m_winners.Add(new Winner());
        }
    }

    /// <summary>
    /// One winner slot; id -1 marks it unused.
    /// </summary>
    public class Winner
    {
        private int m_id = -1;
        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private double m_time = 0;
        public double time
        {
            get { return m_time; }
            set { m_time = value; }
        }
        private int m_fromRound = 0;
        public int fromRound
        {
            get { return m_fromRound; }
            set { m_fromRound = value; }
        }


        private double m_percent = 0;       // one of these values can contain a winner's attributes, the
        public double percent               // others should contain zeros
        {
            get { return m_percent; }
            set { m_percent = value; }
        }

        private double m_dollars = 0;
        public double dollars               // used for prize money
        {
            get { return m_dollars; }
            set { m_dollars = value; }
        }

        private double m_money = 0;
        public double money
        {
            get { return m_money; }
            set { m_money = value; }
        }


        /// <summary>
        /// Restores the same values a new Winner starts with.
        /// </summary>
        public void ClearAll()
        {
            m_id = -1;
            m_time = 0;
            m_fromRound = 0;
            m_percent = 0;
            m_dollars = 0;
            m_money = 0;
        }
    }

    /// <summary>
    /// The empty constructor leaves cowboyId at -1 and both amounts at 0.
    /// </summary>
    public class PayoutSummary
    {
        public PayoutSummary(int id, double theMoney, double theCost)
        {
            cowboyId = id;
            money = theMoney;
            cost = theCost;
        }
        public PayoutSummary() { }

        public int cowboyId = -1;
        public double money = 0;
        public double cost = 0;
    }
}
