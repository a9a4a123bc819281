// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinEditors
// namespace (text, check, combo and option-set editors) on TextBox, CheckBox, ComboBox and RadioButton.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A text box; ValueChanged follows every change of the text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance m_appearance;
        private Font m_baseFont;

        public event EventHandler ValueChanged;

        /// <summary>
        /// Only stored: every editor in this stub is drawn as its plain Windows Forms control,
        /// whereas Infragistics uses DisplayStyle to choose the look the editor is drawn with.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }

        public Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        private void ApplyAppearance(object sender, EventArgs e)
        {
            if (m_baseFont == null) m_baseFont = Font;
            m_appearance.ApplyTo(this, m_baseFont);
            string h = m_appearance.TextHAlignAsString;
            if (h == "Left") TextAlign = HorizontalAlignment.Left;
            else if (h == "Center") TextAlign = HorizontalAlignment.Center;
            else if (h == "Right") TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A check box.</summary>
    public class UltraCheckEditor : CheckBox
    {
        private Appearance m_appearance;
        private Font m_baseFont;

        public new Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        private void ApplyAppearance(object sender, EventArgs e)
        {
            if (m_baseFont == null) m_baseFont = Font;
            m_appearance.ApplyTo(this, m_baseFont);
        }
    }

    /// <summary>
    /// A combo box whose items are value-list items (DataValue and DisplayText); the Windows Forms
    /// list mirrors them.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection m_items = new ValueListItemsCollection();
        private DropDownStyle m_dropDownStyle;

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public UltraComboEditor()
        {
            m_items.Changed += delegate
            {
                base.Items.Clear();
                foreach (ValueListItem item in m_items) base.Items.Add(item);
            };
        }

        /// <summary>
        /// Only stored, as in UltraTextEditor; the combo keeps the Windows Forms look whatever
        /// style is set.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return m_dropDownStyle; }
            set
            {
                m_dropDownStyle = value;
                base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public new ValueListItemsCollection Items { get { return m_items; } }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>The DataValue of the selected item.</summary>
        public object Value
        {
            // Read-only in this stub; in Infragistics, Value can also be set, which selects the
            // item whose DataValue matches.
            get { ValueListItem item = SelectedItem; return item == null ? null : item.DataValue; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectionChanged != null) SelectionChanged(this, e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A set of radio buttons made from its Items, one under another from ItemOrigin. Value is the
    /// DataValue of the checked item.
    /// </summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection m_items = new ValueListItemsCollection();
        private readonly List<RadioButton> m_buttons = new List<RadioButton>();
        private Point m_itemOrigin;
        private int m_itemSpacingVertical;
        private int m_checkedIndex = -1;
        private bool m_initializing;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            m_items.Changed += delegate { BuildButtons(); };
        }

        /// <summary>
        /// Only None and Default give no border here, and every other style gives a single flat
        /// line, whereas Infragistics draws each border style its own way.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return m_borderStyle; }
            set
            {
                m_borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        private UIElementBorderStyle m_borderStyle;

        public ValueListItemsCollection Items { get { return m_items; } }
        public Point ItemOrigin { get { return m_itemOrigin; } set { m_itemOrigin = value; BuildButtons(); } }
        public int ItemSpacingVertical { get { return m_itemSpacingVertical; } set { m_itemSpacingVertical = value; BuildButtons(); } }
        /// <summary>
        /// Only stored: BuildButtons places each radio button's text at the Windows Forms default,
        /// whereas Infragistics indents the item text by this amount.
        /// </summary>
        public int TextIndentation { get; set; }

        public int CheckedIndex
        {
            get { return m_checkedIndex; }
            set
            {
                int old = m_checkedIndex;
                m_checkedIndex = value >= 0 && value < m_items.Count ? value : -1;
                m_setting = true;
                for (int i = 0; i < m_buttons.Count; i++) m_buttons[i].Checked = i == m_checkedIndex;
                m_setting = false;
                if (old != m_checkedIndex && !m_initializing && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }
        private bool m_setting;

        public object Value
        {
            get { return m_checkedIndex < 0 || m_checkedIndex >= m_items.Count ? null : m_items[m_checkedIndex].DataValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < m_items.Count; i++)
                {
                    if (Object.Equals(m_items[i].DataValue, value)) { index = i; break; }
                }
                CheckedIndex = index;
            }
        }

        private void BuildButtons()
        {
            if (m_initializing) return;
            SuspendLayout();
            foreach (RadioButton button in m_buttons) { Controls.Remove(button); button.Dispose(); }
            m_buttons.Clear();
            int y = m_itemOrigin.Y;
            for (int i = 0; i < m_items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.AutoSize = true;
                button.Text = m_items[i].DisplayText;
                button.Location = new Point(m_itemOrigin.X, y);
                button.Checked = i == m_checkedIndex;
                int index = i;
                button.CheckedChanged += delegate
                {
                    if (m_setting || !button.Checked || m_checkedIndex == index) return;
                    m_checkedIndex = index;
                    if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
                };
                Controls.Add(button);
                m_buttons.Add(button);
                y += button.PreferredSize.Height + m_itemSpacingVertical;
            }
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { m_initializing = true; }

        void ISupportInitialize.EndInit()
        {
            m_initializing = false;
            BuildButtons();
        }
    }
}
