/*
 * Exposes a string-keyed SortedList of TeamInfo kept in key order; adding a duplicate key throws.
 */
using System.Collections.Generic;

namespace BravaTo.NET.Entities
{
    public class TeamList
    {
        private SortedList<string, TeamInfo> m_teams = new SortedList<string, TeamInfo>();
        public SortedList<string, TeamInfo> teams
        {
            get { return (m_teams); }
        }
    }
}
