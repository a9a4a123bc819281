// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinSchedule
// namespace (UltraCalendarCombo, a date picker on DateTimePicker).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button of the drop-down calendar (kept; the date picker has its own "today").</summary>
    public class DateButton
    {
    }

    public class DateButtonsCollection
    {
        private readonly List<DateButton> m_buttons = new List<DateButton>();
        public void Add(DateButton button) { m_buttons.Add(button); }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public enum DayOfWeekCaptionStyle { Caption, ShortDescription, FirstLetter }
    public enum SpinIncrementUnit { Days, Weeks, Months, Years }

    /// <summary>
    /// A date picker. Value is a DateTime, or null when the date is empty: a picker with a
    /// NullDateLabel shows its check box, and an unticked box is the empty date.
    /// </summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private readonly DateButtonsCollection m_dateButtons = new DateButtonsCollection();
        private string m_nullDateLabel;

        public DateButtonsCollection DateButtons { get { return m_dateButtons; } }
        public DayOfWeekCaptionStyle DayOfWeekCaptionStyle { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public SpinIncrementUnit SpinButtonIncrement { get; set; }
        public bool SpinButtonsVisible { get; set; }
        public DefaultableBoolean YearScrollButtonsVisible { get; set; }

        public string NullDateLabel
        {
            get { return m_nullDateLabel; }
            set { m_nullDateLabel = value; ShowCheckBox = true; }
        }

        public new object Value
        {
            get { return ShowCheckBox && !Checked ? null : (object)base.Value.Date; }
            set
            {
                string text = value as string;
                if (value == null || value is DBNull || (text != null && text.Trim().Length == 0))
                {
                    ShowCheckBox = true;
                    Checked = false;
                    return;
                }
                base.Value = text != null ? DateTime.Parse(text, CultureInfo.CurrentCulture) : (DateTime)value;
                if (ShowCheckBox) Checked = true;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
