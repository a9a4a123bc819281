// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinToolbars
// namespace. The manager's toolbars become ToolStrips in its top dock area on the form; a click on a
// tool raises ToolClick with the tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolbarStyle { Default, Office2003, Office2007 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class AppearancesLarge
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The settings every instance of a tool shares; Enabled reaches every item that shows it.</summary>
    public class SharedProps
    {
        private bool m_enabled = true;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private readonly AppearancesLarge m_appearancesLarge = new AppearancesLarge();

        public string Caption { get; set; }
        public string ToolTipText { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public AppearancesLarge AppearancesLarge { get { return m_appearancesLarge; } }

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                m_enabled = value;
                foreach (ToolStripItem item in Items) item.Enabled = value;
            }
        }
    }

    /// <summary>The settings of one instance of a tool on a toolbar.</summary>
    public class InstanceProps
    {
        public int Width { get; set; }
    }

    /// <summary>A tool, known by its key; the manager's tool of a key holds the shared settings.</summary>
    public abstract class ToolBase
    {
        private readonly SharedProps m_sharedProps = new SharedProps();
        private readonly InstanceProps m_instanceProps = new InstanceProps();

        protected ToolBase(string key) { Key = key; }

        public string Key { get; private set; }
        public SharedProps SharedProps { get { return m_sharedProps; } }
        public InstanceProps InstanceProps { get { return m_instanceProps; } }

        /// <summary>The ToolStrip item that shows this instance, with the shared settings of root.</summary>
        internal abstract ToolStripItem CreateItem(UltraToolbarsManager manager, ToolBase root);
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, ToolBase root)
        {
            ToolStripButton button = new ToolStripButton(root.SharedProps.Caption ?? root.Key);
            Appearance appearance = root.SharedProps.AppearancesLarge.Appearance;
            if (appearance != null) button.Image = appearance.ImageFrom(manager.ImageListLarge);
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.ToolTipText = root.SharedProps.ToolTipText;
            button.Click += delegate { manager.OnToolClick(root); };
            return button;
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, ToolBase root)
        {
            ToolStripLabel label = new ToolStripLabel(root.SharedProps.Caption ?? "");
            int width = InstanceProps.Width > 0 ? InstanceProps.Width : root.SharedProps.Width;
            if (width > 0)
            {
                label.AutoSize = false;
                label.Width = width;
            }
            return label;
        }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, ToolBase root)
        {
            // This stub shows only the caption as a label and hosts no control, unlike
            // Infragistics, where this tool holds a control on the toolbar.
            return new ToolStripLabel(root.SharedProps.Caption ?? "");
        }
    }

    public class ToolsCollection : IEnumerable
    {
        private readonly List<ToolBase> m_tools = new List<ToolBase>();

        public int Count { get { return m_tools.Count; } }
        public ToolBase this[int index] { get { return m_tools[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null) throw new ArgumentException("No tool " + key, "key");
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools) { m_tools.AddRange(tools); }

        internal ToolBase Find(string key)
        {
            foreach (ToolBase tool in m_tools)
            {
                if (String.Equals(tool.Key, key, StringComparison.OrdinalIgnoreCase)) return tool;
            }
            return null;
        }

        public IEnumerator GetEnumerator() { return m_tools.GetEnumerator(); }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean UseLargeImages { get; set; }
    }

    /// <summary>A toolbar: the instances of the manager's tools it shows, in order.</summary>
    public class UltraToolbar
    {
        private readonly ToolsCollection m_tools = new ToolsCollection();
        private readonly ToolbarSettings m_settings = new ToolbarSettings();

        public UltraToolbar(string key) { Key = key; }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get { return m_tools; } }
        public ToolbarSettings Settings { get { return m_settings; } }
    }

    public class ToolbarsCollection : IEnumerable
    {
        private readonly List<UltraToolbar> m_toolbars = new List<UltraToolbar>();

        public int Count { get { return m_toolbars.Count; } }
        public UltraToolbar this[int index] { get { return m_toolbars[index]; } }
        public void AddRange(UltraToolbar[] toolbars) { m_toolbars.AddRange(toolbars); }
        public IEnumerator GetEnumerator() { return m_toolbars.GetEnumerator(); }
    }

    /// <summary>An edge of the form where toolbars dock; the top one holds the ToolStrips.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition m_dockedPosition;
        private UltraToolbarsManager m_manager;

        public DockedPosition DockedPosition
        {
            get { return m_dockedPosition; }
            set
            {
                m_dockedPosition = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return m_manager; }
            set
            {
                m_manager = value;
                if (value != null) value.DockAreas.Add(this);
            }
        }
    }

    /// <summary>
    /// Holds the tools and toolbars of a form. When its initialisation ends, each toolbar becomes a
    /// ToolStrip in the top dock area (or at the top of DockWithinContainer).
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection m_tools = new ToolsCollection();
        private readonly ToolbarsCollection m_toolbars = new ToolbarsCollection();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager() { }

        public UltraToolbarsManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public ToolsCollection Tools { get { return m_tools; } }
        public ToolbarsCollection Toolbars { get { return m_toolbars; } }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListLarge { get; set; }
        public Size ImageSizeLarge { get; set; }
        /// <summary>
        /// Style is only stored in this stub and does not change how the toolbars look, unlike
        /// Infragistics.
        /// </summary>
        public ToolbarStyle Style { get; set; }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool));
        }

        /// <summary>
        /// Every toolbar is stacked at the top here, and its DockedRow, DockedColumn and
        /// IsMainMenuBar are never read; Infragistics places each toolbar by its own docked
        /// settings.
        /// </summary>
        private void ShowToolbars()
        {
            Control host = null;
            foreach (UltraToolbarsDockArea area in DockAreas)
            {
                if (area.DockedPosition == DockedPosition.Top) host = area;
            }
            if (host == null) host = DockWithinContainer;
            if (host == null) return;

            int height = 0;
            foreach (UltraToolbar toolbar in m_toolbars)
            {
                ToolStrip strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Text = toolbar.Text;
                if (toolbar.Settings.UseLargeImages == DefaultableBoolean.True && !ImageSizeLarge.IsEmpty) strip.ImageScalingSize = ImageSizeLarge;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                {
                    ToolBase root = m_tools.Find(tool.Key) ?? tool;
                    ToolStripItem item = tool.CreateItem(this, root);
                    item.Enabled = root.SharedProps.Enabled;
                    root.SharedProps.Items.Add(item);
                    strip.Items.Add(item);
                }
                strip.Dock = DockStyle.Top;
                host.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            if (host is UltraToolbarsDockArea) host.Height = height;
        }

        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Toolbars are built once, when initialisation ends, so tools or toolbars added later
        /// never appear in this stub; Infragistics shows such later changes.
        /// </summary>
        void ISupportInitialize.EndInit() { ShowToolbars(); }
    }
}
