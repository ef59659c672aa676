// Stand-in for the Infragistics UltraListView (Infragistics.Win.UltraWinListView): a check-box
// ListView child shows the items. A change of an item's CheckState, from code or from the user's
// tick in the ListView, raises ItemCheckStateChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { List }
    public enum CheckBoxStyle { CheckBox }

    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        internal ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class UltraListViewSubItem
    {
        internal UltraListViewSubItem() { }
    }

    public class UltraListViewItem
    {
        private readonly object value;
        private CheckState checkState;
        internal UltraListView Owner;
        internal ListViewItem ViewItem;

        /// <summary>
        /// This stub ignores subItems and appearance, so the item has only its value as text; the
        /// Infragistics constructor applies both to the item.
        /// </summary>
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, Appearance appearance)
        {
            this.value = value;
        }

        public object Tag { get; set; }
        public string Key { get; set; }
        public string Text { get { return Convert.ToString(value); } }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                Owner?.OnItemCheckStateChanged(this);
            }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        internal readonly List<UltraListViewItem> List = new List<UltraListViewItem>();
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public void Clear()
        {
            List.Clear();
            owner.ShowItems();
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(value, null, null) { Key = key };
            AddRange(new[] { item });
            return item;
        }

        public void AddRange(UltraListViewItem[] items)
        {
            List.AddRange(items);
            owner.ShowItems();
        }

        public IEnumerator<UltraListViewItem> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class CheckedListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;
        internal CheckedListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            return owner.Items.Where(i => i.CheckState == CheckState.Checked).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewListSettings
    {
        internal UltraListViewListSettings() { }
        public CheckBoxStyle CheckBoxStyle { get; set; }
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; }
    }

    public class UltraListView : Control, ISupportInitialize
    {
        /// <summary>
        /// Check boxes are always on here, whatever ViewSettingsList.CheckBoxStyle holds; in
        /// Infragistics they show only when that style asks for them.
        /// </summary>
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.List, CheckBoxes = true };
        private UIElementBorderStyle borderStyle;
        private Appearance appearance;
        private bool syncing;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            CheckedItems = new CheckedListViewItemsCollection(this);
            ViewSettingsList = new UltraListViewListSettings();
            view.ItemChecked += (s, e) =>
            {
                if (!syncing) ((UltraListViewItem)e.Item.Tag).CheckState = e.Item.Checked ? CheckState.Checked : CheckState.Unchecked;
            };
            Controls.Add(view);
        }

        public UltraListViewItemsCollection Items { get; }
        public CheckedListViewItemsCollection CheckedItems { get; }
        public UltraListViewListSettings ViewSettingsList { get; }
        /// <summary>
        /// The style is only stored: the ListView always uses the List view, unlike Infragistics,
        /// where View changes how items are laid out.
        /// </summary>
        public UltraListViewStyle View { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                value?.ApplyColors(view);
            }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                view.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void ShowItems()
        {
            syncing = true;
            view.Items.Clear();
            foreach (UltraListViewItem item in Items.List)
            {
                item.Owner = this;
                item.ViewItem = new ListViewItem(item.Text) { Tag = item, Checked = item.CheckState == CheckState.Checked };
                view.Items.Add(item.ViewItem);
            }
            syncing = false;
        }

        internal void OnItemCheckStateChanged(UltraListViewItem item)
        {
            syncing = true;
            item.ViewItem.Checked = item.CheckState == CheckState.Checked;
            syncing = false;
            ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(item));
        }
    }
}
