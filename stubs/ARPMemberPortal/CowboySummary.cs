// Stand-in for the data contract CowboySummary of the program's ARPMemberPortal service reference.
namespace IxveNo.ARPMemberPortal
{
    public class CowboySummary
    {
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// "zip|cellcarrier|cellphone".
        /// </summary>
        public string Zip { get; set; }
        public string HeaderRating { get; set; }
        public string HeelerRating { get; set; }
    }
}
