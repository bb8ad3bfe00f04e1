/*
 * Adds a right-click menu to a GridControl for showing and hiding columns. It can also save the
 * layout, reset it to defaults, fit column widths and rename a column. The constructor records the
 * columns that are allowed in the customization form and hooks the grid's MouseDown. A right click
 * on the column or band header calls ShowDialog, which rebuilds cMenu with one checked item per
 * column, grouped under band captions when bands were supplied through UpdateColumns. A toggle
 * updates the column, recomputes band visibility, saves through the layout helper if one is set,
 * and raises ColumnCountChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
/// <summary>
/// Панелька, позволяющая управлять видимостью колонок в гриде и, опционально, сохранять/загружать набор видимых колонок и ширины колонок.
/// </summary>
{
    public partial class FieldChooser : XtraUserControl
    {
        #region Constructors and Destructor
        /// <summary>
        /// Конструктор.
        /// </summary>
        public FieldChooser()
        {
            // Creates cMenu and wires cMenu_Closing; every grid constructor reaches this through
            // this(grid).
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор.
        /// Это базовый конструктор, все остальные его вызывают.
        /// </summary>
        /// <param name="grid">Таблица, для которой нужно управлять колонками.</param>
        public FieldChooser(GridControl grid)
            : this()
        {
            savedGrid = grid;
            // Only GridView-based views are scanned (a BandedGridView is one too). Columns whose
            // ShowInCustomizationForm is false are never recorded, so they never appear in the
            // menu.
            foreach (var gridView in grid.ViewCollection)
            {
                if (gridView is GridView)
                {
                    foreach (GridColumn column in (gridView as GridView).Columns)
                    {
                        if (column.OptionsColumn.ShowInCustomizationForm)
                        {
                            // The indexer overwrites any earlier entry for the same column, so
                            // each column is stored once with its index and visibility at this
                            // moment.
                            savedData[column] = new SaveColumnData(column.VisibleIndex, column.Visible);
                        }
                    }
                }
            }
            // The Close item closes the menu with CloseCalled, a reason that cMenu_Closing does
            // not cancel.
            closeMenuItem = new ToolStripMenuItem(Resources.CloseAction, null, (a, b) => cMenu.Close(ToolStripDropDownCloseReason.CloseCalled));
            defaultsMenuItem = new ToolStripMenuItem(Resources.FieldChooserDefault, null);
            // The Defaults item stays hidden until SetLayoutSaveHelper makes it visible; the
            // constructors that build a helper do not show it.
            defaultsMenuItem.Visible = false;
            defaultsMenuItem.Click += defaultsMenuItem_Click;
            bestFitMenuItem = new ToolStripMenuItem(Resources.FieldChooserOptimalWidth, null);
            bestFitMenuItem.Click += bestFitMenuItem_Click;
            columns = new List<GridColumn>();
            // The initial column list is the recorded columns, in the dictionary's enumeration
            // order.
            columns.AddRange(savedData.Keys);
            grid.MouseDown += grid_MouseDown;
            renameColumnItem = new ToolStripMenuItem(Resources.FieldChooserRename, null);
            renameColumnItem.Click += RenameColumnItemClick;
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="grid">Таблица, для которой нужно управлять колонками.</param>
        /// <param name="callback">Callback-функция, которая должна возвращать стандартный набор колонок.</param>
        /// <param name="uniqueLayoutName">Уникальное имя, под которым будет сохранятся список колонок.</param>
        /// <remarks>Для стандартного поведения нужно вызвать конструктор без последних двух параметров.</remarks>
        public FieldChooser(GridControl grid, DefaultLayoutCallback callback, string uniqueLayoutName)
            : this(grid, callback, true, uniqueLayoutName)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="grid">Таблица, для которой нужно управлять колонками.</param>
        /// <param name="restore">Нужно ли загружать сохраненные списки колонок.</param>
        /// <param name="uniqueLayoutName">Уникальное имя, под которым будет сохранятся список колонок.</param>
        /// <remarks>Для стандартного поведения нужно вызвать конструктор без последних двух параметров.</remarks>
        public FieldChooser(GridControl grid, bool restore, string uniqueLayoutName)
            : this(grid, null, restore, uniqueLayoutName)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="grid">Таблица, для которой нужно управлять колонками.</param>
        /// <param name="layoutcallback">Callback-функция, которая должна возвращать стандартный набор колонок.</param>
        /// <param name="restore">Нужно ли загружать сохраненные списки колонок.</param>
        /// <param name="uniqueLayoutName">Уникальное имя, под которым будет сохранятся список колонок.</param>
        /// <remarks>Для стандартного поведения нужно вызвать конструктор без последних двух параметров.</remarks>
        public FieldChooser(GridControl grid, DefaultLayoutCallback layoutcallback, bool restore, string uniqueLayoutName)
            : this(grid)
        {
            // Saves from column toggles, best fit and Defaults go through this helper, built from
            // the grid, the callback, the restore flag and the layout name.
            lsh = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(grid, layoutcallback, restore, uniqueLayoutName);
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="grid">Таблица, для которой нужно управлять колонками.</param>
        /// <param name="saveHelper">Объект, отвечающий за сохранение расположения колонок таблицы</param>
        public FieldChooser(GridControl grid, BaseLayoutSaveHelper saveHelper)
            : this(grid)
        {
            lsh = saveHelper;
        }
        #endregion

        #region Events
        /// <summary>
        /// Событие, вызываемое при нажатии на кнопку Стандарт.
        /// Пользователь должен установить набор колонок и их ширину по умолчанию с помощью этого события.
        /// </summary>
        public event EventHandler DefaultLayoutClicked = delegate { };

        /// <summary>
        /// Событие, вызываемое при изменении количества колонок.
        /// </summary>
        public event EventHandler ColumnCountChanged = delegate { };
        #endregion

        #region Private and Internal properties
        /// <summary>
        /// Column to its visible index and visibility, written when a column is recorded.
        /// </summary>
        private readonly Dictionary<GridColumn, SaveColumnData> savedData = new Dictionary<GridColumn, SaveColumnData>();
        private readonly ToolStripItem closeMenuItem;
        private readonly ToolStripItem defaultsMenuItem;
        private readonly ToolStripItem bestFitMenuItem;
        private BaseLayoutSaveHelper lsh;
        private List<GridColumn> columns = new List<GridColumn>();
        /// <summary>
        /// An empty list makes ShowDialog build a flat menu instead of grouping by band.
        /// </summary>
        private List<GridBand> bands = new List<GridBand>();
        private readonly GridControl savedGrid;
        private readonly ToolStripItem renameColumnItem;
        /// <summary>
        /// The column under the last right click that opened the menu; it is null when the click
        /// was not on a column header, and rename then does nothing.
        /// </summary>
        private GridColumn lastMouseDownColumn;
        #endregion

        #region Public methods
        /// <summary>
        /// Обновить отображаем колонки в таблице.
        /// </summary>
        /// <param name="newColumns">Новый список отображаемых колонок.</param>
        public void UpdateColumns(List<GridColumn> newColumns)
        {
            // The column list is replaced, while savedData is only added to, so entries for
            // earlier columns remain.
            columns = new List<GridColumn>();
            foreach (GridColumn newColumn in newColumns)
            {
                savedData[newColumn] = new SaveColumnData(newColumn.VisibleIndex, newColumn.Visible);
            }
            columns.AddRange(newColumns);
        }

        /// <summary>
        /// Обновить отображаем колонки в таблице.
        /// </summary>
        /// <param name="newColumns">Новый список отображаемых колонок.</param>
        /// <param name="newBands">Список банд (в котоорых лежат колонки). Нужен, чтобы корректировать их видимость при скрытии колонок.</param>
        public void UpdateColumns(List<GridColumn> newColumns, List<GridBand> newBands)
        {
            // The band list is replaced and band visibility recomputed at once, so bands with no
            // visible columns are hidden straight away.
            UpdateColumns(newColumns);
            bands = new List<GridBand>();
            bands.AddRange(newBands);
            UpdateBands();
        }
        #endregion

        #region Private and Internal methods
        /// <summary>
        /// Each listed band is shown only if it or a descendant band has a visible column.
        /// </summary>
        private void UpdateBands()
        {
            foreach (var gridBand in bands)
            {
                bool visible = BandOrChildrenHaveVisibleColumns(gridBand);
                gridBand.Visible = visible;
            }
        }

        /// <summary>
        /// Checks the band's own columns first, then recurses through child bands and stops at the
        /// first hit. Example: parent P has no columns, and its child C has one visible column, so
        /// P is shown.
        /// </summary>
        private static bool BandOrChildrenHaveVisibleColumns(GridBand band)
        {
            if (band.Columns != null && band.Columns.VisibleColumnCount > 0)
            {
                return true;
            }

            if (!band.HasChildren)
            {
                return false;
            }

            foreach (GridBand childBand in band.Children)
            {
                if (BandOrChildrenHaveVisibleColumns(childBand))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The handler is added to the existing subscribers, so calling this twice adds it twice;
        /// it also reveals the Defaults item.
        /// </summary>
        public void SetLayoutSaveHelper(BaseLayoutSaveHelper helper, EventHandler defaultLayoutClicked)
        {
            lsh = helper;
            DefaultLayoutClicked += defaultLayoutClicked;
            defaultsMenuItem.Visible = true;
        }

        /// <summary>
        /// When true, ShowDialog adds the rename item; it is false by default.
        /// </summary>
        public bool AllowColumnRename
        {
            get;
            set;
        }


        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit is calculated for every mouse button, and MainView must be a GridView, or
            // the cast throws.
            GridHitInfo hit = (GridHitInfo)((GridView)savedGrid.MainView).CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                bool showMenu = false;
                // A banded view accepts clicks in the column panel or the band panel, while a
                // plain grid view accepts only the column panel.
                if (hit is BandedGridHitInfo)
                {
                    var bandedHit = (BandedGridHitInfo)hit;
                    if (bandedHit.InColumnPanel || bandedHit.InBandPanel)
                    {
                        showMenu = true;
                    }
                }
                else if (hit.InColumnPanel)
                {
                    showMenu = true;
                }

                if (showMenu)
                {
                    // On the band panel hit.Column can be null, which turns rename into a no-op
                    // for this menu.
                    lastMouseDownColumn = hit.Column;
                    ShowDialog(e.X, e.Y, (GridView) savedGrid.MainView);
                }
            }
        }

        /// <summary>
        /// Отобразить меню.
        /// </summary>
        /// <param name="x">Координата центра меню по x.</param>
        /// <param name="y">Координата центра меню по y.</param>
        public void ShowDialog(int x, int y)
        {
            // With a null view, AddToolItemByColumn adds no column items, so this overload shows
            // only the fixed items.
            ShowDialog(x, y, null);
        }

        /// <summary>
        /// The whole menu is cleared and rebuilt on each call, so the check marks reflect the
        /// current Visible and grouping state.
        /// </summary>
        public void ShowDialog(int x, int y, GridView view)
        {
            cMenu.Items.Clear();
            // With bands, each band gets a bold caption and a separator, then only those of its
            // columns that are also in the columns list. Columns outside every listed band are
            // left out. Without bands, the columns list is used as it stands.
            if (bands != null && bands.Count > 0)
            {
                foreach (var band in bands)
                {
                    var label = new ToolStripLabel(band.Caption);
                    var font = new Font(label.Font, FontStyle.Bold);
                    label.Font = font;
                    cMenu.Items.Add(label);
                    var separatorItem = new ToolStripSeparator();
                    cMenu.Items.Add(separatorItem);
                    foreach (GridColumn column in band.Columns)
                    {
                        if (!columns.Contains(column))
                        {
                            continue;
                        }
                        AddToolItemByColumn(view, column);
                    }
                }
            }
            else
            {
                foreach (GridColumn column in columns)
                {
                    AddToolItemByColumn(view, column);
                }
            }

            var separator = new ToolStripSeparator();
            cMenu.Items.Add(separator);
            // The fixed items are the same instances on every show; the Clear above removes them,
            // and they are added back here.
            cMenu.Items.Add(defaultsMenuItem);
            cMenu.Items.Add(bestFitMenuItem);

            if (AllowColumnRename)
            {
                cMenu.Items.Add(new ToolStripSeparator());
                cMenu.Items.Add(renameColumnItem);
            }
            
            var separatorItem2 = new ToolStripSeparator();
            cMenu.Items.Add(separatorItem2);
            cMenu.Items.Add(closeMenuItem);
            // The menu opens at the given point in the grid's client coordinates.
            cMenu.Show(savedGrid, x, y);
        }

        private void AddToolItemByColumn(GridView view, GridColumn column)
        {
            var brarovoGridColumn = column as BrarovoGridColumn;
            
            // A BrarovoGridColumn can opt out through AddToFieldChooser; any other GridColumn is
            // always listed.
            if (brarovoGridColumn != null && !brarovoGridColumn.AddToFieldChooser)
            {
                return;
            }

            if (view == null)
            {
                return;
            }

            // Only columns that belong to the given view are listed, so columns of other views in
            // the grid are skipped.
            if (view.Equals(column.View))
            {
                var item = new ToolStripMenuItem(column.Caption);
                // A grouped column shows as checked whatever its Visible value.
                item.Checked = column.Visible || view.GroupedColumns.Contains(column);
                item.Enabled = !view.GroupedColumns.Contains(column); // Группированные колонки нельзя "скрывать"
                item.Click += item_Click;
                // The column rides in Tag, so item_Click knows what to toggle.
                item.Tag = column;
                cMenu.Items.Add(item);

            }
        }
       
        private void item_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }
            var column = item.Tag as GridColumn;
            if (column == null)
            {
                return;
            }

            // The check mark and the column's Visible are flipped together, so they stay in step.
            if (item.Checked)
            {
                item.Checked = false;
                column.Visible = false;
            }
            else
            {
                item.Checked = true;
                column.Visible = true;
                if (item.Tag != null)
                {
                    column.VisibleIndex = ((GridColumn)item.Tag).VisibleIndex;
                }
            }

            // Recomputing bands hides a band whose last visible column was just hidden and shows
            // it again when a column comes back.
            UpdateBands();

            if (lsh != null)
            {
                lsh.SaveLayout();
            }
            // The sender passed on is the menu item, not this control.
            if (ColumnCountChanged != null)
            {
                ColumnCountChanged(sender, e);
            }
        }

        private void bestFitMenuItem_Click(object sender, EventArgs e)
        {
            // Best fit runs on every GridView in the grid, not only the main view.
            foreach (var gridView in savedGrid.ViewCollection)
            {
                if (gridView is GridView)
                {
                    ((GridView)gridView).BestFitColumns();
                }
            }

            cMenu.Close(ToolStripDropDownCloseReason.CloseCalled);

            if (lsh != null)
            {
                lsh.SaveLayout();
            }
        }

        private void defaultsMenuItem_Click(object sender, EventArgs e)
        {
            // Subscribers are expected to restore the default columns and widths. The event starts
            // with an empty delegate, so the call needs no null check.
            DefaultLayoutClicked(sender, e);

            cMenu.Close(ToolStripDropDownCloseReason.CloseCalled);//Решает проблему калбэков, где обратно включаются столбцы.

            // The layout is saved and listeners told only after the menu has closed, so they see
            // the defaults the handlers set.
            if (lsh != null)
            {
                lsh.SaveLayout();
            }

            if (ColumnCountChanged != null)
            {
                ColumnCountChanged(sender, e);
            }
        }

        private void RenameColumnItemClick(object sender, EventArgs e)
        {
            if (lastMouseDownColumn == null)
            {
                return;
            }
            // The dialog opens pre-filled with the current caption over the main form, and the
            // caption changes only when the user confirms with OK.
            using (StringEditDialog stringEditDialog = new StringEditDialog(Resources.FieldChooserRename, Resources.FieldChooserEnterNewColumnName, lastMouseDownColumn.Caption))
            {
                if (stringEditDialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    lastMouseDownColumn.Caption = stringEditDialog.UserString;
                }
            }
        }

        private void cMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Keeps the menu open after a column item is clicked, so several columns can be
            // toggled; items that must close the menu call Close with CloseCalled.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Class SaveColumnData
        
        /// <summary>
        /// A snapshot of a column's VisibleIndex and Visible taken when the column is recorded.
        /// </summary>
        private sealed class SaveColumnData
        {
            public SaveColumnData(int index, bool vis)
            {
                VisibleIndex = index;
                Visible = vis;
            }

            public int VisibleIndex
            {
                get { return visibleIndex; }
                set { visibleIndex = value; }
            }

            public bool Visible
            {
                get { return visible; }
                set { visible = value; }
            }

            private int visibleIndex;
            private bool visible;
        }

        #endregion
    }
}
