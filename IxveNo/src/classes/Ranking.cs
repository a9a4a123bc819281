namespace IxveNo.classes
{
    /// <summary>
    /// One cowboy's time and round count used when rankings are rebuilt.
    /// </summary>
    public class Ranking                        // data needed for recomputed ranking files
    {
        public int id = -1;
        public double time = 0.0;
        public int rounds = 0;
    }
}
