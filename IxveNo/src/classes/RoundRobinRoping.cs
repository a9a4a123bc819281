/*
 * A round-robin variant of the drawpot roping: it reports TYPE_ROUNDROBIN as its type and sets
 * eventTypeId to the same value when constructed.
 */
namespace IxveNo.classes
{
    public class RoundRobinRoping:DrawpotRoping
    {
        public override string ropingType
        {
            get
            {
                return TYPE_ROUNDROBIN;
            }
        }
        public RoundRobinRoping()
        {
            this.eventTypeId = TYPE_ROUNDROBIN;
        }
    }
}
