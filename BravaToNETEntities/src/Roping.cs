/*
 * Holds a roping's ID, title and team count.
 */
namespace BravaTo.NET.Entities
{
    public class Roping
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public int TeamCount { get; set; }

    }
}
