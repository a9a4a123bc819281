// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.Misc namespace
// (UltraButton, UltraLabel, UltraGroupBox) on Button, Label and GroupBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, Rectangular, RoundedSoftWithHeaderAlternate }

    /// <summary>A push button; as a Button it is an IButtonControl for AcceptButton and CancelButton.</summary>
    public class UltraButton : Button
    {
        private Appearance m_appearance;
        private Font m_baseFont;

        public UIElementButtonStyle ButtonStyle { get; set; }

        public new Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        private void ApplyAppearance(object sender, EventArgs e)
        {
            if (m_baseFont == null) m_baseFont = Font;
            m_appearance.ApplyTo(this, m_baseFont);
            Image image = m_appearance.ImageFrom(null);
            if (image != null) Image = image;
        }
    }

    /// <summary>A label whose Appearance sets its colours, font, image and text alignment.</summary>
    public class UltraLabel : Label
    {
        private Appearance m_appearance;
        private Font m_baseFont;
        private Size m_padding;

        public new Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        public UIElementBorderStyle BorderStyleInner { get; set; }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return m_borderStyleOuter; }
            set
            {
                m_borderStyleOuter = value;
                base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None
                    : value == UIElementBorderStyle.InsetSoft ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        private UIElementBorderStyle m_borderStyleOuter;

        /// <summary>Space between the border and the text: width left and right, height top and bottom.</summary>
        public new Size Padding
        {
            get { return m_padding; }
            set
            {
                m_padding = value;
                base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height);
            }
        }

        private bool m_applying;

        protected override void OnFontChanged(EventArgs e)
        {
            // A font set after the appearance is the base that the appearance's font data changes.
            if (!m_applying && m_appearance != null)
            {
                m_baseFont = Font;
                ApplyAppearance(this, e);
            }
            base.OnFontChanged(e);
        }

        private void ApplyAppearance(object sender, EventArgs e)
        {
            if (m_baseFont == null) m_baseFont = Font;
            m_applying = true;
            m_appearance.ApplyTo(this, m_baseFont);
            m_applying = false;
            TextAlign = m_appearance.Align(TextAlign);
            Image image = m_appearance.ImageFrom(ImageList);
            if (image != null) Image = image;
        }
    }

    /// <summary>A group box.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public new GroupBoxBorderStyle BorderStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
