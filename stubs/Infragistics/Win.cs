// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win namespace
// (appearances, value lists, the shared enums), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Flat, FlatBorderless, Office2007, WindowsVista }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, WindowsVista }
    public enum TextTrimming { Default, None, Character, EllipsisCharacter }
    public enum ToolTipImage { Default, None, Info, Warning, Error }
    public enum UIElementBorderStyle { Default, None, Dotted, Solid, InsetSoft, Raised, RaisedSoft, Rounded4 }
    public enum UIElementButtonStyle { Default, FlatBorderless, Office2007RibbonButton, VisualStudio2005Button, WindowsVista, WindowsVistaButton }

    /// <summary>
    /// Font settings of an appearance. Each change is reported to the owning appearance.
    /// </summary>
    public class FontData
    {
        private string m_bold, m_italic, m_underline;
        private float m_sizeInPoints;
        internal event EventHandler Changed;

        public string BoldAsString { get { return m_bold; } set { m_bold = value; OnChanged(); } }
        public string ItalicAsString { get { return m_italic; } set { m_italic = value; OnChanged(); } }
        public string UnderlineAsString { get { return m_underline; } set { m_underline = value; OnChanged(); } }
        public float SizeInPoints { get { return m_sizeInPoints; } set { m_sizeInPoints = value; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>The font these settings make from a base font, or the base font when none is set.</summary>
        internal Font Apply(Font font)
        {
            if (font == null) return null;
            FontStyle style = font.Style;
            style = Flag(style, FontStyle.Bold, m_bold);
            style = Flag(style, FontStyle.Italic, m_italic);
            style = Flag(style, FontStyle.Underline, m_underline);
            float size = m_sizeInPoints > 0 ? m_sizeInPoints : font.SizeInPoints;
            if (style == font.Style && size == font.SizeInPoints) return font;
            return new Font(font.FontFamily, size, style, GraphicsUnit.Point);
        }

        private static FontStyle Flag(FontStyle style, FontStyle flag, string text)
        {
            if (string.IsNullOrEmpty(text)) return style;
            return String.Equals(text, "True", StringComparison.OrdinalIgnoreCase) ? style | flag : style & ~flag;
        }
    }

    /// <summary>
    /// A set of visual settings. The colours, font, image and alignment are passed on to the
    /// Windows Forms control that shows them; the other settings are kept as plain values.
    /// </summary>
    public class Appearance
    {
        private Color m_foreColor = Color.Empty, m_backColor = Color.Empty;
        private object m_image;
        private string m_hAlign, m_vAlign;
        private FontData m_fontData;
        internal event EventHandler Changed;

        public Color ForeColor { get { return m_foreColor; } set { m_foreColor = value; OnChanged(); } }
        public Color BackColor { get { return m_backColor; } set { m_backColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public TextTrimming TextTrimming { get; set; }
        /// <summary>An Image, or the key of an image in the owner's image list.</summary>
        public object Image { get { return m_image; } set { m_image = value; OnChanged(); } }
        public string TextHAlignAsString { get { return m_hAlign; } set { m_hAlign = value; OnChanged(); } }
        public string TextVAlignAsString { get { return m_vAlign; } set { m_vAlign = value; OnChanged(); } }

        public FontData FontData
        {
            get
            {
                if (m_fontData == null)
                {
                    m_fontData = new FontData();
                    m_fontData.Changed += delegate { OnChanged(); };
                }
                return m_fontData;
            }
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>The alignment the two alignment strings make, starting from the current one.</summary>
        internal ContentAlignment Align(ContentAlignment current)
        {
            int col = ((int)current & 0x111) != 0 ? 0 : ((int)current & 0x222) != 0 ? 1 : 2;
            int row = (int)current <= 4 ? 0 : (int)current <= 64 ? 1 : 2;
            if (m_hAlign == "Left") col = 0; else if (m_hAlign == "Center") col = 1; else if (m_hAlign == "Right") col = 2;
            if (m_vAlign == "Top") row = 0; else if (m_vAlign == "Middle") row = 1; else if (m_vAlign == "Bottom") row = 2;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        /// <summary>Passes the settings that Windows Forms knows on to a control.</summary>
        internal void ApplyTo(Control control, Font baseFont)
        {
            if (!m_foreColor.IsEmpty) control.ForeColor = m_foreColor;
            if (!m_backColor.IsEmpty) control.BackColor = m_backColor;
            if (m_fontData != null && baseFont != null) control.Font = m_fontData.Apply(baseFont);
        }

        internal Image ImageFrom(ImageList list)
        {
            if (m_image is Image) return (Image)m_image;
            string key = m_image as string;
            if (key != null && list != null && list.Images.ContainsKey(key)) return list.Images[key];
            return null;
        }

        /// <summary>
        /// Hooks an appearance to its owner's field: the owner's apply action runs now and on each change.
        /// </summary>
        internal static void Attach(ref Appearance field, Appearance value, EventHandler apply)
        {
            if (field != null) field.Changed -= apply;
            field = value;
            if (value != null)
            {
                value.Changed += apply;
                apply(value, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// An element of a control's display. The stand-in resolves it at a point of a control and
    /// gives back what lies there (GetContext).
    /// </summary>
    public class UIElement
    {
        private readonly Func<Point, Type, object> m_resolve;
        private readonly Point m_point;

        internal UIElement(Func<Point, Type, object> resolve, Point point)
        {
            m_resolve = resolve;
            m_point = point;
        }

        public UIElement ElementFromPoint(Point point)
        {
            return new UIElement(m_resolve, point);
        }

        public object GetContext(Type type, bool checkParentElementContexts)
        {
            return m_resolve(m_point, type);
        }
    }

    /// <summary>What the Ultra controls share for batched changes.</summary>
    public interface UltraControlBase
    {
        void BeginUpdate();
        void EndUpdate();
    }

    /// <summary>An entry of a value list: the value it stands for and the text shown.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? "" : DataValue.ToString());
        }
    }

    /// <summary>The items of a combo or option set; each change is reported to the owner.</summary>
    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> m_items = new List<ValueListItem>();
        internal event EventHandler Changed;

        public int Count { get { return m_items.Count; } }
        public ValueListItem this[int index] { get { return m_items[index]; } }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            m_items.Add(item);
            OnChanged();
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            m_items.AddRange(items);
            OnChanged();
        }

        public void Clear()
        {
            m_items.Clear();
            OnChanged();
        }

        public int IndexOf(ValueListItem item)
        {
            return m_items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
