namespace IxveNo
{
    /// <summary>
    /// One line of the perform window's rolls lists: the team it stands for and the text shown.
    /// </summary>
    public class RollListDisplayItem
    {
        public int teamId = 0;
        public string text = "";

        public RollListDisplayItem(int teamId, string text)
        {
            this.teamId = teamId;
            this.text = text;
        }

        /// <summary>
        /// List boxes show the text.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }
}
