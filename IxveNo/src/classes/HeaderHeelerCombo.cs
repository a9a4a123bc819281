namespace IxveNo
{
    /// <summary>
    /// A header and heeler paired on a team, used by the draw to find teams whose partners repeat.
    /// Two combos with the same key pair the same header with the same heeler.
    /// </summary>
    public class HeaderHeelerCombo
    {
        public int headerId = 0;
        public int heelerId = 0;
        /// <summary>
        /// Index of the team in the draw's team list.
        /// </summary>
        public int teamId = 0;
        /// <summary>
        /// False for teams the draw must leave as they are (pick'n'perms and free runs).
        /// </summary>
        public bool canChange = true;

        public HeaderHeelerCombo(int headerId, int heelerId, int teamId, bool canChange)
        {
            this.headerId = headerId;
            this.heelerId = heelerId;
            this.teamId = teamId;
            this.canChange = canChange;
        }

        public string key
        {
            get { return headerId.ToString() + "/" + heelerId.ToString(); }
        }
    }
}
