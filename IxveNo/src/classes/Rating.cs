using System;

namespace IxveNo.classes
{
    /// <summary>
    /// A rating cut to one decimal. Whether it is a plus rating is decided from the value passed
    /// in, not from the cut value.
    /// </summary>
    public class Rating
    {
        private double m_rating = 0d;
        private double m_origValue = 0d;
        /// <summary>
        /// -1 means not yet decided. The first read of isPlus computes it from origValue and caches
        /// it.
        /// </summary>
        private int m_isPlus = -1; // We have to store this because isPlus is done before values set, but by then, the value has been changed...

        #region propeties

        public double origValue { get { return m_origValue; } }

        public bool isPlus
        {
            get
            {
                if (m_isPlus == -1)
                    m_isPlus = RatingIsPlus(m_origValue) ? 1 : 0;

                if (m_isPlus != 1)
                    return false;
                else
                    return true;
            }
            set { m_isPlus = value ? 1 : 0; }
        }

        public double rating
        {
            get { return m_rating; }
            set { m_rating = value; }
        }

        /// <summary>
        /// Adds the plus back on, e.g. a plus rating of 5.1 stores as 5.19.
        /// </summary>
        public double storeValue { get { return m_rating + (isPlus ? 0.09 : 0d); } }

        #endregion
        #region constructors

        public Rating(double ratingValue)
        {
            m_origValue = ratingValue;
            // rating is specified to one decimal
            m_rating = ((int)(ratingValue * 10d)) / 10d;

        }

        #endregion

        #region methods

        /// returns true if purveyor is wanting to
        /// represent this rating as a "plus" rating,
        /// ex: 5.19 becomes 5.2
        public static bool RatingIsPlus(double ratingValue)
        {
            if (((int)Math.Round(Math.Round(ratingValue, 2) * 100d)).ToString().EndsWith("9")) // Rounded to two decimals so that X.089 displays as X.09 and counts as a plus rating
                return true;
            else
                return false;
        }

        public static double TeamRating(Rating headerRating, Rating heelerRating)
        {
            double retVal;
            // Example: header 5.19 (plus) and heeler 4.0 gives 5.1 + 4.0 + 0.09 = 9.19. When both
            // are plus, still only 0.09 is added.
            retVal = headerRating.rating + heelerRating.rating;
            // if either rating is a "plus", then
            // the team gets an extra 0.09
	  	  // Rule changed 4-14-10
            if (heelerRating.isPlus || headerRating.isPlus)
                retVal += 0.09;
            
            return retVal;
        }
        #endregion

    }

}
