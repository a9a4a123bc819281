// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinToolTip
// namespace, tool tips with a title on ToolTip.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The text, title and image of a control's tool tip.</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>Shows each control's tool tip: the title on the first line, then the text.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip m_toolTip = new ToolTip();

        public UltraToolTipManager() { }

        public UltraToolTipManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public int AutoPopDelay { get { return m_toolTip.AutoPopDelay; } set { m_toolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return m_toolTip.InitialDelay; } set { m_toolTip.InitialDelay = value; } }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (info == null || info.Enabled == DefaultableBoolean.False)
            {
                m_toolTip.SetToolTip(control, null);
                return;
            }
            string text = string.IsNullOrEmpty(info.ToolTipTitle) ? info.ToolTipText : info.ToolTipTitle + Environment.NewLine + info.ToolTipText;
            m_toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
