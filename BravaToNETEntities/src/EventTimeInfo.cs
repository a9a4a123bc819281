/*
 * Records one run's round time, per-role penalties, and buyback and roped flags; penalty and total
 * times are computed on read, not stored. The constructor calls the ClearAll extension, which
 * resets every settable value to zero or false.
 */
namespace BravaTo.NET.Entities
{
    public class EventTimeInfo
    {
        public EventTimeInfo()
        {
            this.ClearAll();
        }
        public double RoundTime { get; set; }
        public double PenaltyTime { get { return PenaltyHeader + PenaltyHeeler + PenaltyLeg; } }
        public double PenaltyHeader { get; set; }
        public double PenaltyHeeler { get; set; }
        public double PenaltyLeg { get; set; }
        /// <summary>
        /// Example: RoundTime 7.5 with PenaltyHeader 5 and PenaltyLeg 5 gives PenaltyTime 10 and
        /// TotalTime 17.5.
        /// </summary>
        public double TotalTime { get { return RoundTime + PenaltyTime; } }
        public bool IsBuyback { get; set; }
        public bool HasRoped { get; set; }
    }


    public static class EventTimeInfoExtensions
    {
        public static void ClearAll(this EventTimeInfo timeInfo)
        {
            timeInfo.RoundTime = 0;
            timeInfo.IsBuyback = false;
            timeInfo.HasRoped = false;
            timeInfo.PenaltyHeader = 0;
            timeInfo.PenaltyHeeler = 0;
            timeInfo.PenaltyLeg = 0;

        }
    }
}
