// Stand-in for the Infragistics.Win.UltraWinEditors controls: UltraTextEditor (a TextBox with
// editor buttons), UltraComboEditor (a ComboBox inside a Control), UltraOptionSet (radio buttons
// inside a Control), UltraCheckEditor (a CheckBox) and UltraPictureBox (a PictureBox).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        internal EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EditorButtonsCollection
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();
        private readonly UltraTextEditor owner;

        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }

        public EditorButton this[string key] { get { return buttons.First(b => b.Key == key); } }

        public int Add(EditorButton button)
        {
            buttons.Add(button);
            owner.ShowButton(button);
            return buttons.Count - 1;
        }
    }

    /// <summary>A text box; each right-hand editor button is a Button child (named by its key) that raises EditorButtonClick.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection(this);
        }

        public EditorButtonsCollection ButtonsRight { get; }
        public object Value { get { return Text; } }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                value?.ApplyColors(this);
            }
        }

        public event EditorButtonEventHandler EditorButtonClick;

        internal void ShowButton(EditorButton button)
        {
            Image image = button.Appearance?.Image as Image;
            Button control = new Button { Name = button.Key, Dock = DockStyle.Right, Width = 24, TabStop = false, Cursor = Cursors.Default, Image = image, Text = image == null ? button.Key : "" };
            control.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button));
            Controls.Add(control);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A combo box of ValueListItems. Setting Value selects the item whose value equals it once
    /// converted to that value's type, and Value is then the item's own value; with no such item
    /// Value keeps what was set. A change of Value, from code or from the user's pick, raises ValueChanged.
    /// </summary>
    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DisplayMember = "DisplayText" };
        private object value, dataSource;
        private string displayMember, valueMember;
        private bool syncing;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection(ShowItems);
            box.SelectedIndexChanged += (s, e) => { if (!syncing) Select(box.SelectedIndex, null); };
            box.TextChanged += BoxTextChanged;
            Controls.Add(box);
        }

        public ValueListItemsCollection Items { get; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Bind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Bind(); } }

        public DropDownStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object Value
        {
            get { return value; }
            set { Select(Items.IndexOf(value), value); }
        }

        /// <summary>An index outside the list selects nothing.</summary>
        public int SelectedIndex
        {
            get { return box.SelectedIndex; }
            set { Select(value, null); }
        }

        public ValueListItem SelectedItem { get { return box.SelectedItem as ValueListItem; } }

        public event EventHandler ValueChanged;

        public void DataBind()
        {
            Bind();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        private void Bind()
        {
            if (dataSource != null) Items.Bind(dataSource, displayMember, valueMember);
        }

        /// <summary>Shows the new items and selects the one matching Value, without a ValueChanged.</summary>
        private void ShowItems()
        {
            syncing = true;
            box.Items.Clear();
            box.Items.AddRange(Items.List.Cast<object>().ToArray());
            int index = Items.IndexOf(value);
            box.SelectedIndex = index;
            if (index >= 0) value = Items.List[index].DataValue;
            syncing = false;
        }

        /// <summary>Selects the item at index (its value becomes Value), or none (Value becomes otherValue).</summary>
        private void Select(int index, object otherValue)
        {
            bool found = index >= 0 && index < Items.List.Count;
            object newValue = found ? Items.List[index].DataValue : otherValue;
            syncing = true;
            box.SelectedIndex = found ? index : -1;
            if (!found && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = Convert.ToString(otherValue);
            syncing = false;
            object oldValue = value;
            value = newValue;
            if (!Equals(oldValue, newValue)) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Text typed into a DropDown combo selects the item it names, else becomes Value.</summary>
        private void BoxTextChanged(object sender, EventArgs e)
        {
            if (syncing || box.DropDownStyle != ComboBoxStyle.DropDown) return;
            if (box.SelectedIndex >= 0 && box.Text == Items.List[box.SelectedIndex].DisplayText) return;
            int index = Items.List.FindIndex(i => string.Equals(i.DisplayText, box.Text, StringComparison.OrdinalIgnoreCase));
            if (index >= 0) Select(index, null);
            else
            {
                object oldValue = value;
                value = box.Text;
                if (!Equals(oldValue, value)) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A row of radio buttons, one per ValueListItem, with the Value rules of UltraComboEditor. An
    /// item whose CheckState is Checked is the one chosen at the start. Buttons that don't fit the
    /// width share it.
    /// </summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };
        private object value, dataSource;
        private string displayMember, valueMember;
        private bool syncing;

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new ValueListItemsCollection(ShowItems);
            Controls.Add(panel);
        }

        public ValueListItemsCollection Items { get; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public GlyphInfoBase GlyphInfo { get; set; }
        public Color BackColorInternal { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Bind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Bind(); } }

        public object Value
        {
            get { return value; }
            set { Select(Items.IndexOf(value), value); }
        }

        /// <summary>-1 (or any index outside the list) clears the choice.</summary>
        public int CheckedIndex
        {
            get { return Items.IndexOf(value); }
            set { Select(value, null); }
        }

        public event EventHandler ValueChanged;

        public void DataBind()
        {
            Bind();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            panel.Controls.OfType<RadioButton>().FirstOrDefault(b => b.Checked)?.Focus();
        }

        private void Bind()
        {
            if (dataSource != null) Items.Bind(dataSource, displayMember, valueMember);
        }

        private void ShowItems()
        {
            syncing = true;
            panel.Controls.Clear();
            foreach (ValueListItem item in Items.List)
            {
                RadioButton button = new RadioButton { Text = item.DisplayText, AutoSize = true, Margin = Padding.Empty, Tag = item };
                button.CheckedChanged += (s, e) => { if (!syncing && button.Checked) Select(Items.List.IndexOf(item), null); };
                panel.Controls.Add(button);
            }
            int index = Items.IndexOf(value);
            if (index < 0 && value == null) index = Items.List.FindIndex(i => i.CheckState == CheckState.Checked);
            if (index >= 0)
            {
                value = Items.List[index].DataValue;
                ((RadioButton)panel.Controls[index]).Checked = true;
            }
            syncing = false;
            FitButtons();
        }

        /// <summary>On every layout, so also after the form's scaling has resized the buttons.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            FitButtons();
        }

        /// <summary>
        /// Buttons too wide for the row together share its width, each cut in proportion, so that
        /// none falls outside the control where it could not be picked.
        /// </summary>
        private void FitButtons()
        {
            List<RadioButton> buttons = panel.Controls.OfType<RadioButton>().ToList();
            buttons.ForEach(b => b.AutoSize = true);
            int needed = buttons.Sum(b => b.PreferredSize.Width);
            if (needed <= ClientSize.Width) return;
            foreach (RadioButton button in buttons)
            {
                int width = button.PreferredSize.Width;
                button.AutoSize = false;
                button.Width = Math.Max(ClientSize.Width * width / needed, 1);
            }
        }

        private void Select(int index, object otherValue)
        {
            bool found = index >= 0 && index < Items.List.Count;
            syncing = true;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = found && i == index;
            syncing = false;
            object oldValue = value;
            value = found ? Items.List[index].DataValue : otherValue;
            if (!Equals(oldValue, value)) ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A check box that raises CheckedValueChanged when Checked changes, and CheckStateChanged once
    /// for every change of CheckState, whether Checked or CheckState was set (Mono's CheckBox
    /// raises it only for the latter).
    /// </summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private CheckState raised;

        public event EventHandler CheckedValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckedValueChanged?.Invoke(this, e);
            OnCheckStateChanged(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (raised == CheckState) return;
            raised = CheckState;
            base.OnCheckStateChanged(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }
    }
}
