/*
 * Builds a DevExpress TreeList that mirrors a grid view. It gets one tree column per grid column,
 * hidden Id and ParentId columns, key and parent field names for the hierarchy, and the grid's
 * appearance and option settings. BuildTreeList does the column work inside BeginInit/EndInit and
 * then calls UpdateTreeList. UpdateTreeList is public and returns the same instance, so the
 * view-level settings can be copied again later. Each Copy helper maps one settings group property
 * by property, including pairs whose names differ between the two controls.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    public class TreeListBuilder
    {
        /// <summary>
        /// keyFieldname and parentFieldName define the hierarchy, but the Id and ParentId columns
        /// are added hidden regardless of them. "ImageIndex" is the field read for node images.
        /// </summary>
        public static TreeList BuildTreeList(string keyFieldname, string parentFieldName, GridView _gridView)
        {
            var res = new TreeList();
            // Columns and settings are applied between BeginInit and EndInit so the tree takes
            // them in one batch.
            res.BeginInit();
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in _gridView.Columns)
            {
                TreeListColumnBuilder.BuildTreeListColumn(item, res);
            }
            // These run after the grid columns are copied, so a grid column with the same field
            // name is reused and simply hidden.
            BuildColumn(res, "Id", false);
            BuildColumn(res, "ParentId", false);
            res.KeyFieldName = keyFieldname;
            res.ParentFieldName = parentFieldName;
            res.ImageIndexFieldName = "ImageIndex";
            res = UpdateTreeList(res, _gridView);
            res.EndInit();
            return res;
        }

        /// <summary>
        /// Ensures a column bound to fieldName exists with the given visibility. The first existing
        /// match only has its visibility toggled; nothing else about it changes.
        /// </summary>
        private static void BuildColumn(TreeList treeList, string fieldName, bool colVisible)
        {
            foreach (TreeListColumn item in treeList.Columns)
            {
                if (item.FieldName == fieldName)
                {
                    item.Visible = colVisible;
                    return;
                }
            }

            // A new column is named "gc" + field + "Column", for example "gcIdColumn". Its
            // VisibleIndex equals the column count after adding, which puts it last, and with
            // colVisible false it stays hidden anyway.
            TreeListColumn res = treeList.Columns.Add();
            res.Name = "gc" + fieldName + "Column";
            res.Width = 10;
            res.Caption = fieldName;
            res.FieldName = fieldName;
            res.VisibleIndex = treeList.Columns.Count;
            res.Visible = colVisible;
        }

        /// <summary>
        /// Обновляет TreeList (чтобы вид был аналогичный как у GridView)
        /// </summary>
        public static TreeList UpdateTreeList(TreeList treeList, GridView gridView)
        {
            CopyAppearanceOptions(treeList.Appearance, gridView.Appearance);
            treeList.BorderStyle = gridView.BorderStyle;
            treeList.ColumnPanelRowHeight = gridView.ColumnPanelRowHeight;
            CopyAppearancePrintOptions(treeList.AppearancePrint, gridView.AppearancePrint);
            CopyOptionMenu(treeList.OptionsMenu, gridView.OptionsMenu);
            CopyOptionsPrint(treeList.OptionsPrint, gridView.OptionsPrint);
            CopyOptionSelection(treeList.OptionsSelection, gridView.OptionsSelection);
            CopyOptionsView(treeList.OptionsView, gridView.OptionsView);
            CopyOptionsBehavior(treeList.OptionsBehavior, gridView.OptionsBehavior);
            treeList.StateImageList = gridView.Images;
            treeList.BorderStyle = gridView.BorderStyle;
            treeList.HorzScrollStep = gridView.HorzScrollStep;
            return treeList;
        }

        private static void CopyAppearancePrintOptions(TreeListPrintAppearanceCollection tView, GridViewPrintAppearances gView)
        {
            // Assign copies settings from each grid appearance object into the tree's own
            // counterpart object.
            tView.EvenRow.Assign(gView.EvenRow);
            tView.FooterPanel.Assign(gView.FooterPanel);
            tView.GroupFooter.Assign(gView.GroupFooter);
            tView.HeaderPanel.Assign(gView.HeaderPanel);
            tView.Lines.Assign(gView.Lines);
            tView.OddRow.Assign(gView.OddRow);
            tView.Preview.Assign(gView.Preview);
        }

        private static void CopyOptionsPrint(TreeListOptionsPrint tView, GridOptionsPrint gView)
        {
            tView.AutoWidth = gView.AutoWidth;
            tView.PrintHorzLines = gView.PrintHorzLines;
            tView.PrintPreview = gView.PrintPreview;
            tView.PrintVertLines = gView.PrintVertLines;
            tView.UsePrintStyles = gView.UsePrintStyles;
        }

        private static void CopyAppearanceOptions(TreeListAppearanceCollection tView, GridViewAppearances gView)
        {
            tView.Empty.Assign(gView.Empty);
            tView.EvenRow.Assign(gView.EvenRow);
            tView.FixedLine.Assign(gView.FixedLine);
            tView.FocusedCell.Assign(gView.FocusedCell);
            tView.FocusedRow.Assign(gView.FocusedRow);
            tView.FooterPanel.Assign(gView.FooterPanel);
            tView.GroupButton.Assign(gView.GroupButton);
            tView.GroupFooter.Assign(gView.GroupFooter);
            tView.HeaderPanel.Assign(gView.HeaderPanel);
            tView.HideSelectionRow.Assign(gView.HideSelectionRow);
            tView.HorzLine.Assign(gView.HorzLine);
            tView.Preview.Assign(gView.Preview);
            tView.Row.Assign(gView.Row);
            tView.SelectedRow.Assign(gView.SelectedRow);
            tView.VertLine.Assign(gView.VertLine);
        }

        private static void CopyOptionsBehavior(TreeListOptionsBehavior tView, GridOptionsBehavior gView)
        {
            // Only these four behaviour flags carry over; other grid behaviour options are not
            // copied.
            tView.AllowIncrementalSearch = gView.AllowIncrementalSearch;
            tView.AutoPopulateColumns = gView.AutoPopulateColumns;
            tView.AutoSelectAllInEditor = gView.AutoSelectAllInEditor;
            tView.Editable = gView.Editable;
        }

        private static void CopyOptionSelection(TreeListOptionsSelection tView, GridOptionsSelection gView)
        {
            tView.EnableAppearanceFocusedCell = gView.EnableAppearanceFocusedCell;
            tView.EnableAppearanceFocusedRow = gView.EnableAppearanceFocusedRow;
            tView.InvertSelection = gView.InvertSelection;
            tView.MultiSelect = gView.MultiSelect;
            tView.UseIndicatorForSelection = gView.UseIndicatorForSelection;
        }

        private static void CopyOptionsView(TreeListOptionsView tView, GridOptionsView gView)
        {
            // Names differ here: the grid's ColumnAutoWidth drives the tree's AutoWidth, and
            // ShowFooter drives ShowSummaryFooter.
            tView.AutoWidth = gView.ColumnAutoWidth;
            tView.AutoCalcPreviewLineCount = gView.AutoCalcPreviewLineCount;
            tView.EnableAppearanceEvenRow = gView.EnableAppearanceEvenRow;
            tView.ShowHorzLines = gView.ShowHorzLines;
            tView.ShowIndicator = gView.ShowIndicator;
            tView.ShowPreview = gView.ShowPreview;
            tView.ShowSummaryFooter = gView.ShowFooter;
        }
        private static void CopyOptionMenu(TreeListOptionsMenu tView, GridOptionsMenu gView)
        {
            tView.EnableColumnMenu = gView.EnableColumnMenu;
            tView.EnableFooterMenu = gView.EnableFooterMenu;
        }
    }
}
