namespace IxveNo.classes
{
    /// <summary>
    /// Counters kept while the program runs, shared through Instance.
    /// </summary>
    public class PerformanceData
    {
        static PerformanceData m_instance = new PerformanceData();

        public static PerformanceData Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Counts the data uploads sent.
        /// </summary>
        public int Data_Sent = 0;
    }
}
