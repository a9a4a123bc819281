/*
 * Models a roper with name, ratings, state, association and status, and converts between separate
 * first and last names and one full name. FullName reads and writes through the CowboyExtensions
 * methods, which use GeneralExtensions to treat null strings as empty.
 */
using System;

namespace BravaTo.NET.Entities
{
    public enum CowboyStatus
    {
        Active = 1,
        /// <summary>
        /// Deleted uses 999 rather than the next value, so stored status numbers other than 1 and
        /// 999 do not map to a named member.
        /// </summary>
        Deleted = 999,
    }

    public class EVLARELCowboy
    {
        public EVLARELCowboy()
        {
            Status = CowboyStatus.Active;
            ID = -1;
            FirstName = "";
            LastName = "";
            HeaderRating = 0;
            HeelerRating = 0;
            AssociationID = null;
            State = "";
            IsTemporary = false;
        }
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsTemporary { get; set; }
        public CowboyStatus Status { get; set; }
        public string State { get; set; }
        public double HeaderRating { get; set; }
        public double HeelerRating { get; set; }
        public string AssociationID { get; set; }

        public string FullName
        {
            get
            {
                return this.GetFullName();
            }
            set
            {
                this.SetFullName(value);
            }
        }

    }

    public static class GeneralExtensions
    {
        public static string SafeString(this string str)
        {
            return (str == null ? "" : str);
        }

        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }

    public static class CowboyExtensions
    {
        public static string GetFullName(this EVLARELCowboy cowboy)
        {
            // Nulls become empty and Trim drops the space left by a missing part, so FirstName ""
            // with LastName "C" gives "C", not " C".
            return string.Format("{0} {1}", cowboy.FirstName.SafeString(), cowboy.LastName.SafeString()).Trim();
        }

        public static void SetFullName(this EVLARELCowboy cowboy, string fullName)
        {
            if (fullName.IsNullOrEmpty())
            {
                cowboy.FirstName = "";
                cowboy.LastName = "";
            }
            else
            {
                // Splits on single spaces: "A B C" sets FirstName "A B" and LastName "C", while a
                // single word such as "C" fills only LastName. An all-space input trims to "" and
                // ends with both names empty.
                string[] nameArray = fullName.Trim().Split(' ');
                if (nameArray.Length < 2)
                {
                    cowboy.FirstName = "";
                    cowboy.LastName = nameArray[0];
                }
                else
                {
                    cowboy.LastName = nameArray[nameArray.Length - 1];
                    cowboy.FirstName = "";
                    for (int i = 0; i < nameArray.Length - 1; i++)
                    {
                        cowboy.FirstName += nameArray[i] + " ";
                    }
                    cowboy.FirstName = cowboy.FirstName.Trim();
                }
            }
        }
    }



}
