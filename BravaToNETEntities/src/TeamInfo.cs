/*
 * Holds one team's entry in a roping: roping and team IDs, order, header and heeler IDs, status
 * and a signed-up flag. IDs and order default to -1 and status to 0. sortHash combines the roping
 * ID and team order into one string key.
 */
namespace BravaTo.NET.Entities
{
    public class TeamInfo
    {

        private int m_ropingId = -1;
        private int m_teamId = -1;
        private int m_teamOrder = -1;
        private int m_headerId = -1;
        private int m_heelerId = -1;
        private int m_status;
        private bool m_signedUp = false;

        public string sortHash
        {
            // Both numbers are zero-padded to ten digits so that string order follows numeric
            // order for non-negative values; roping 42 with order 7 gives "0000000042:0000000007".
            get { return (ropingId.ToString("0000000000") + ":" + teamOrder.ToString("0000000000")); }
        }
        public int ropingId
        {
            get { return (m_ropingId); }
            set { m_ropingId = value; }
        }
        public int teamId
        {
            get { return (m_teamId); }
            set { m_teamId = value; }
        }
        public int teamOrder
        {
            get { return (m_teamOrder); }
            set { m_teamOrder = value; }
        }
        public int headerId
        {
            get { return (m_headerId); }
            set { m_headerId = value; }
        }
        public int heelerId
        {
            get { return (m_heelerId); }
            set { m_heelerId = value; }
        }
        public int status
        {
            get { return (m_status); }
            set { m_status = value; }
        }
        public bool signedUp
        {
            get { return (m_signedUp); }
            set { m_signedUp = value; }
        }

        public TeamInfo()
        {
        }
        /// <summary>
        /// Sets every field at once; the parameterless constructor leaves the defaults.
        /// </summary>
        public TeamInfo(int theRopingId, int theTeamId, int theTeamOrder,
                int header, int heeler, bool isSignedUp, int theStatus)
        {
            this.ropingId = theRopingId;
            this.teamId = theTeamId;
            this.teamOrder = theTeamOrder;
            this.headerId = header;
            this.heelerId = heeler;
            this.signedUp = isSignedUp;
            this.status = theStatus;
        }
    }
}
