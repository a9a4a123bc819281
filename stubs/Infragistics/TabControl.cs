// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinTabControl
// namespace, a tab control on TabControl whose tabs (by key) show their UltraTabPageControl pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Office2007Ribbon, Wizard }
    public enum ViewStyle { Default, Office2003, Office2007, VisualStudio2005 }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    /// <summary>The page of a tab.</summary>
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Holds the controls that every page shows; they move to the page on show.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>A tab: its key, text and page.</summary>
    public class UltraTab
    {
        private string m_text, m_toolTipText;
        private bool m_visible = true;
        private UltraTabPageControl m_tabPage;
        internal UltraTabControl Owner;

        public string Key { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; if (m_tabPage != null) m_tabPage.Text = value; }
        }

        public string ToolTipText
        {
            get { return m_toolTipText; }
            set { m_toolTipText = value; if (m_tabPage != null) m_tabPage.ToolTipText = value; }
        }

        public UltraTabPageControl TabPage
        {
            get { return m_tabPage; }
            set
            {
                m_tabPage = value;
                if (value != null)
                {
                    value.Text = m_text;
                    value.ToolTipText = m_toolTipText;
                }
                if (Owner != null) Owner.SyncPages();
            }
        }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; if (Owner != null) Owner.SyncPages(); }
        }

        public bool Selected
        {
            get { return Owner != null && m_tabPage != null && Owner.SelectedPage == m_tabPage; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControl m_owner;
        private readonly List<UltraTab> m_tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner) { m_owner = owner; }

        public int Count { get { return m_tabs.Count; } }
        public UltraTab this[int index] { get { return m_tabs[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab tab in m_tabs)
                {
                    if (String.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase)) return tab;
                }
                throw new ArgumentException("No tab " + key, "key");
            }
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Owner = m_owner;
                m_tabs.Add(tab);
            }
            m_owner.SyncPages();
        }

        public IEnumerator GetEnumerator() { return m_tabs.GetEnumerator(); }
    }

    public class SharedControlsCollection
    {
        private readonly UltraTabControl m_owner;
        internal readonly List<Control> List = new List<Control>();

        internal SharedControlsCollection(UltraTabControl owner) { m_owner = owner; }

        public void AddRange(Control[] controls)
        {
            List.AddRange(controls);
            m_owner.ShowSharedControls();
        }
    }

    /// <summary>
    /// A tab control. Its TabPages are the pages of its visible tabs, in the tabs' order; pages added
    /// to Controls wait for their tab, and the shared-controls page lends its controls to the shown page.
    /// </summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private readonly UltraTabsCollection m_tabs;
        private readonly SharedControlsCollection m_sharedControls;
        private UltraTabControlStyle m_style;
        private bool m_syncing;

        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl()
        {
            m_tabs = new UltraTabsCollection(this);
            m_sharedControls = new SharedControlsCollection(this);
        }

        public UltraTabsCollection Tabs { get { return m_tabs; } }
        public SharedControlsCollection SharedControls { get { return m_sharedControls; } }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// Appearance and ViewStyle are only stored in this stub and change nothing on screen,
        /// unlike Infragistics, where they set how the control looks.
        /// </summary>
        public new Appearance Appearance { get; set; }
        public ViewStyle ViewStyle { get; set; }

        /// <summary>The Wizard style hides the tab headers: the program changes pages itself.</summary>
        public UltraTabControlStyle Style
        {
            get { return m_style; }
            set
            {
                m_style = value;
                if (value == UltraTabControlStyle.Wizard)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
            }
        }

        internal TabPage SelectedPage { get { return base.SelectedTab; } }

        public new UltraTab SelectedTab
        {
            get { return TabOf(base.SelectedTab); }
            set { if (value != null && value.TabPage != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage; }
        }

        /// <summary>
        /// ActiveTab here is just the selected, shown tab, and both events fire together on each
        /// page change; in Infragistics the active tab, the one with focus, can differ from the
        /// selected tab.
        /// </summary>
        public UltraTab ActiveTab
        {
            get { return SelectedTab; }
            set { SelectedTab = value; }
        }

        private UltraTab TabOf(TabPage page)
        {
            if (page == null) return null;
            foreach (UltraTab tab in m_tabs)
            {
                if (tab.TabPage == page) return tab;
            }
            return null;
        }

        /// <summary>Makes TabPages the pages of the visible tabs, keeping the shown page where it stays.</summary>
        internal void SyncPages()
        {
            List<TabPage> pages = new List<TabPage>();
            foreach (UltraTab tab in m_tabs)
            {
                if (tab.Visible && tab.TabPage != null) pages.Add(tab.TabPage);
            }
            bool same = pages.Count == TabPages.Count;
            for (int i = 0; same && i < pages.Count; i++) same = TabPages[i] == pages[i];
            if (same) return;

            TabPage shown = base.SelectedTab;
            m_syncing = true;
            try
            {
                TabPages.Clear();
                foreach (TabPage page in pages) TabPages.Add(page);
                if (shown != null && pages.Contains(shown)) base.SelectedTab = shown;
            }
            finally
            {
                m_syncing = false;
            }
            ShowSharedControls();
        }

        internal void ShowSharedControls()
        {
            TabPage page = base.SelectedTab;
            if (page == null) return;
            foreach (Control control in m_sharedControls.List)
            {
                if (control.Parent != page) page.Controls.Add(control);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_syncing) return;
            ShowSharedControls();
            UltraTab tab = SelectedTab;
            if (ActiveTabChanged != null) ActiveTabChanged(this, new ActiveTabChangedEventArgs(tab));
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab));
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new TabControlCollection(this);
        }

        /// <summary>Takes the designer's pages: a tab's page is shown through its tab, the shared page is kept aside.</summary>
        private class TabControlCollection : TabControl.ControlCollection
        {
            private readonly UltraTabControl m_owner;

            public TabControlCollection(UltraTabControl owner) : base(owner) { m_owner = owner; }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage)
                {
                    m_owner.SharedControlsPage = (UltraTabSharedControlsPage)value;
                    return;
                }
                if (value is UltraTabPageControl && !m_owner.m_syncing)
                {
                    m_owner.SyncPages();
                    return;
                }
                base.Add(value);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { SyncPages(); }
    }
}
