namespace IxveNo
{
    /// <summary>
    /// A list or combo box item: the text it shows and an id carried with it.
    /// </summary>
    public class StringWithTag
    {
        public string data = "";
        public int tag = 0;

        public StringWithTag(string data, int tag)
        {
            this.data = data;
            this.tag = tag;
        }

        /// <summary>
        /// List boxes show the text.
        /// </summary>
        public override string ToString()
        {
            return data;
        }
    }
}
