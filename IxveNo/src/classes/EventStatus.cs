/*
 * Keeps two per-event flags, whether the event has been drawn and whether that draw is finalized,
 * and moves them to and from the Setting store keyed by the event id. Load sets the id and then
 * reads both keys, passing each field's current value along with the key; Save writes both back.
 */
namespace IxveNo.classes
{
    public class EventStatus
    {
        private bool m_hasBeenDrawn;

        public bool hasBeenDrawn
        {
            get { return m_hasBeenDrawn; }
            set { m_hasBeenDrawn = value; }
        }
        private bool m_drawHasBeenFinalized;

        public bool drawHasBeenFinalized
        {
            get { return m_drawHasBeenFinalized; }
            set { m_drawHasBeenFinalized = value; }
        }
        private int m_ropingEventId = -1;

        public int ropingEventId
        {
            get { return m_ropingEventId; }
            set { m_ropingEventId = value; }
        }

        public EventStatus()
        {
        }

        public EventStatus(int theEventId)
        {
            Load(theEventId);
        }

        public void Load(int theEventId)
        {
            m_ropingEventId = theEventId;
            m_hasBeenDrawn = Setting.LoadSetting(m_ropingEventId, "Has Been Drawn", m_hasBeenDrawn);
            m_drawHasBeenFinalized = Setting.LoadSetting(m_ropingEventId, "Draw Has Been Finalized", m_drawHasBeenFinalized);
        }

        public void Save()
        {
            // -1 is the default id from the parameterless constructor, so Save writes nothing
            // until ropingEventId is assigned or Load has run.
            if (m_ropingEventId == -1)
            {
                return;
            }
            Setting.SaveSetting(m_ropingEventId, "Has Been Drawn", m_hasBeenDrawn);
            Setting.SaveSetting(m_ropingEventId, "Draw Has Been Finalized", m_drawHasBeenFinalized);
        }

    }
}
