/*
 * Extends the DevExpress pivot grid with summary sorting driven by clicks, merged drawing of empty
 * row-header cells, a tree mode that narrows row-area columns, pluggable cell filters and saving
 * and loading of layouts. A click on a column or data value records the path of field values
 * leading to it. It then moves the sort through the cycle ascending, descending and off, and
 * writes the result into every row-area field. Drawing uses brushes created in OnEndInit, and the
 * layout helper is built lazily the first time it is used.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.ViewInfo;
using JetBrains.Annotations;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;

#endregion

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid
{
    public class BrarovoPivotGrid : PivotGridControl
    {
        /// <summary>
        /// When true, empty row-area values are drawn across the width of their neighbours, and
        /// empty custom-total cells are removed in CustomFieldValueCellsFilter.
        /// </summary>
        private bool mergeEmptyCellsInRowHeaderArea;
        /// <summary>
        /// These drawing resources stay null until OnEndInit runs, and DrawElementText reads them.
        /// </summary>
        private SolidBrush cellBackColorSolidBrush;
        private SolidBrush customTotalCellBackColorSolidBrush;
        private Pen linesBackColorPen;
        private StringFormat emptyStringFormat;
        /// <summary>
        /// A bold copy of the appearance font, built lazily by DrawElementText for total cells;
        /// EnableTreeMode(true) sets it back to null so it is built again.
        /// </summary>
        private Font totalFont;
        /// <summary>
        /// Created on first use by CheckLayoutHelper and never replaced after that.
        /// </summary>
        private BaseLayoutSaveHelper layoutHelper;
        
        /// <summary>
        /// The data field whose Sum summary orders the row-area fields; null means the fields are
        /// sorted ascending by their own values. The column-header drawing also checks it.
        /// </summary>
        protected PivotGridField summarySortField;
        protected PivotSortOrder summarySortOrder;

        /// <summary>
        /// Set on each sorting click when the clicked value's FieldIndex differs from the previous
        /// one, so ApplyNextSummarySorting restarts at Ascending.
        /// </summary>
        private bool resetSortingSequence;
        public event EventHandler<FieldExpandedEventArgs> FieldExpandedAll;
        
        /// <summary>
        /// The width that EnableTreeMode gives each tagged row-area field, and the step used in its
        /// width arithmetic.
        /// </summary>
        private int maxRowAreaColumnWidthInTreeMode = 30;
        /// <summary>
        /// Replaced on each sorting click and appended to SortBySummaryInfo.Conditions of every row
        /// field, so the sort follows one column path and not the grand total.
        /// </summary>
        private readonly IList<PivotGridFieldSortCondition> additionalSortConditions = new List<PivotGridFieldSortCondition>(0);
        /// <summary>
        /// FieldIndex of the last value clicked for sorting; OnCustomDrawFieldValue draws the sort
        /// arrow on the column header that has this index.
        /// </summary>
        private int sortedFieldIndex = -2;

        /// <summary>
        /// Static system brush and pen, used only for the custom drawing of the sorted column
        /// header.
        /// </summary>
        private static readonly Brush regularFieldBackBrush = SystemBrushes.Control;
        private static readonly Pen borderPen = SystemPens.ActiveBorder;

        /// <summary>
        /// Wires the control's own events to its handlers and starts with an empty filter list.
        /// </summary>
        public BrarovoPivotGrid()
        {
            CellFilters = new List<IPivotGridFilter>();

            CustomFieldValueCells += OnCustomFieldValueCells;
            CustomDrawFieldValue += OnCustomDrawFieldValue;
            
            FieldAreaChanged += OnFieldAreaChanged;

            #region Не работает ресайз

            // In tree mode, the handler switches resizing on or off depending on where the pointer
            // is.
            MouseMove += OnMouseMove;

            #endregion
        }

        /// <summary>
        /// Read only when EnableTreeMode runs, so changing it has no effect on widths until that
        /// method is called again.
        /// </summary>
        [Category("Brarovo"), Description("Максимальный размер колонки в RowHeaderArea при включенном режиме TreeMode.")]
        public int MaxRowAreaColumnWidthInTreeMode
        {
            get
            {
                return maxRowAreaColumnWidthInTreeMode;
            }
            set
            {
                maxRowAreaColumnWidthInTreeMode = value;
            }
        }

        /// <summary>
        /// Set by EnableTreeMode; setting it directly skips the width layout but still changes
        /// mouse, area-change and drawing behaviour.
        /// </summary>
        public bool TreeMode { get; set; }

        [Category("Brarovo"), Description("Объединяет все пустые ячейки с последней заполненной в RowHeaderArea. У данных ячеек Tag не должен быть равен <Null>.")]
        public bool MergeEmptyCellsInRowHeaderArea
        {
            get {return mergeEmptyCellsInRowHeaderArea; }
            set { mergeEmptyCellsInRowHeaderArea = value; }
        }

        /// <summary>
        /// Builds a new array from Fields on every access.
        /// </summary>
        public virtual PivotGridField[] PivotGridFields
        {
            get { return Fields.Cast<PivotGridField>().ToArray(); }
        }

        /// <summary>
        /// Each filter is prepared and queried on every CustomFieldValueCells event, in list order.
        /// </summary>
        public List<IPivotGridFilter> CellFilters { get; private set; }
        
        // This flag cannot be baken into the fields[] because of many customly created fields
        public bool IsCustomFieldUniqueValuesEnabled
        {
            // True while at least one handler is subscribed to CustomFieldUniqueValues.
            get { return CustomFieldUniqueValues != null; }
        }

        [Category("Brarovo"), Description("Событие получения уникальных значений поля.")]
        public event EventHandler<PivotGridCustomFieldUniqueValuesEventArgs> CustomFieldUniqueValues;

        /// <summary>
        /// Kept here so the value can be passed to a layout helper created later.
        /// </summary>
        private bool isSaveLayout = true;

        [Category("Brarovo")]
        [DefaultValue(true)]
        public bool IsSaveLayout
        {
            get
            {
                return isSaveLayout;
            }
            set
            {
                isSaveLayout = value;
                if (layoutHelper != null)
                {
                    layoutHelper.IsSaveLayout = value;
                }
            }
        }

        /// <summary>
        /// Colours are taken once from PaintAppearance here, so later appearance changes do not
        /// reach the merged-cell drawing.
        /// </summary>
        protected override void OnEndInit()
        {
            base.OnEndInit();

            cellBackColorSolidBrush = new SolidBrush(PaintAppearance.Cell.BackColor);
            customTotalCellBackColorSolidBrush = new SolidBrush(PaintAppearance.CustomTotalCell.BackColor);
            linesBackColorPen = new Pen(PaintAppearance.Lines.BackColor);
            emptyStringFormat = new StringFormat();
        }

        /// <summary>
        /// Supplies the grid's data object as a BrarovoPivotGridViewInfoData bound to this control.
        /// </summary>
        protected override PivotGridViewInfoData CreateData()
        {
            return new BrarovoPivotGridViewInfoData(this);
        }

        /// <summary>
        /// Tab moves focus out of the grid only at the edges. On a 3x4 grid, Tab at cell (2,3)
        /// selects the next control and Shift+Tab at (0,0) selects the previous one. Any other Tab
        /// returns false and skips the base dialog-key handling. Only an exact Shift counts, so
        /// Ctrl+Shift+Tab at the last cell still moves forward.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            var keyCode = keyData & Keys.KeyCode;
            var modifiers = keyData & Keys.Modifiers;

            if (keyCode == Keys.Tab)
            {
                if (VisualItems.ColumnCount == FocusedCell.X + 1)
                {
                    if (VisualItems.RowCount == FocusedCell.Y + 1 && modifiers != Keys.Shift)
                        return Parent.SelectNextControl(this, true, true, true, true);
                }
                if (FocusedCell.X == 0)
                {
                    if (FocusedCell.Y == 0 && modifiers == Keys.Shift)
                        return Parent.SelectNextControl(this, false, true, true, true);
                }
                return false;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The conditions must be stored and resetSortingSequence computed before sortedFieldIndex
        /// is overwritten and ApplyNextSummarySorting copies the conditions into the row fields.
        /// Clicks during a column resize never change the sort.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            var hitInfo = CalcHitInfo(e.Location);
            var field = GetClickedField(hitInfo);

            if (field != null && field.Options.AllowSortBySummary == DefaultBoolean.True && !IsAnyColumnBeingResized())
            {
                CollectionHelper.Set(additionalSortConditions, GetFieldSortConditions(hitInfo.ValueInfo));
                resetSortingSequence = sortedFieldIndex != hitInfo.ValueInfo.FieldIndex;
                sortedFieldIndex = hitInfo.ValueInfo.FieldIndex;
                ApplyNextSummarySorting(field);
            }

            base.OnMouseClick(e);
        }
        
        /// <summary>
        /// The base handler is skipped for every value that GetClickedField returns, even when
        /// AllowSortBySummary is off. Presses during a column resize still reach it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hitInfo = CalcHitInfo(e.Location);
            var field = GetClickedField(hitInfo);
            if (field != null && !IsAnyColumnBeingResized()) return;

            base.OnMouseDown(e);
        }

        /// <summary>
        /// The base handling runs first, then the event is passed to the ProcessSwitchShortcut
        /// extension.
        /// </summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            this.ProcessSwitchShortcut(e);
        }

        /// <summary>
        /// The field is cast to PivotGridField, so any other PivotGridFieldBase throws
        /// InvalidCastException.
        /// </summary>
        internal void RaiseFieldExpandedAll(PivotGridFieldBase field, bool expanded)
        {
            if (FieldExpandedAll != null)
                FieldExpandedAll(this, new FieldExpandedEventArgs((PivotGridField)field, expanded));
        }

        /// <summary>
        /// The delegate is copied to a local so it cannot become null between the check and the
        /// call.
        /// </summary>
        protected void OnCustomFieldUniqueValues(PivotGridCustomFieldUniqueValuesEventArgs args)
        {
            EventHandler<PivotGridCustomFieldUniqueValuesEventArgs> handler = CustomFieldUniqueValues;
            if (handler != null) handler(this, args);
        }

        /// <summary>
        /// Over a row-area value, resizing is switched off; over any other hit that has a field, it
        /// is switched back on. Hits without a field leave the setting as it was.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (TreeMode)
            {
                var hitInfo = CalcHitInfo(e.Location);
                if (hitInfo != null && hitInfo.ValueInfo != null && hitInfo.ValueInfo.Field != null)
                { 
                    if (hitInfo.HitTest == PivotGridHitTest.Value && hitInfo.ValueInfo.Field.Area == PivotArea.RowArea)
                        OptionsCustomization.AllowResizing = false; //не работает ресайз
                    else
                        OptionsCustomization.AllowResizing = true;
                }
            }
        }

        /// <summary>
        /// Moving a field between areas changes which fields are in the row area, so the tree-mode
        /// widths are computed again.
        /// </summary>
        private void OnFieldAreaChanged(object sender, PivotFieldEventArgs pivotFieldEventArgs)
        {
            if (TreeMode) EnableTreeMode(true);
        }

        protected void OnCustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            // Nothing is custom-drawn while an asynchronous operation is running, so the default
            // drawing is used.
            if (IsAsyncInProgress)
                return;

            if (mergeEmptyCellsInRowHeaderArea)
            {
                // Only tagged, expanded fields are merged. Their bounds are widened, the default
                // painter draws the widened box, and the text is then drawn over it.
                if (e.Field != null && e.Field.Tag != null && !IsObjectCollapsed(e.Field, e.MinIndex))
                {
                    PivotGridField lastFieldWithValue;
                    var newRectangle = GetMergedCellRectangle(e, out lastFieldWithValue);

                    var textSize = e.Info.Graphics.MeasureString(e.DisplayText, e.Info.Appearance.Font);
                    // In tree mode, text wider than the merged rectangle is blanked and not
                    // clipped.
                    bool needToSetMsgDisplayText = (textSize.Width > newRectangle.Width) && TreeMode;

                    e.Info.Bounds = newRectangle;
                    e.Painter.DrawObject(e.Info);

                    // The text comes from the nearest field to the left that holds a value, not
                    // from the empty cell itself.
                    string displayText = needToSetMsgDisplayText ? string.Empty : lastFieldWithValue.GetDisplayText(GetFieldValue(lastFieldWithValue, e.MinIndex));
                    DrawElementText(e, newRectangle, displayText);

                    e.Handled = true;
                }
                else
                {
                    // Untagged or collapsed row values and the row grand total are drawn by
                    // DrawElementText in their own bounds. Here e.Field can be null only for the
                    // grand total.
                    if (e.Area == PivotArea.RowArea && (e.ValueType == PivotGridValueType.GrandTotal || e.Field != null))
                    {
                        DrawElementText(e, e.Bounds, e.DisplayText);

                        e.Painter.DrawObject(e.Info);
                        e.Handled = true;
                    }
                }
            }
            else if (e.Area == PivotArea.ColumnArea && sortedFieldIndex == e.FieldIndex && summarySortField != null)
            {
                var newRectangle = new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width, e.Bounds.Height);
                e.Graphics.FillRectangle(regularFieldBackBrush, newRectangle);
                e.Graphics.DrawRectangle(borderPen, newRectangle);

                e.Appearance.DrawString(e.GraphicsCache, e.Info.Caption, e.Info.CaptionRect);

                ObjectPainter painter = SortedShapeHelper.GetPainter(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                SortedShapeObjectInfoArgs info = new SortedShapeObjectInfoArgs
                                                     {Cache = e.GraphicsCache, Bounds = new Rectangle(e.Bounds.Right - 12, e.Bounds.Top + 2, 10, 10)};
                info.Ascending = summarySortOrder == PivotSortOrder.Ascending;
                info.Appearance.BackColor = e.Appearance.BackColor;
                info.Appearance.ForeColor = e.Appearance.ForeColor;
                var infoElement = new DrawElementInfo(painter, info) {Visible = true};
                e.Info.InnerElements.Add(infoElement);
                e.Info.InnerElements.DrawObjects(e.Info, e.GraphicsCache, Point.Empty);
                e.Handled = true;
            }
        }

        private void OnCustomFieldValueCells(object sender, PivotCustomFieldValueCellsEventArgs e)
        {
            CustomFieldValueCellsFilter(e, CellFilters);
        }       

        /// <summary>
        /// Tagged row fields are narrowed to the column step and the last one absorbs the rest.
        /// With a step of 30 and tagged fields at AreaIndex 0, 1 and 2 with widths 80, 60 and 150,
        /// the scores are 80, 90 and 210. The widest then gives (2-1)*30+150=180 against 3*30=90,
        /// so the last field gets 30+90+10=130. If that difference is negative, the last field only
        /// gets 30+10.
        /// </summary>
        public void EnableTreeMode(bool enable)
        {
            List<PivotGridField> notFirstFields;

            if (!enable)
                BestFit(PivotArea.RowArea);
            else
            {
                totalFont = null;

                if (TreeMode)
                {
                    // When already in tree mode, widths are first best-fitted again so the
                    // arithmetic starts from widths based on content, not from the previous
                    // narrowed ones.
                    BestFit(PivotArea.RowArea);
                }

                var withoutLayoutFields = GetFieldsByArea(PivotArea.RowArea).Where(f => f.Tag != null).ToList();
                notFirstFields = GetFieldsByArea(PivotArea.RowArea).Where(f => f.Tag == null).ToList();

                if (withoutLayoutFields.Any())
                {
                    PivotGridField biggestField = withoutLayoutFields.MaxBy(
                        f => (f.AreaIndex - notFirstFields.Count) * maxRowAreaColumnWidthInTreeMode + f.Width)
                        .First();

                    int biggerWidth = (biggestField.AreaIndex - 1) * maxRowAreaColumnWidthInTreeMode + biggestField.Width;
                    int summaryWidths = withoutLayoutFields.Count * maxRowAreaColumnWidthInTreeMode;

                    foreach (PivotGridField field in withoutLayoutFields)
                    {
                        field.Width = maxRowAreaColumnWidthInTreeMode;
                    }

                    if (biggerWidth >= summaryWidths) 
                        withoutLayoutFields.TakeLast(1).First().Width += (biggerWidth - summaryWidths);
                    
                    withoutLayoutFields.TakeLast(1).First().Width += 10;

                }
            }
           
            // This is only the starting state; OnMouseMove then switches resizing per pointer
            // position while TreeMode is true.
            OptionsCustomization.AllowResizing = !enable;
            TreeMode = enable;
           
        }

        /// <summary>
        /// Areas other than column, row and data are ignored.
        /// </summary>
        public void BestFit(PivotArea area)
        {
            if (area == PivotArea.ColumnArea)
                BestFitColumnArea();
            else if (area == PivotArea.RowArea)
                BestFitRowArea();
            else if (area == PivotArea.DataArea)
                BestFit();
        }

        /// <summary>
        /// The name only matters when the helper does not exist yet. Once created, later calls
        /// ignore uniqueLayoutName. If the helper cannot be built, nothing is loaded and no error
        /// surfaces.
        /// </summary>
        public void LoadLayout([CanBeNull]string uniqueLayoutName = null)
        {
            using (this.WithoutLayout())
            {
                if (CheckLayoutHelper(uniqueLayoutName))
                {
                    layoutHelper.LoadLayout();
                }
            }
        }

        public void SaveLayout([CanBeNull]string uniqueLayoutName = null)
        {
            using (this.WithoutLayout())
            {
                if (CheckLayoutHelper(uniqueLayoutName))
                {
                    layoutHelper.SaveLayout();
                }
            }
        }

        /// <summary>
        /// Creation errors are swallowed and false is returned, leaving the field null so the next
        /// call tries again. Without a name, the parent control's name is used, or an empty string
        /// when there is no parent.
        /// </summary>
        private bool CheckLayoutHelper([CanBeNull]string uniqueLayoutName)
        {
            if (layoutHelper == null)
            {
                try
                {
                    layoutHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper(this, null, false, uniqueLayoutName ?? GetDefaultLayoutName());
                    layoutHelper.IsSaveLayout = isSaveLayout;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The getter returns an empty string until a helper exists. The setter creates the helper
        /// with this name if needed and then assigns the name, which also renames an existing
        /// helper.
        /// </summary>
        public string LayoutName
        {
            get { return layoutHelper == null ? string.Empty : layoutHelper.LayoutName; }
            set
            {
                if (CheckLayoutHelper(value))
                {
                    layoutHelper.LayoutName = value;
                }
            }
        }

        /// <summary>
        /// False until a helper has been created, even if a layout was stored earlier.
        /// </summary>
        public bool SavedLayoutExists
        {
            get { return layoutHelper != null && layoutHelper.SavedLayoutExists(); }
        }

        /// <summary>
        /// Only value hits count. A hit whose own field is outside the data and column areas
        /// returns null; otherwise the data field is returned when it lies in one of those areas. A
        /// hit with no field, such as a total, still reaches the data-field check.
        /// </summary>
        private PivotGridField GetClickedField(PivotGridHitInfo hitInfo)
        {
            if (hitInfo.HitTest == PivotGridHitTest.Value)
            {
                var field = hitInfo.ValueInfo.Field;
                if (field != null && !field.Area.In(PivotArea.DataArea, PivotArea.ColumnArea))
                    return null;

                var dataField = hitInfo.ValueInfo.DataField;
                if (dataField != null && dataField.Area.In(PivotArea.DataArea, PivotArea.ColumnArea))
                    return dataField;
            }
            return null;
        }

        /// <summary>
        /// The conditions pin the sort to the clicked column path. Clicking Tea under Region North
        /// gives Region=North then Product=Tea. The clicked field is added last, and only when both
        /// the field and its value are present.
        /// </summary>
        private IEnumerable<PivotGridFieldSortCondition> GetFieldSortConditions(PivotFieldValueHitInfo valueInfo)
        {
            var fields = valueInfo.GetHigherLevelFields();
            var list = new List<PivotGridFieldSortCondition>();
            
            foreach (PivotGridField field in fields)
            {
                object value = valueInfo.GetHigherLevelFieldValue(field);

                list.Add(new PivotGridFieldSortCondition(field, value));
            }

            if (valueInfo.Field != null && valueInfo.Value != null)
                list.Add(new PivotGridFieldSortCondition(valueInfo.Field, valueInfo.Value));

            return list;
        }

        protected bool IsAnyColumnBeingResized()
        {
            // Если просто проверить ViewInfo на null. При создании грида объект ViewInfo существует, но корректная информация о нем заполняется лишь спустя некоторое время, 
            // поэтому вариант засунуть его в if # было отвергнут. Свойство ViewInfo.State, напротив, возвращает корректное значение до заполнения.
            return ViewInfo != null && ViewInfo.State == PivotGridViewInfoState.ResizingColumn;
        }

        /// <summary>
        /// Only fields in the row area at the time of the call are updated; fields moved there
        /// later keep their old sort until the next call.
        /// </summary>
        protected void SetSummarySorting(PivotGridField sortField, PivotSortOrder sortOrder = PivotSortOrder.Ascending)
        {
            summarySortField = sortField;
            summarySortOrder = sortOrder;
            PivotGridFields.Where(field => field.Area == PivotArea.RowArea).ForEach(field => ApplyFieldSummarySorting(field));
        }

        /// <summary>
        /// Reset comes first because AddRange appends, so conditions from an earlier sort would
        /// otherwise build up. Sum is used whatever the summary type of the sort field.
        /// </summary>
        protected void ApplyFieldSummarySorting(PivotGridField field)
        {
            field.SortBySummaryInfo.Reset();

            if (summarySortField != null)
            {
                field.SortOrder = summarySortOrder;
                field.SortBySummaryInfo.Field = summarySortField;
                field.SortBySummaryInfo.Conditions.AddRange(additionalSortConditions);
                field.SortBySummaryInfo.SummaryType = PivotSummaryType.Sum;
            }
            else
            {
                field.SortOrder = PivotSortOrder.Ascending;
            }
        }
        
        /// <summary>
        /// Clicking the same value repeatedly cycles ascending, then descending, then off, where
        /// the row fields go back to ascending by value. A different value, or the same field
        /// reached through a different FieldIndex, restarts at ascending.
        /// </summary>
        private void ApplyNextSummarySorting(PivotGridField field)
        {
            PivotSortOrder sortOrder = PivotSortOrder.Ascending;
            PivotGridField fieldToSort;

            if (field != summarySortField || resetSortingSequence)
            {
                fieldToSort = field;
                sortOrder = PivotSortOrder.Ascending;
            }
            else
            {
                // Перебрать все варианты
                switch (summarySortOrder)
                {
                    case PivotSortOrder.Ascending:
                        fieldToSort = field;
                        sortOrder = PivotSortOrder.Descending;
                        break;
                    case PivotSortOrder.Descending:
                        fieldToSort = null;
                        break;
                    default:
                        throw new NotSupportedException("Unsupported PivotSortOrder: " + summarySortOrder);
                }
            }

            SetSummarySorting(fieldToSort, sortOrder);
        }

        [NotNull]
        private string GetDefaultLayoutName()
        {
            return Parent == null ? string.Empty : Parent.Name;
        }
        
        /// <summary>
        /// Returns null unless a handler fills Values.
        /// </summary>
        [CanBeNull]
        internal object[] GetCustomFieldUniqueValue(PivotGridFieldBase field)
        {
            var args = new PivotGridCustomFieldUniqueValuesEventArgs(field);
            OnCustomFieldUniqueValues(args);
            return args.Values;
        }

        /// <summary>
        /// Filters are prepared first, then the row-header cells are walked from the end so that
        /// removing a cell does not shift the indexes still to be visited. Cells collected from
        /// filters are removed together at the end, with duplicates dropped and in ascending
        /// MinIndex order.
        /// </summary>
        private void CustomFieldValueCellsFilter(PivotCustomFieldValueCellsEventArgs e, List<IPivotGridFilter> filters)
        {
            if (filters.Any())
                filters.Where(f => f != null).ForEach(f => f.Prepare(e));

            var unnecessaryCells = new List<FieldValueCell>();

            for (int i = e.GetCellCount(false) - 1; i >= 0; i--)
            {
                var cell = e.GetCell(false, i);
                if (cell != null && cell.Field != null)
                {
                    //Пустую ячейку пользовательского итога нужно удалить
                    if (mergeEmptyCellsInRowHeaderArea)
                        if (Equals(cell.Value, null) && cell.ValueType == PivotGridValueType.CustomTotal)
                            e.Remove(cell);

                    //Поиск крестиков для удаления
                    if (filters.Any())
                        foreach (var filter in filters)
                        {
                            var filteredCells = filter.GetUnnecessaryCell(cell);
                            if (filteredCells != null)
                                unnecessaryCells.AddRange(filteredCells);
                        }
                }
            }

            if (unnecessaryCells.Any())
                unnecessaryCells.Distinct().OrderBy(c => c.MinIndex).ForEach(c => e.Remove(c));
        }

        /// <summary>
        /// Only plain values are widened. Row fields A(100), B(80) and C(60) illustrate it: when B
        /// is empty and A has a value, the walk left adds 100 and picks A for the text, and an
        /// empty C adds 60 on the right. B's box at X 100 then becomes X 0 with width 240. If no
        /// field to the left has a value, all their widths are still added and the text field stays
        /// e.Field.
        /// </summary>
        private Rectangle GetMergedCellRectangle(PivotCustomDrawFieldValueEventArgs e, out PivotGridField lastFieldWithValue)
        {
            var newRectangle = e.Bounds;
            int lastIndex = 0;
            int width = 0;
            lastFieldWithValue = e.Field;

            if (e.ValueType == PivotGridValueType.Value)
            {
                if (e.GetFieldValue(e.Field, e.MinIndex) == null)
                {
                    for (int i = e.Field.AreaIndex - 1; i >= 0; i--)
                    {
                        var field = GetFieldByArea(PivotArea.RowArea, i);
                        if (field == null)
                        {
                            break;
                        }
                        width += field.Width;
                        if (GetFieldValue(field, e.MinIndex) != null)
                        {
                            lastFieldWithValue = field;
                            break;
                        }
                    }
                }
                for (int i = e.Field.AreaIndex + 1; i < GetFieldsByArea(PivotArea.RowArea).Count; i++)
                {
                    PivotGridField f = GetFieldByArea(PivotArea.RowArea, i);
                    if (f == null || GetFieldValue(f, e.MinIndex) != null)
                    {
                        break;
                    }
                    lastIndex += f.Width;
                }
            }

            newRectangle.Width += width;
            newRectangle.X -= width;
            newRectangle.Width += lastIndex;

            return newRectangle;
        }

        private void DrawElementText(PivotCustomDrawFieldValueEventArgs e, Rectangle newRectangle, string displayText)
        {
            // The box loses one pixel of width for the last row field, for totals and for
            // collapsed values; && binds tighter than ||, so these are three separate cases.
            if (e.Field != null && GetFieldByArea(PivotArea.RowArea, e.Field.AreaIndex + 1) == null ||
                e.ValueType.In(PivotGridValueType.CustomTotal, PivotGridValueType.GrandTotal) ||
                e.Field != null && IsObjectCollapsed(e.Field, e.MinIndex))
                    newRectangle.Width -= 1;

            newRectangle.Y -= 1;

            var textRect = newRectangle;
            // The text box is inset 2 pixels on each side. Expandable values lose 14 more on the
            // left and right, so a 240-wide box leaves 208 for text, starting 16 pixels in.
            textRect.Inflate(-2, -2);

            if (e.Field != null && e.ValueType != PivotGridValueType.CustomTotal && e.Field.Options.AllowExpand != DefaultBoolean.False)
            {
                textRect.Inflate(-14, 0);
            }

            e.Graphics.FillRectangle(e.ValueType == PivotGridValueType.Value ? cellBackColorSolidBrush : customTotalCellBackColorSolidBrush, newRectangle);
            e.Graphics.DrawRectangle(linesBackColorPen, newRectangle);

            var mergedCellRect = new Rectangle(textRect.X, textRect.Y, textRect.Width, textRect.Height);

            // Totals and grand totals use the bold font with the appearance's string format; plain
            // values use the empty StringFormat created in OnEndInit.
            if (e.ValueType != PivotGridValueType.Value)
            {
                if (totalFont == null)
                {
                    totalFont = new Font(e.Info.Appearance.Font.FontFamily, e.Info.Appearance.Font.Size, FontStyle.Bold);
                }
                e.Appearance.DrawString(e.GraphicsCache, displayText, mergedCellRect, totalFont, e.Info.Appearance.GetStringFormat());
            }
            else
            {
                e.Appearance.DrawString(e.GraphicsCache, displayText, mergedCellRect, emptyStringFormat);
            }
            
            // The indicator is drawn last so that it sits on top of the filled background and the
            // text.
            e.Painter.DrawIndicator(e.Info);
        }
    }
}
