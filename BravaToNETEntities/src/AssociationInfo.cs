/*
 * Holds an association's ID, title and file name, starting at ID -1 and empty strings; ToString
 * shows just the title.
 */
namespace BravaTo.NET.Entities
{
    public class AssociationInfo
    {
        public AssociationInfo()
        {
            ID = -1;
            Title = "";
            FileName = "";
        }
        public int ID { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }

        public override string ToString()
        {
            return Title;
        }
    }
}
