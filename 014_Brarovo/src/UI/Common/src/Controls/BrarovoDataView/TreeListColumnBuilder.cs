/*
 * Creates or refreshes a tree list column from a grid column. It copies appearance, editor,
 * caption, formatting, column options, sort state, footer summary, visibility and width.
 * BuildTreeListColumn always adds a column, while UpdateTreeListColumn reuses one with the same
 * Name, and both go through one copy routine. Sort order and summary type, whose enumerations
 * differ between the grid and tree libraries, are translated, and an unmapped summary type throws.
 */
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    public class TreeListColumnBuilder
    {
        public static TreeListColumn BuildTreeListColumn(GridColumn gridColumn, TreeList treeList)
        {
            TreeListColumn res = treeList.Columns.Add();

            return UpdateTreeListColumnInternal(gridColumn, res);
        }

        public static TreeListColumn UpdateTreeListColumn(GridColumn gridColumn, TreeList treeList)
        {
            // Columns are matched by Name, and a new one is added only when none exists. Repeated
            // updates therefore do not duplicate columns as long as names stay stable.
            var res = treeList.Columns.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == gridColumn.Name) ?? treeList.Columns.Add();

            return UpdateTreeListColumnInternal(gridColumn, res);
        }

        static TreeListColumn UpdateTreeListColumnInternal(GridColumn gridColumn, TreeListColumn column)
        {
            TreeListColumn res = column;
            // Header and cell appearance, and later the display format, are copied into the tree
            // column's own objects through Assign.
            res.AppearanceHeader.Assign(gridColumn.AppearanceHeader);
            res.AbsoluteIndex = gridColumn.AbsoluteIndex;
            res.AppearanceCell.Assign(gridColumn.AppearanceCell);
            res.Caption = gridColumn.Caption;
            // A grid column without an editor leaves the tree column's ColumnEdit as it was.
            if (gridColumn.ColumnEdit != null
                && gridColumn.FieldName != "Name") //Разделим колонку имени по стилю от колонок с textEdit
                    res.ColumnEdit = gridColumn.ColumnEdit;

            res.ColumnEditName = gridColumn.ColumnEditName;
            res.CustomizationCaption = gridColumn.CustomizationCaption; //Название в менюшке
            res.FieldName = gridColumn.FieldName;
            res.ImageAlignment = gridColumn.ImageAlignment;
            res.ImageIndex = gridColumn.ImageIndex;
            res.MinWidth = gridColumn.MinWidth;
            res.Format.Assign(gridColumn.DisplayFormat);
            res.Name = gridColumn.Name;
            CopyOptionsColumn(gridColumn, res);
            res.SortIndex = gridColumn.SortIndex;
            // DevExpress ColumnSortOrder is mapped onto WinForms SortOrder; any value other than
            // Ascending or Descending becomes None.
            if (gridColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                res.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            else if (gridColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                res.SortOrder = System.Windows.Forms.SortOrder.Descending;
            else
                res.SortOrder = System.Windows.Forms.SortOrder.None;

            // The footer summary takes the grid summary's converted type and its display format
            // string.
            res.SummaryFooter = ConvertToTreeListSummaryType(gridColumn.SummaryItem.SummaryType);
            res.SummaryFooterStrFormat = gridColumn.SummaryItem.DisplayFormat;
            res.Visible = gridColumn.Visible;
            res.VisibleIndex = gridColumn.VisibleIndex;
            res.Width = gridColumn.Width;
            return res;
        }

        /// <summary>
        /// Copies six editing and layout options; other OptionsColumn settings keep whatever the
        /// tree column already has.
        /// </summary>
        static void CopyOptionsColumn(GridColumn gridColumn, TreeListColumn column)
        {
            column.OptionsColumn.AllowEdit = gridColumn.OptionsColumn.AllowEdit;
            column.OptionsColumn.AllowFocus = gridColumn.OptionsColumn.AllowFocus;
            column.OptionsColumn.AllowMove = gridColumn.OptionsColumn.AllowMove;
            column.OptionsColumn.AllowSize = gridColumn.OptionsColumn.AllowSize;
            column.OptionsColumn.ReadOnly = gridColumn.OptionsColumn.ReadOnly;
            column.OptionsColumn.ShowInCustomizationForm = gridColumn.OptionsColumn.ShowInCustomizationForm;
        }

        /// <summary>
        /// Maps each summary type by name between the grid and tree enumerations. Any value not
        /// listed throws a BrarovoException built from a localized message.
        /// </summary>
        private static DevExpress.XtraTreeList.SummaryItemType ConvertToTreeListSummaryType(DevExpress.Data.SummaryItemType summaryItemType)
        {
            switch (summaryItemType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    return DevExpress.XtraTreeList.SummaryItemType.Average;
                case DevExpress.Data.SummaryItemType.Count:
                    return DevExpress.XtraTreeList.SummaryItemType.Count;
                case DevExpress.Data.SummaryItemType.Custom:
                    return DevExpress.XtraTreeList.SummaryItemType.Custom;
                case DevExpress.Data.SummaryItemType.Max:
                    return DevExpress.XtraTreeList.SummaryItemType.Max;
                case DevExpress.Data.SummaryItemType.Min:
                    return DevExpress.XtraTreeList.SummaryItemType.Min;
                case DevExpress.Data.SummaryItemType.Sum:
                    return DevExpress.XtraTreeList.SummaryItemType.Sum;
                case DevExpress.Data.SummaryItemType.None:
                    return DevExpress.XtraTreeList.SummaryItemType.None;
                default:
                    throw new BrarovoException(string.Format(Brarovo.GuiCommon.Properties.Resources.TreeListColumnBuilderConvertToTreeListSummaryTypeErrorMask, summaryItemType));
            }
        }
    }
}
