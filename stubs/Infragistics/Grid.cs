// Stand-in for the Infragistics UltraGrid (Infragistics.Win.UltraWinGrid): the grid's rows, cells,
// columns, group-by rows and selection live here; a DataGridView child shows them and takes the
// user's clicks (a click raises ClickCell, selects the row, and opens or closes a group row).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    // 0 is "not set" for ColumnStyle and CellClickAction, so that the grid can resolve it.
    public enum ColumnStyle { CheckBox = 1, Edit }
    public enum CellClickAction { RowSelect = 1, EditAndSelectText, Edit }
    public enum Activation { AllowEdit, NoEdit, Disabled }
    public enum AllowAddNew { No }
    public enum AutoFitStyle { ResizeAllColumns = 1 }
    public enum ViewStyleBand { OutlookGroupBy }
    public enum SortIndicator { None, Ascending, Descending }
    public enum ButtonDisplayStyle { Always }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        internal ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ColumnHeader
    {
        internal ColumnHeader() { }
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridColumn
    {
        internal bool IsUnbound, IsGroupBy;
        internal int GroupByPosition;
        internal SortIndicator Sort;
        internal PropertyDescriptor Property;
        internal UltraGridBand Band;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        /// <summary>An unbound column: its cells hold what the code puts in them.</summary>
        public UltraGridColumn(string key, int unboundRelativeIndex) : this(key)
        {
            // unboundRelativeIndex is ignored in this stub, so an unbound column is placed only by
            // Header.VisiblePosition; the real grid uses it to order the column among the unbound
            // columns.
            IsUnbound = true;
        }

        public UltraGridColumn(string key, int index, object valueList, int groupBySortPosition, SortIndicator sortIndicator, bool isGroupByColumn) : this(key)
        {
            GroupByPosition = groupBySortPosition;
            Sort = sortIndicator;
            IsGroupBy = isGroupByColumn;
        }

        public string Key { get; }
        public ColumnHeader Header { get; }
        public int Width { get; set; }
        public ColumnStyle Style { get; set; }
        public bool Hidden { get; set; }
        public Type DataType { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public string Format { get; set; }
        /// <summary>
        /// AllowRowFiltering, ProportionalResize and ButtonDisplayStyle are only stored in this
        /// stub and nothing reads them; in the real grid AllowRowFiltering, for one, puts filter
        /// controls in the column header.
        /// </summary>
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public bool ProportionalResize { get; set; }
        public object DefaultCellValue { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }

        /// <summary>The type of the values: the bound property's, else DataType, else string.</summary>
        internal Type ValueType
        {
            get
            {
                Type type = Property != null ? Property.PropertyType : DataType ?? typeof(string);
                return Nullable.GetUnderlyingType(type) ?? type;
            }
        }

        /// <summary>The style set, else a check box for bool values, else a text box.</summary>
        internal ColumnStyle StyleResolved
        {
            get { return Style != 0 ? Style : ValueType == typeof(bool) ? ColumnStyle.CheckBox : ColumnStyle.Edit; }
        }

        /// <summary>What a new unbound cell holds: DefaultCellValue, else the empty value of a value type.</summary>
        internal object InitialValue
        {
            get { return DefaultCellValue ?? (ValueType.IsValueType ? Activator.CreateInstance(ValueType) : null); }
        }
    }

    public class ColumnsCollection
    {
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }

        public UltraGridColumn this[string key]
        {
            get { return List.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(UltraGridColumn column)
        {
            column.Band = band;
            List.Add(column);
        }
    }

    public class UltraGridOverride
    {
        internal UltraGridOverride() { }
        public DefaultableBoolean AllowUpdate { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            // The key and parentIndex are ignored in this stub, which only ever uses the first
            // band; the real grid names the band by key and places it under the band at
            // parentIndex.
            Columns = new ColumnsCollection(this);
            Override = new UltraGridOverride();
        }

        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; }
    }

    /// <summary>
    /// This stub draws no group-by box, so Hidden and Appearance change nothing; the real grid, in
    /// the OutlookGroupBy view, shows a box above the rows where columns are dragged to group by
    /// them.
    /// </summary>
    public class GroupByBox
    {
        internal GroupByBox() { }
        public Appearance Appearance { get; set; }
        public bool Hidden { get; set; }
    }

    public class BandsSerializer
    {
        private readonly List<UltraGridBand> bands;
        internal BandsSerializer(List<UltraGridBand> bands) { this.bands = bands; }
        public void Add(UltraGridBand band) { bands.Add(band); }
    }

    public class BandsCollection
    {
        private readonly List<UltraGridBand> bands;
        internal BandsCollection(List<UltraGridBand> bands) { this.bands = bands; }
        public UltraGridBand this[int index] { get { return bands[index]; } }
    }

    public class UltraGridLayout
    {
        internal readonly List<UltraGridBand> BandList = new List<UltraGridBand>();

        internal UltraGridLayout()
        {
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
            BandsSerializer = new BandsSerializer(BandList);
            Bands = new BandsCollection(BandList);
        }

        public UltraGridOverride Override { get; }
        public GroupByBox GroupByBox { get; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public BandsSerializer BandsSerializer { get; }
        public BandsCollection Bands { get; }
    }

    public class UltraGridCell
    {
        private object value;
        private Activation? activation;
        private Appearance appearance;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column, object value)
        {
            Row = row;
            Column = column;
            this.value = value;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public ColumnStyle StyleResolved { get { return Column.StyleResolved; } }

        public object Value
        {
            get { return value; }
            set { this.value = value; Row.Grid.ShowCell(this); }
        }

        public bool SetValue(object value, bool storeInUndo)
        {
            // storeInUndo is ignored and the result is always true in this stub; the real grid
            // records the change for undo when asked and returns false when the value cannot be
            // set.
            Value = value;
            return true;
        }

        /// <summary>The cell's own activation, else its column's.</summary>
        public Activation Activation
        {
            get { return activation ?? Column.CellActivation; }
            set { activation = value; Row.Grid.ShowCell(this); }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) => Row.Grid.ShowCell(this);
                }
                return appearance;
            }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }

        /// <summary>Takes a value the user typed in the view.</summary>
        internal void Store(object value) { this.value = value; }
    }

    public class CellsCollection
    {
        internal readonly Dictionary<string, UltraGridCell> Cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        internal CellsCollection() { }
        public UltraGridCell this[string key] { get { return Cells[key]; } }
    }

    /// <summary>A data row (with Cells) or a group-by row (with ChildBands holding the rows of its group).</summary>
    public class UltraGridRow
    {
        private Appearance cellAppearance;
        internal readonly UltraGrid Grid;
        internal readonly bool IsGroup;
        internal readonly string GroupText;
        internal UltraGridRow Parent;
        internal bool Expanded;
        internal DataGridViewRow ViewRow;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object item)
        {
            Grid = grid;
            Cells = new CellsCollection();
            foreach (UltraGridColumn column in band.Columns.List)
            {
                object value = column.Property != null ? column.Property.GetValue(item) : column.IsUnbound ? column.InitialValue : null;
                Cells.Cells[column.Key] = new UltraGridCell(this, column, value);
            }
        }

        internal UltraGridRow(UltraGrid grid, string groupText, List<UltraGridRow> children)
        {
            Grid = grid;
            IsGroup = true;
            GroupText = groupText;
            ChildBands = new ChildBandsCollection(new UltraGridChildBand(new RowsCollection(grid, children)));
            foreach (UltraGridRow child in children) child.Parent = this;
        }

        public CellsCollection Cells { get; }
        public ChildBandsCollection ChildBands { get; }

        public Appearance CellAppearance
        {
            get
            {
                if (cellAppearance == null)
                {
                    cellAppearance = new Appearance();
                    cellAppearance.Changed += (s, e) => Grid.ShowRowStyle(this);
                }
                return cellAppearance;
            }
        }

        internal Appearance CellAppearanceIfSet { get { return cellAppearance; } }

        internal int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
    }

    public class ChildBandsCollection
    {
        private readonly UltraGridChildBand band;
        internal ChildBandsCollection(UltraGridChildBand band) { this.band = band; }
        public UltraGridChildBand this[int index] { get { return new[] { band }[index]; } }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows) { Rows = rows; }
        public RowsCollection Rows { get; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        internal readonly List<UltraGridRow> List;

        internal RowsCollection(UltraGrid grid, List<UltraGridRow> rows)
        {
            this.grid = grid;
            List = rows;
        }

        /// <summary>Opens the group rows here (and, if recursive, those under them).</summary>
        public void ExpandAll(bool recursive)
        {
            Expand(recursive);
            grid.ShowVisibility();
        }

        private void Expand(bool recursive)
        {
            foreach (UltraGridRow row in List.Where(r => r.IsGroup))
            {
                row.Expanded = true;
                if (recursive) row.ChildBands[0].Rows.Expand(true);
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>The data rows selected in the view, top first.</summary>
    public class SelectedRowsCollection
    {
        private readonly UltraGrid grid;
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count { get { return List().Count; } }
        public UltraGridRow this[int index] { get { return List()[index]; } }

        private List<UltraGridRow> List()
        {
            return grid.View.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => (UltraGridRow)r.Tag).Where(r => !r.IsGroup).ToList();
        }
    }

    /// <summary>The view. A grid starts with no row selected; the view would select its first row when its window is made.</summary>
    internal class GridView : DataGridView
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ClearSelection();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            ClearSelection();
        }
    }

    public class UltraGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView View = new GridView();
        private List<UltraGridColumn> shown = new List<UltraGridColumn>();
        private bool showing;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            Selected = new Selected(this);
            Rows = new RowsCollection(this, new List<UltraGridRow>());
            View.Dock = DockStyle.Fill;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.AllowUserToResizeRows = false;
            View.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            View.MultiSelect = false;
            View.BackgroundColor = SystemColors.Window;
            View.CellClick += ViewCellClick;
            View.CellEnter += (s, e) => { UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex); if (cell != null) View.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = !Editable(cell); };
            View.CellBeginEdit += (s, e) => e.Cancel = !Editable(CellAt(e.RowIndex, e.ColumnIndex));
            View.CellValueChanged += ViewCellValueChanged;
            View.CurrentCellDirtyStateChanged += (s, e) => { if (View.CurrentCell is DataGridViewCheckBoxCell) View.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            View.CellPainting += PaintGroupRow;
            View.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(View);
        }

        public UltraGridLayout DisplayLayout { get; }
        public Selected Selected { get; }
        /// <summary>
        /// Setting DataSource in this stub only stores it, and the rows appear only after DataBind;
        /// the real grid binds as soon as DataSource is set.
        /// </summary>
        public object DataSource { get; set; }
        public RowsCollection Rows { get; private set; }

        public event InitializeRowEventHandler InitializeRow;
        public event ClickCellEventHandler ClickCell;

        /// <summary>
        /// Makes one row per item of DataSource from its public properties (a property that no
        /// column names becomes a column of its own), sorts and groups them by the group-by and
        /// sorted columns, raises InitializeRow for every data row, then shows them.
        /// </summary>
        public void DataBind()
        {
            if (DisplayLayout.BandList.Count == 0) DisplayLayout.BandsSerializer.Add(new UltraGridBand("Band 0", -1));
            UltraGridBand band = DisplayLayout.BandList[0];
            foreach (UltraGridColumn column in band.Columns.List) column.Property = null;
            foreach (PropertyDescriptor property in ItemProperties(DataSource))
            {
                if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string)) continue;
                UltraGridColumn column = band.Columns.List.FirstOrDefault(c => string.Equals(c.Key, property.Name, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                {
                    column = new UltraGridColumn(property.Name);
                    column.Header.VisiblePosition = band.Columns.List.Select(c => c.Header.VisiblePosition + 1).DefaultIfEmpty(0).Max();
                    band.Columns.Add(column);
                }
                if (!column.IsUnbound) column.Property = property;
            }

            List<UltraGridRow> dataRows = ((DataSource as IEnumerable) ?? new object[0]).Cast<object>().Select(item => new UltraGridRow(this, band, item)).ToList();
            List<UltraGridColumn> groupColumns = band.Columns.List.Where(c => c.IsGroupBy).OrderBy(c => c.GroupByPosition).ToList();
            IOrderedEnumerable<UltraGridRow> sorted = null;
            foreach (UltraGridColumn column in groupColumns.Concat(band.Columns.List.Where(c => !c.IsGroupBy && c.Sort != SortIndicator.None)))
            {
                Func<UltraGridRow, object> key = r => r.Cells[column.Key].Value;
                bool descending = column.Sort == SortIndicator.Descending;
                sorted = sorted == null
                    ? (descending ? dataRows.OrderByDescending(key, Comparer<object>.Default) : dataRows.OrderBy(key, Comparer<object>.Default))
                    : (descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
            }
            if (sorted != null) dataRows = sorted.ToList();
            Rows = new RowsCollection(this, Group(dataRows, groupColumns, 0));

            List<UltraGridRow> all = Flatten(Rows.List).ToList();
            foreach (UltraGridRow row in all.Where(r => !r.IsGroup)) InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            Show(band, all);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the real grid holds back its
        /// initialization until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            View.Focus();
        }

        private static PropertyDescriptorCollection ItemProperties(object source)
        {
            if (source == null) return PropertyDescriptorCollection.Empty;
            Type list = source.GetType().GetInterfaces().Concat(new[] { source.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            object first = (source as IEnumerable)?.Cast<object>().FirstOrDefault();
            Type item = list != null ? list.GetGenericArguments()[0] : first?.GetType();
            return item == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(item);
        }

        private List<UltraGridRow> Group(List<UltraGridRow> rows, List<UltraGridColumn> columns, int level)
        {
            if (level == columns.Count) return rows;
            UltraGridColumn column = columns[level];
            string caption = column.Header.Caption ?? column.Key;
            return rows.GroupBy(r => r.Cells[column.Key].Value).Select(g =>
                new UltraGridRow(this, string.Format("{0}: {1} ({2} item{3})", caption, g.Key, g.Count(), g.Count() == 1 ? "" : "s"),
                    Group(g.ToList(), columns, level + 1))).ToList();
        }

        private static IEnumerable<UltraGridRow> Flatten(IEnumerable<UltraGridRow> rows)
        {
            foreach (UltraGridRow row in rows)
            {
                yield return row;
                if (row.IsGroup)
                    foreach (UltraGridRow child in Flatten(row.ChildBands[0].Rows)) yield return child;
            }
        }

        /// <summary>Fills the view: one column per grid column in VisiblePosition order, one view row per row.</summary>
        private void Show(UltraGridBand band, List<UltraGridRow> rows)
        {
            showing = true;
            View.CurrentCell = null;
            View.Rows.Clear();
            View.Columns.Clear();
            shown = band.Columns.List.OrderBy(c => c.Header.VisiblePosition).ToList();
            bool fill = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
            View.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            View.RowHeadersVisible = DisplayLayout.Override.RowSelectors != DefaultableBoolean.False;
            foreach (UltraGridColumn column in shown)
            {
                DataGridViewColumn viewColumn = column.StyleResolved == ColumnStyle.CheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { ValueType = column.ValueType };
                viewColumn.Name = column.Key;
                viewColumn.HeaderText = column.Header.Caption ?? column.Key;
                viewColumn.Visible = !column.Hidden;
                viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                viewColumn.DefaultCellStyle.Format = column.Format;
                if (column.Width > 0)
                {
                    viewColumn.Width = column.Width;
                    if (fill) viewColumn.FillWeight = column.Width;
                }
                View.Columns.Add(viewColumn);
            }
            foreach (UltraGridRow row in rows)
            {
                // The tag goes in first: adding a row can move the current cell onto it.
                DataGridViewRow viewRow = new DataGridViewRow { Tag = row };
                viewRow.CreateCells(View);
                row.ViewRow = View.Rows[View.Rows.Add(viewRow)];
                if (row.IsGroup)
                {
                    row.ViewRow.ReadOnly = true;
                    continue;
                }
                ShowRowStyle(row);
                foreach (UltraGridCell cell in row.Cells.Cells.Values) ShowCell(cell);
            }
            showing = false;
            ShowVisibility();
            View.ClearSelection();
        }

        internal void ShowCell(UltraGridCell cell)
        {
            if (cell.Row.ViewRow == null || cell.Row.ViewRow.DataGridView != View) return;
            DataGridViewCell viewCell = cell.Row.ViewRow.Cells[shown.IndexOf(cell.Column)];
            bool wasShowing = showing;
            showing = true;
            viewCell.Value = cell.Value;
            showing = wasShowing;
            viewCell.ReadOnly = !Editable(cell);
            Appearance appearance = cell.AppearanceIfSet;
            viewCell.Style.BackColor = appearance != null ? appearance.BackColor : Color.Empty;
            viewCell.Style.ForeColor = appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor
                : cell.Activation == Activation.Disabled ? SystemColors.GrayText : Color.Empty;
        }

        internal void ShowRowStyle(UltraGridRow row)
        {
            Appearance appearance = row.CellAppearanceIfSet;
            if (row.ViewRow == null || appearance == null) return;
            row.ViewRow.DefaultCellStyle.BackColor = appearance.BackColor;
            row.ViewRow.DefaultCellStyle.ForeColor = appearance.ForeColor;
        }

        /// <summary>Shows a row only when every group row above it is open.</summary>
        internal void ShowVisibility()
        {
            foreach (DataGridViewRow viewRow in View.Rows)
            {
                bool visible = true;
                for (UltraGridRow parent = ((UltraGridRow)viewRow.Tag).Parent; parent != null; parent = parent.Parent) visible &= parent.Expanded;
                if (!visible && View.CurrentCell != null && View.CurrentCell.RowIndex == viewRow.Index) View.CurrentCell = null;
                viewRow.Visible = visible;
            }
        }

        /// <summary>A cell takes typing only when updates are allowed, it is AllowEdit and a click does not just select the row.</summary>
        private bool Editable(UltraGridCell cell)
        {
            if (cell == null) return false;
            UltraGridOverride band = cell.Column.Band.Override, layout = DisplayLayout.Override;
            DefaultableBoolean update = band.AllowUpdate != 0 ? band.AllowUpdate : layout.AllowUpdate;
            CellClickAction click = cell.Column.CellClickAction != 0 ? cell.Column.CellClickAction : band.CellClickAction != 0 ? band.CellClickAction : layout.CellClickAction;
            return update != DefaultableBoolean.False && cell.Activation == Activation.AllowEdit && click != CellClickAction.RowSelect;
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0) return null;
            UltraGridRow row = (UltraGridRow)View.Rows[rowIndex].Tag;
            return row.IsGroup ? null : row.Cells[shown[columnIndex].Key];
        }

        private void ViewCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            UltraGridRow row = (UltraGridRow)View.Rows[e.RowIndex].Tag;
            if (row.IsGroup)
            {
                row.Expanded = !row.Expanded;
                ShowVisibility();
                View.InvalidateRow(e.RowIndex);
            }
            else if (e.ColumnIndex >= 0)
            {
                ClickCell?.Invoke(this, new ClickCellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
            }
        }

        private void ViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = showing ? null : CellAt(e.RowIndex, e.ColumnIndex);
            cell?.Store(View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>Paints a group row as one band: an open/closed mark, the group's caption, value and count.</summary>
        private void PaintGroupRow(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridRow row = (UltraGridRow)View.Rows[e.RowIndex].Tag;
            if (!row.IsGroup) return;
            Rectangle rowBounds = View.GetRowDisplayRectangle(e.RowIndex, false);
            int left = rowBounds.X + (View.RowHeadersVisible ? View.RowHeadersWidth : 0) - View.HorizontalScrollingOffset + 4 + 16 * row.Level;
            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(e.CellBounds);
            e.Graphics.FillRectangle(SystemBrushes.Control, e.CellBounds);
            e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            Rectangle text = new Rectangle(left, e.CellBounds.Y, Math.Max(rowBounds.Right - left, 1), e.CellBounds.Height);
            using (Font bold = new Font(View.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, (row.Expanded ? "[-] " : "[+] ") + row.GroupText, bold, text, SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            e.Graphics.Clip = clip;
            e.Handled = true;
        }
    }
}
