// Stand-in for TX Text Control's ButtonBar and StatusBar (TXTextControl namespace): a formatting tool bar
// and a status line that a TextControl is connected to through its ButtonBar and StatusBar properties.
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
    public class ButtonBar : ToolStrip
    {
        internal TextControl TextControl;

        public ButtonBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            AddStyle("B", FontStyle.Bold);
            AddStyle("I", FontStyle.Italic);
            AddStyle("U", FontStyle.Underline);
        }

        /// <summary>A button that switches the style on or off for the connected control's selection.</summary>
        void AddStyle(string text, FontStyle style)
        {
            ToolStripButton b = new ToolStripButton(text) { Font = new Font(Font, style) };
            b.Click += (s, e) =>
            {
                if (TextControl == null || TextControl.ReadOnly) return;
                Font f = TextControl.SelectionFont ?? TextControl.Font;
                TextControl.SelectionFont = new Font(f, f.Style ^ style);
            };
            Items.Add(b);
        }
    }

    /// <summary>Shows the page, line and column of the connected control's caret.</summary>
    public class StatusBar : Label
    {
        public StatusBar()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
