/*
 * Holds the settings for a roping series: title, description, date and display flags, cash round,
 * payment and rounding options, and association. It also holds a dictionary of TeamList entries
 * keyed by integer. Most settings are plain get/set pairs over private fields with defaults set at
 * declaration. The id is fixed at construction, and isOpen and desc are derived from other fields.
 */
using System;
using System.Collections.Generic;

namespace BravaTo.NET.Entities
{
    public class EVLARELRopingSeries
    {
        private int m_id = -1;
        private string m_desc = "";
        private String m_title = "";
        /// <summary>
        /// Captured when the object is created, so a date that is never set means the construction
        /// time.
        /// </summary>
        private DateTime m_date = DateTime.Now;
        private bool m_showDate = true;
        private bool m_showTime = false;
        private bool m_useTeamSequence = false;
        private bool m_useCashRound = false;
        private bool m_payWithCheck = false;
        private bool m_roundValues = false;
        /// <summary>
        /// Unlike the other flags, ustrcRoping starts true.
        /// </summary>
        private bool m_ustrcRoping = true;
        private bool m_allowSwitchEnd = false;
        private String m_sCashRoundDesc = "";
        private double m_cashCost;
        private int m_associationId;
        /// <summary>
        /// Only the reference is read-only; callers add and remove entries on this same dictionary.
        /// </summary>
        private Dictionary<int, TeamList> m_ropers = new Dictionary<int, TeamList>();

        public int id
        {
            get { return m_id; }
        }
        public bool isOpen
        {
            // True whenever id is not -1, so a series built with the parameterless constructor, or
            // with -1, is never open.
            get { if (this.id != -1) return true; else return false; }
        }
        public string type
        {
            get { return "Roping Series"; }
        }
        public string desc
        {
            // While no description is set, this returns title; setting "" or null brings back that
            // fallback.
            get { if ((m_desc == null) || (m_desc.Length < 1)) return title; else return m_desc; }
            set { m_desc = value; }
        }
        public string title
        {
            get { return m_title; }
            set { m_title = value; }
        }
        public DateTime date
        {
            get { return m_date; }
            set { m_date = value; }
        }
        public bool showDate
        {
            get { return m_showDate; }
            set { m_showDate = value; }
        }
        public bool showTime
        {
            get { return m_showTime; }
            set { m_showTime = value; }
        }
        public bool useTeamSequence
        {
            get { return m_useTeamSequence; }
            set { m_useTeamSequence = value; }
        }
        public bool useCashRound
        {
            get { return m_useCashRound; }
            set { m_useCashRound = value; }
        }
        public bool payWithCheck
        {
            get { return m_payWithCheck; }
            set { m_payWithCheck = value; }
        }
        public bool roundValues
        {
            get { return m_roundValues; }
            set { m_roundValues = value; }
        }

        public bool ustrcRoping
        {
            get { return m_ustrcRoping; }
            set { m_ustrcRoping = value; }
        }

        public bool allowSwitchEnd
        {
            get { return m_allowSwitchEnd; }
            set { m_allowSwitchEnd = value; }
        }
        public String sCashRoundDesc
        {
            get { return m_sCashRoundDesc; }
            set { m_sCashRoundDesc = value; }
        }
        public double cashCost
        {
            get { return m_cashCost; }
            set { m_cashCost = value; }
        }
        public int associationId
        {
            get { return m_associationId; }
            set { m_associationId = value; }
        }
        public Dictionary<int, TeamList> ropers
        {
            get { return m_ropers; }
        }

        private bool m_performing = false;
        public bool performing
        {
            get { return m_performing; }
            set { m_performing = value; }
        }


        /// <summary>
        /// The only way to give the series an id other than -1.
        /// </summary>
        public EVLARELRopingSeries(int ropingSeriesId)
        {
            m_id = ropingSeriesId;
        }

        public EVLARELRopingSeries()
        {
        }

    }
}
