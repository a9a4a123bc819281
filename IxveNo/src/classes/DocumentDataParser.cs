/*
 * Splits a document line into tab-separated fields and returns a field by index, giving an empty
 * string for indexes past the last field or when the line was null.
 */
using System;

namespace IxveNo.classes
{
    public class DocumentDataParser
    {
        string[] m_fields;

        public int fieldCount { get { if (m_fields == null) return 0; return m_fields.Length; } }

        public DocumentDataParser(string data)
        {
            if (data != null)
                m_fields = data.Split('\t');

        }

        /// <summary>
        /// Access the document field by number.
        /// </summary>
        public string GetField(int fieldNum)
        {
            if (fieldNum > fieldCount -1)
                return "";

            return m_fields[fieldNum];
        }

    }
}
