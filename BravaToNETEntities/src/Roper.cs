/*
 * Holds one roper's per-roping figures: ratings, header and heeler counts with free counts,
 * amounts owed and paid, and drawn and changed flags.
 */
namespace BravaTo.NET.Entities
{
    public class Roper
    {
        public Roper(Roper r)
        {
        }
        /// <summary>
        /// Sets only ropingId; the other properties keep their type defaults.
        /// </summary>
        public Roper(int ropingId)
        {
            this.ropingId = ropingId;
        }
        public bool computerDrawn { get; set; }
        public int ropingId { get; set; }
        public int id { get; set; }
        public double headerRating { get; set; }
        public double heelerRating { get; set; }
        public int headerCount { get; set; }
        public int heelerCount { get; set; }
        public double amountOwed { get; set; }
        public double amountPaid { get; set; }
        public int freeHeaderCount { get; set; }
        public int freeHeelerCount { get; set; }
        public bool changed { get; set; }
    }
}
