/*
 * Tracks a group of rolled teams and decides when each one comes due. Add registers a team, or
 * lengthens its roll if it is already present, and AnotherRoped advances every team's count.
 * ReadyTeam returns the first team whose count has reached its roll distance and flags it so it is
 * not returned again until ResetReady. PickNDrawRoping is a DrawpotRoping that reports the
 * pick-and-draw type.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes
{
    public class RolledTeam                 // contains all the info about one team in the roll
    {
        public const int ST_NEXT_TO_ROPE = 0;
        public const int ST_ROPED = 1;
        public const int ST_ROLLED = 2;
        public const int ST_BUYBACK = 3;

        public int teamId = -1;
        public int howFar = 0;
        public int hmRoped = 0;
        public bool returnedAsReady = false;
    }
    public class Roll                       // this contains all the info about one group of rolled teams
    {
        private List<RolledTeam> m_rolled;

        public List<RolledTeam> rolled
        {
            get { return m_rolled; }
        }
        public int hmRolled
        {
            get { return m_rolled.Count; }
        }

        public Roll()
        {
            m_rolled = new List<RolledTeam>();
        }

        public void ClearAll()
        {
            m_rolled.Clear();
        }

        public void ResetReady()
        {
            for (int i = 0; i < hmRolled; i++)
                rolled[i].returnedAsReady = false;
        }

        /// <summary>
        /// Removes only the first entry with that id; an absent id is ignored.
        /// </summary>
        public void Delete(int id)
        {
            for (int i = 0; i < m_rolled.Count; i++)
            {
                if (m_rolled[i].teamId == id)
                {
                    m_rolled.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Always returns true. Adding an id that is already present adds to its distance instead
        /// of creating a second entry, so 3 and then 2 gives 5.
        /// </summary>
        public bool Add(int id, int howFarToRoll)
        {
            int i = 0;
            
            for (; i < m_rolled.Count; i++)
            {
                if (m_rolled[i].teamId == id)
                    break;
            }
            if (i == m_rolled.Count)
            {
                RolledTeam rt = new RolledTeam();
                
                rt.howFar = howFarToRoll;
                rt.teamId = id;
                m_rolled.Add(rt);
            }
            else
            {
                m_rolled[i].howFar += howFarToRoll;
            }

            return true;
        }

        /// <summary>
        /// Adds one to hmRoped for every team in the group, already returned ones included.
        /// </summary>
        public void AnotherRoped()
        {
            for (int i = 0; i < m_rolled.Count; i++)
                m_rolled[i].hmRoped++;
        }

        public bool ItemExists(int id)
        {
            for (int i = 0; i < m_rolled.Count; i++)
            {
                if (m_rolled[i].teamId == id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a team id or -1. A team is due when hmRoped plus assigned reaches howFar, so
        /// howFar 3 with hmRoped 2 and assigned 1 qualifies. If no team is due and forceNextTeam is
        /// set, the first team not yet returned is handed out early.
        /// </summary>
        public int ReadyTeam(bool forceNextTeam, int assigned)
        {
            if (hmRolled < 1)
                return -1;

            int i = 0;

            for (; i < m_rolled.Count; i++)
            {
                if (!m_rolled[i].returnedAsReady && m_rolled[i].hmRoped + assigned >= m_rolled[i].howFar)
                {
                    m_rolled[i].returnedAsReady = true;
                    return m_rolled[i].teamId;
                }
            }
            if (forceNextTeam)
            {
                i = 0;
                for (; i < m_rolled.Count; i++)
                {
                    if (!m_rolled[i].returnedAsReady)
                        break;
                }
                if (i == m_rolled.Count)
                    return -1;
                m_rolled[i].returnedAsReady = true;
                return m_rolled[i].teamId;
            }

            return -1;
        }
    }

    /// <summary>
    /// Only the reported type is set here; every other member is inherited from DrawpotRoping.
    /// </summary>
    public class PickNDrawRoping : DrawpotRoping
    {
        override public string ropingType
        {
            get { return TYPE_PICKNDRAW; }
        }

        public PickNDrawRoping()
        {
            eventTypeId = TYPE_PICKNDRAW;
        }
    }
}
