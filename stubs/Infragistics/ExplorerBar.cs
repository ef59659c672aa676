// Stand-in for the Infragistics UltraExplorerBar (Infragistics.Win.UltraWinExplorerBar): a ListBox
// child lists each group's caption and its visible items (separators drawn as lines). Choosing an
// item in the list (a user's click, or setting the ListBox's SelectedIndex) raises ItemClick; the
// choice is then cleared so that the same item can be chosen again. A change of an item's Checked
// raises ItemCheckStateChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    // 0 is "not set": an item is a plain button unless its style says otherwise.
    public enum ItemStyle { Separator = 1, Button }
    public enum GroupStyle { ControlContainer }

    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        internal ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public class AppearancesHolder
    {
        internal AppearancesHolder() { }
        public Appearance Appearance { get; set; }
    }

    public class UltraExplorerBarItemSettings
    {
        internal UltraExplorerBarItemSettings()
        {
            AppearancesSmall = new AppearancesHolder();
            AppearancesLarge = new AppearancesHolder();
        }

        public AppearancesHolder AppearancesSmall { get; }
        public AppearancesHolder AppearancesLarge { get; }
        public ItemStyle Style { get; set; }
    }

    public class UltraExplorerBarGroupSettings
    {
        internal UltraExplorerBarGroupSettings() { }
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private bool isChecked;
        internal UltraExplorerBar Bar;

        public UltraExplorerBarItem()
        {
            Settings = new UltraExplorerBarItemSettings();
            Visible = true;
        }

        public UltraExplorerBarItemSettings Settings { get; }
        public string Text { get; set; }
        /// <summary>
        /// Setting Visible after the item's group has been added does not refresh this stub's list,
        /// which is filled only when groups are added; the real explorer bar shows or hides the
        /// item at once.
        /// </summary>
        public bool Visible { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Bar?.OnItemCheckStateChanged(this);
            }
        }
    }

    public class UltraExplorerBarItemsCollection
    {
        internal readonly List<UltraExplorerBarItem> List = new List<UltraExplorerBarItem>();
        internal UltraExplorerBarItemsCollection() { }
        /// <summary>
        /// Items added here after their group is in the bar stay out of this stub's list, which is
        /// rebuilt only when groups are added; the real explorer bar shows them.
        /// </summary>
        public void AddRange(UltraExplorerBarItem[] items) { List.AddRange(items); }
    }

    public class UltraExplorerBarGroup
    {
        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection();
        }

        public UltraExplorerBarItemsCollection Items { get; }
        public string Text { get; set; }
        /// <summary>
        /// This stub shows no tooltip for a group, unlike the real explorer bar, which shows
        /// ToolTipText over the group's header.
        /// </summary>
        public string ToolTipText { get; set; }
    }

    public class UltraExplorerBarGroupsCollection
    {
        internal readonly List<UltraExplorerBarGroup> List = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar bar;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            List.AddRange(groups);
            bar.ShowItems();
        }
    }

    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private readonly ListBox list = new ListBox
        {
            Dock = DockStyle.Fill,
            DrawMode = DrawMode.OwnerDrawFixed,
            ItemHeight = 24,
            IntegralHeight = false,
            DisplayMember = "Text",
        };

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            GroupSettings = new UltraExplorerBarGroupSettings();
            ItemSettings = new UltraExplorerBarItemSettings();
            list.DrawItem += DrawItem;
            list.SelectedIndexChanged += ListSelectedIndexChanged;
            Controls.Add(list);
        }

        public UltraExplorerBarGroupsCollection Groups { get; }
        public UltraExplorerBarGroupSettings GroupSettings { get; }
        public UltraExplorerBarItemSettings ItemSettings { get; }

        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the real control holds back its
        /// initialization until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void ShowItems()
        {
            list.Items.Clear();
            foreach (UltraExplorerBarGroup group in Groups.List)
            {
                list.Items.Add(group);
                foreach (UltraExplorerBarItem item in group.Items.List)
                {
                    item.Bar = this;
                    if (item.Visible) list.Items.Add(item);
                }
            }
        }

        internal void OnItemCheckStateChanged(UltraExplorerBarItem item)
        {
            ItemCheckStateChanged?.Invoke(this, new ItemEventArgs(item));
        }

        private static bool IsSeparator(UltraExplorerBarItem item)
        {
            return item.Settings.Style == ItemStyle.Separator;
        }

        private void ListSelectedIndexChanged(object sender, EventArgs e)
        {
            if (list.SelectedIndex < 0) return;
            UltraExplorerBarItem item = list.SelectedItem as UltraExplorerBarItem;
            list.SelectedIndex = -1;
            if (item != null && !IsSeparator(item)) ItemClick?.Invoke(this, new ItemEventArgs(item));
        }

        private void DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            object entry = list.Items[e.Index];
            UltraExplorerBarItem item = entry as UltraExplorerBarItem;
            e.Graphics.FillRectangle(item == null ? SystemBrushes.Control : SystemBrushes.Window, e.Bounds);
            if (item != null && IsSeparator(item))
            {
                int y = e.Bounds.Top + e.Bounds.Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Left + 4, y, e.Bounds.Right - 4, y);
                return;
            }
            int left = e.Bounds.Left + 4;
            Image image = item?.Settings.AppearancesSmall.Appearance?.Image as Image;
            if (image != null)
            {
                e.Graphics.DrawImage(image, new Rectangle(left, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16));
                left += 20;
            }
            Rectangle text = new Rectangle(left, e.Bounds.Top, Math.Max(e.Bounds.Right - left, 1), e.Bounds.Height);
            using (Font font = new Font(e.Font, item == null ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, list.GetItemText(entry), font, text, SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
        }
    }
}
