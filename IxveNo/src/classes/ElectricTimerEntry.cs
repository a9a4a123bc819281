namespace IxveNo.classes
{
    /// <summary>
    /// One time read from the electric timer, in seconds.
    /// </summary>
    public class ElectricTimerEntry
    {
        public double time = 0;

        public ElectricTimerEntry(double time)
        {
            this.time = time;
        }
    }
}
