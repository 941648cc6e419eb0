// Stand-in for the DevExpress grid (DevExpress.XtraGrid) on a plain DataGridView, and for the tree
// list and chart types that the print helper takes (DevExpress is served by no registry here).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// An empty control in this stub, with none of the nodes or columns of the DevExpress tree
    /// list.
    /// </summary>
    public class TreeList : Control { }
}

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// An empty control in this stub, with none of the series or diagram of a DevExpress chart.
    /// </summary>
    public class ChartControl : Control { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = AllowFocus = AllowMove = true; }
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
    }

    /// <summary>
    /// Only FieldName, Caption, Width, Visible, VisibleIndex, ColumnEdit, FixedWidth and AllowEdit
    /// of a column reach the table here. Display formats, appearances, sorting and filter options
    /// are kept but not applied, unlike DevExpress, so cells show raw values.
    /// </summary>
    public class GridColumn : Component
    {
        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            Width = 75;
        }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public GridViewAppearances() { EvenRow = new AppearanceObject(); OddRow = new AppearanceObject(); }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
    }

    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = ShowIndicator = true; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class GridOptionsBehavior
    {
        private bool editable = true;
        internal Action Changed = delegate { };
        public bool Editable { get { return editable; } set { editable = value; Changed(); } }
    }

    // The rows of the grid's DataSource in the order shown; a row handle is a position in that order.
    public class GridView : BaseView
    {
        private int focused;
        public GridView()
        {
            Appearance = new GridViewAppearances();
            Columns = new GridColumnCollection();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            RowHeight = 22;
        }
        public GridViewAppearances Appearance { get; private set; }
        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        public string Name { get; set; }

        private DataView Rows
        {
            get
            {
                object source = GridControl == null ? null : GridControl.DataSource;
                return source is DataTable ? ((DataTable)source).DefaultView : source as DataView;
            }
        }
        private bool IsRow(int rowHandle) { return Rows != null && rowHandle >= 0 && rowHandle < Rows.Count; }

        public DataRow GetDataRow(int rowHandle) { return IsRow(rowHandle) ? Rows[rowHandle].Row : null; }
        public void DeleteRow(int rowHandle) { if (IsRow(rowHandle)) Rows[rowHandle].Row.Delete(); }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                focused = value;
                DataGridView table = GridControl == null ? null : GridControl.Table;
                if (table != null && value >= 0 && value < table.Rows.Count && table.Columns.Count > 0 && table.CurrentCell?.RowIndex != value)
                    table.CurrentCell = table.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
        }
        internal void Focus(int rowHandle) { focused = rowHandle; }

        public void ClearSelection() { if (GridControl != null) GridControl.Table.ClearSelection(); }
        public void SelectRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Table.Rows.Count) GridControl.Table.Rows[rowHandle].Selected = true;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    // Shows its DataSource through the columns of its main GridView; a column whose editor is a
    // button editor gets one button cell for each of the editor's buttons.
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        internal readonly DataGridView Table = new DataGridView();

        public GridControl()
        {
            EmbeddedNavigator = new ControlNavigator();
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewCollection();
            Table.Dock = DockStyle.Fill;
            Table.AutoGenerateColumns = false;
            Table.AllowUserToAddRows = Table.AllowUserToDeleteRows = false;
            Table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table.MultiSelect = false;
            Table.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            Table.CurrentCellChanged += delegate { if (Table.CurrentCell != null && View != null) View.Focus(Table.CurrentCell.RowIndex); };
            Table.CellContentClick += Table_CellContentClick;
            Controls.Add(Table);
        }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ViewCollection ViewCollection { get; private set; }
        private GridView View { get { return mainView as GridView; } }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (View != null) View.OptionsBehavior.Changed = ApplyEditable; }
        }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Table.DataSource = value;
                if (View != null) View.Focus(Table.CurrentCell != null ? Table.CurrentCell.RowIndex : 0);
            }
        }

        public void BeginInit() { }
        /// <summary>
        /// The table's columns are built only here, from the columns present at that moment. A
        /// column added or changed later does not show until EndInit runs again, while DevExpress
        /// updates at once.
        /// </summary>
        public void EndInit()
        {
            GridView view = View;
            if (view == null) return;
            Table.Columns.Clear();
            Table.RowHeadersVisible = view.OptionsView.ShowIndicator;
            Table.RowTemplate.Height = view.RowHeight;
            if (view.ColumnPanelRowHeight > 0) Table.ColumnHeadersHeight = view.ColumnPanelRowHeight;
            if (view.OptionsView.EnableAppearanceEvenRow) Table.RowsDefaultCellStyle.BackColor = view.Appearance.EvenRow.BackColor;
            if (view.OptionsView.EnableAppearanceOddRow) Table.AlternatingRowsDefaultCellStyle.BackColor = view.Appearance.OddRow.BackColor;
            foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                RepositoryItemButtonEdit buttons = column.ColumnEdit as RepositoryItemButtonEdit;
                // A spin editor column, like any column whose editor is not a button editor,
                // becomes a plain text column here, with no spin buttons or other in-cell editor.
                if (buttons != null && !(buttons is RepositoryItemSpinEdit))
                {
                    // Each button becomes its own column with no bound data, so the field value of
                    // a button-editor column is not shown. DevExpress instead draws the buttons
                    // inside the cell beside the value.
                    foreach (EditorButton button in buttons.Buttons)
                        Table.Columns.Add(new DataGridViewButtonColumn
                        {
                            Tag = button,
                            Text = button.Kind == ButtonPredefines.Plus ? "+" : button.Kind == ButtonPredefines.Minus ? "-" : button.Caption,
                            UseColumnTextForButtonValue = true,
                            HeaderText = "",
                            Width = Math.Max(column.Width / buttons.Buttons.Count, 20),
                        });
                    continue;
                }
                Table.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption,
                    Width = column.Width,
                    AutoSizeMode = column.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.Fill,
                });
            }
            ApplyEditable();
        }

        private void ApplyEditable()
        {
            foreach (DataGridViewColumn c in Table.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                c.ReadOnly = column == null || !View.OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit;
            }
        }

        // The button's handler may reload the grid, so it runs once the click itself is over.
        private void Table_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            EditorButton button = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? Table.Columns[e.ColumnIndex].Tag as EditorButton : null;
            if (button == null || View == null || !View.OptionsBehavior.Editable) return;
            View.Focus(e.RowIndex);
            RepositoryItem editor = View.Columns.First(c => c.ColumnEdit != null && c.ColumnEdit.Buttons.Contains(button)).ColumnEdit;
            BeginInvoke(new Action(() => editor.RaiseButtonClick(this, button)));
        }
    }
}
