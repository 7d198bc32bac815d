// Stand-in for the DevExpress WinForms grid and tree list, a commercial suite that no registry
// serves: small read-only controls on WinForms' DataGridView with the members that the forms use.
// Appearance and Options only hold their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    /// <summary>
    /// Count is the only member in this stub, while the DevExpress enum also has Sum, Min, Max,
    /// Average and others.
    /// </summary>
    public enum SummaryItemType
    {
        Count
    }

    /// <summary>
    /// A read-only DataGridView that shows a list; GridControl and TreeList pick its columns.
    /// </summary>
    public abstract class GradeDeLista : DataGridView
    {
        private object _dataSource;

        protected GradeDeLista()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public new object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                RefreshDataSource();
            }
        }

        public abstract void RefreshDataSource();

        /// <summary>One column per (caption, property name) pair, one row per item.</summary>
        internal void Preencher(IList lista, List<KeyValuePair<string, string>> colunas)
        {
            Rows.Clear();
            Columns.Clear();
            foreach (var coluna in colunas)
                Columns.Add(coluna.Value, coluna.Key);
            foreach (var item in lista ?? new object[0])
                Rows.Add(colunas.Select(c => item.GetType().GetProperty(c.Value)?.GetValue(item)).ToArray());
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Data.GradeDeLista
    {
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public override void RefreshDataSource()
        {
            (MainView as GridView)?.Preencher(DataSource as IList);
        }
    }

    public class GridSummaryItem
    {
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// This stub ignores the arguments and keeps nothing, so GroupSummary has no effect here.
        /// The DevExpress item stores the summary type, field name, column and display format.
        /// </summary>
        public GridGroupSummaryItem(Data.SummaryItemType summaryType, string fieldName, Columns.GridColumn showInColumn, string displayFormat)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose arguments give PrevFocusedRowHandle
    /// and FocusedRowHandle, so handlers here must read the view instead.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        CheckBoxRowSelect
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// One holder for the options of every group the Designers set (OptionsBehavior, OptionsView...).
    /// </summary>
    public class GridOptions
    {
        public bool Editable { get; set; }
        public bool AllowGroup { get; set; }
        public int PopupEditFormWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool PrintPreview { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// The rows of GridControl's list under the visible columns. A row handle is the item's index
    /// in the list; the focused row is the selected one.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl _gridControl;
        private IList _lista = new object[0];
        private int _focada = -1;
        private bool _preenchendo;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<Columns.GridColumn> Columns { get; } = new List<Columns.GridColumn>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public int DetailHeight { get; set; }
        public string GroupPanelText { get; set; }
        public GridOptions OptionsBehavior { get; } = new GridOptions();
        public GridOptions OptionsCustomization { get; } = new GridOptions();
        public GridOptions OptionsEditForm { get; } = new GridOptions();
        public GridOptions OptionsPrint { get; } = new GridOptions();
        public GridOptions OptionsSelection { get; } = new GridOptions();
        public GridOptions OptionsView { get; } = new GridOptions();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                _gridControl = value;
                _gridControl.CurrentCellChanged += (s, e) =>
                {
                    if (!_preenchendo && _gridControl.CurrentCell != null)
                        Focar(_gridControl.CurrentCell.RowIndex);
                };
                _gridControl.CellDoubleClick += (s, e) =>
                {
                    if (e.RowIndex >= 0)
                        DoubleClick?.Invoke(this, EventArgs.Empty);
                };
            }
        }

        /// <summary>
        /// Gives at most the one focused row, whatever OptionsSelection holds. DevExpress returns
        /// every selected row handle, which in CheckBoxRowSelect mode can be several, or none while
        /// a row is focused.
        /// </summary>
        public int[] GetSelectedRows()
        {
            return _focada >= 0 ? new[] { _focada } : new int[0];
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _lista.Count ? _lista[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(_focada);
        }

        internal void Preencher(IList lista)
        {
            _lista = lista ?? new object[0];
            _preenchendo = true;
            _gridControl.Preencher(_lista, Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Select(c => new KeyValuePair<string, string>(c.Caption, c.FieldName)).ToList());
            _preenchendo = false;
            Focar(_focada >= 0 && _focada < _lista.Count ? _focada : _lista.Count > 0 ? 0 : -1);
        }

        private void Focar(int linha)
        {
            var mudou = linha != _focada;
            _focada = linha;
            if (linha >= 0 && _gridControl.CurrentCell?.RowIndex != linha)
                _gridControl.CurrentCell = _gridControl.Rows[linha].Cells[0];
            if (mudou)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Shows one column per public property of the list's items; re-reads the list on
    /// RefreshDataSource.
    /// </summary>
    public class TreeList : Data.GradeDeLista
    {
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get; set; }

        public override void RefreshDataSource()
        {
            var lista = DataSource as IList;
            var tipo = lista?.GetType().GetGenericArguments().FirstOrDefault() ?? typeof(object);
            Preencher(lista, tipo.GetProperties().Select(p => new KeyValuePair<string, string>(p.Name, p.Name)).ToList());
        }
    }
}
