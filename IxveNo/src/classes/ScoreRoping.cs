/*
 * Keeps the running clock for one rotation of an event and saves its elapsed seconds through
 * Setting under a key built from the rotation number. Load reads the saved total and restarts the
 * start time, elapsedTime adds the seconds since then, and Save stores that sum.
 */
namespace IxveNo.classes
{
    using System;

    class Perform
    {
    }

    public class RotationStatus                     // data needed for running the score clock with 100% accuracy
    {
        public int eventId;
        public int rotation;
        public DateTime curStartDate;
        private int m_elapsedTime;
        public int elapsedTime
        {
            get
            {
                // Example: 120 saved seconds plus 45 seconds since Load gives 165.
                return m_elapsedTime + (int)DateTime.Now.Subtract(curStartDate).TotalSeconds;
            }
        }

        public RotationStatus()
        {
            ClearAll();
        }

        public void ClearAll()
        {
            eventId = -1;
            rotation = 0;
            m_elapsedTime = 0;
        }

        public bool Load(int theEventId, int theRotation)
        {
            ClearAll();
            eventId = theEventId;
            rotation = theRotation;
            curStartDate = DateTime.Now;

            m_elapsedTime = Setting.LoadSetting(theEventId, "Rotation " + theRotation + " Elapsed", 0);

            return true;
        }

        public bool Save()
        {
            // An event id below 1, including the cleared -1, is not saved, yet the call still
            // returns true.
            if (eventId < 1)
                return true;

            Setting.SaveSetting(eventId, "Rotation " + rotation + " Elapsed", elapsedTime);

            return true;
        }

        public string ElapsedTimeStr()
        {
            return Shared.HHMMSS(elapsedTime);
        }
    }
}
