// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinListBar
// namespace, a bar of groups of items, each item a button with its image above its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListBar
{
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(Item item) { Item = item; }
        public Item Item { get; private set; }
    }

    /// <summary>An item of a group: its key, text, image and the button that shows it.</summary>
    public class Item
    {
        private string m_text;
        private int m_largeImageIndex = -1;
        private Appearance m_appearance;
        internal Button Button;

        public string Key { get; set; }
        public object Tag { get; set; }
        public string Text { get { return m_text; } set { m_text = value; Show(); } }
        public int LargeImageIndex { get { return m_largeImageIndex; } set { m_largeImageIndex = value; Show(); } }

        public Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        private void ApplyAppearance(object sender, EventArgs e) { Show(); }

        internal void Show()
        {
            if (Button == null) return;
            Button.Text = m_text;
            Button.ImageIndex = m_largeImageIndex;
            if (m_appearance != null && !m_appearance.ForeColor.IsEmpty) Button.ForeColor = m_appearance.ForeColor;
        }
    }

    public class ItemsCollection : IEnumerable
    {
        private readonly List<Item> m_items = new List<Item>();
        internal event EventHandler Changed;

        public int Count { get { return m_items.Count; } }
        public Item this[int index] { get { return m_items[index]; } }

        public void Add(Item item)
        {
            m_items.Add(item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }

    public class Group
    {
        private readonly ItemsCollection m_items = new ItemsCollection();

        public Group() { }
        public Group(bool initializeDefaults) { }

        public ItemsCollection Items { get { return m_items; } }
        public string Key { get; set; }
        public string Text { get; set; }
    }

    public class GroupsCollection : IEnumerable
    {
        private readonly UltraListBar m_owner;
        private readonly List<Group> m_groups = new List<Group>();

        internal GroupsCollection(UltraListBar owner) { m_owner = owner; }

        public int Count { get { return m_groups.Count; } }
        public Group this[int index] { get { return m_groups[index]; } }

        public void Add(Group group)
        {
            m_groups.Add(group);
            group.Items.Changed += delegate { m_owner.BuildButtons(); };
            m_owner.BuildButtons();
        }

        public IEnumerator GetEnumerator() { return m_groups.GetEnumerator(); }
    }

    /// <summary>
    /// A list bar: the items of its groups as buttons one under another; a click raises ItemSelected.
    /// </summary>
    public class UltraListBar : Panel
    {
        private readonly GroupsCollection m_groups;
        private ImageList m_largeImageList;
        private Appearance m_appearance;

        public event ItemEventHandler ItemSelected;

        public UltraListBar()
        {
            m_groups = new GroupsCollection(this);
            AutoScroll = true;
        }

        public GroupsCollection Groups { get { return m_groups; } }
        public Icon DefaultIcon { get; set; }
        /// <summary>
        /// In this stub the value is only stored and never read, and no header is drawn for any
        /// group, so the items of all groups form one unbroken column of buttons; the real
        /// UltraListBar shows a header for each group when this property is true.
        /// </summary>
        public bool GroupHeadersVisible { get; set; }

        public Appearance Appearance
        {
            get { return m_appearance ?? (Appearance = new Appearance()); }
            set { Appearance.Attach(ref m_appearance, value, ApplyAppearance); }
        }

        private void ApplyAppearance(object sender, EventArgs e) { m_appearance.ApplyTo(this, null); }

        public ImageList LargeImageList
        {
            get { return m_largeImageList; }
            set { m_largeImageList = value; BuildButtons(); }
        }

        internal void BuildButtons()
        {
            SuspendLayout();
            foreach (Control control in new ArrayList(Controls)) { Controls.Remove(control); control.Dispose(); }
            List<Button> buttons = new List<Button>();
            foreach (Group group in m_groups)
            {
                foreach (Item item in group.Items)
                {
                    Button button = new Button();
                    button.FlatStyle = FlatStyle.Flat;
                    button.FlatAppearance.BorderSize = 0;
                    button.BackColor = Color.Transparent;
                    button.ImageList = m_largeImageList;
                    button.TextImageRelation = TextImageRelation.ImageAboveText;
                    button.Height = (m_largeImageList != null ? m_largeImageList.ImageSize.Height : 0) + 2 * Font.Height + 12;
                    button.Dock = DockStyle.Top;
                    Item clicked = item;
                    button.Click += delegate { if (ItemSelected != null) ItemSelected(this, new ItemEventArgs(clicked)); };
                    item.Button = button;
                    item.Show();
                    buttons.Add(button);
                }
            }
            // Docked to the top, the last added lies at the top: add them in reverse.
            for (int i = buttons.Count - 1; i >= 0; i--) Controls.Add(buttons[i]);
            ResumeLayout();
        }
    }
}
