/*
 * Loads one association row by id into public fields; when the stored unique id is empty, it makes
 * a new one and writes it back.
 */
using System;
using System.Text;

namespace IxveNo
{
    public class AssociationInfo
    {
        /// <summary>
        /// Stays -1 when a load by id finds no row.
        /// </summary>
        public int id = -1;
        public string title = "";
        public string filename = "";
        public string uniqueId = "";

        public AssociationInfo()
        { }

        public AssociationInfo(int assocId)
        {
            Load(assocId);
        }

        public void Load(int assocId)
        {
            var rdr = classes.Shared.SQLReaderAssoc("select * from associations where associd=" + assocId);
            if (rdr != null)
            {
                // Only the first matching row is read; with no row, the fields keep their earlier
                // values.
                if (rdr.Read())
                {
                    id = rdr.GetInt32(rdr.GetOrdinal("associd"));
                    title = rdr.GetString(rdr.GetOrdinal("title"));
                    filename = rdr.GetString(rdr.GetOrdinal("filename"));
                    uniqueId = rdr.GetString(rdr.GetOrdinal("uniqueid"));


                    // A new GUID in "N" format (32 hex digits, no hyphens) is saved so later loads
                    // return the same id.
                    if (uniqueId.Length < 1)
                    {
                        uniqueId = Guid.NewGuid().ToString("N");
                        classes.Shared.SQLUpdateAssoc("update associations set uniqueid=" + classes.Shared.SQ(uniqueId) + " where associd=" + id);
                    }
                }

                rdr.Close();
            }
        }

        public override string ToString()
        {
            return title;
        }
    }
}
