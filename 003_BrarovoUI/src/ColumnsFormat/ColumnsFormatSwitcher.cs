/*
 * Rewrites the format strings of grid columns from one general format, such as a number format the
 * user picks. Each column is described by a ColumnsFormatSwitcherInfo whose functions map the
 * general format to the string each target needs. SwitchTo walks every info and applies each
 * non-null function to the column's display format, summary, group format, banded group summary
 * items, and editor formats and mask. It then runs the column's custom action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.ColumnsFormat
{
    public class ColumnsFormatSwitcher
    {
        readonly List<ColumnsFormatSwitcherInfo> columnInfos = new List<ColumnsFormatSwitcherInfo>();

        public ColumnsFormatSwitcher()
        {
            
        }

        /// <summary>
        /// Copies the given infos into the list; later changes go through ColumnInfos, which
        /// exposes that same list.
        /// </summary>
        public ColumnsFormatSwitcher(IEnumerable<ColumnsFormatSwitcherInfo> columnInfos)
        {
            this.columnInfos.Clear();
            this.columnInfos.AddRange(columnInfos);
        }

        /// <summary>
        /// Wraps each column in an info with the default functions, so display and editor formats
        /// get the general format as is and summaries get it wrapped as a composite format.
        /// </summary>
        public ColumnsFormatSwitcher(params GridColumn[] columns)
            : this(columns.Select(c => new ColumnsFormatSwitcherInfo(c)))
        {
        }

        public List<ColumnsFormatSwitcherInfo> ColumnInfos => columnInfos;

        /// <summary>
        /// Changes take effect in place on the column objects; where an info function is null, the
        /// column keeps its current string for that target.
        /// </summary>
        public void SwitchTo(string generalFormat)
        {
            foreach (var columnInfo in ColumnInfos)
            {
                GridColumn column = columnInfo.Column;

                ApplyFormatFunc(columnInfo.DisplayFormatStringFunc, f => column.DisplayFormat.FormatString = f(generalFormat));
                ApplyFormatFunc(columnInfo.SummaryDisplayFormatStringFunc, f => column.SummaryItem.DisplayFormat = f(generalFormat));
                // With the default functions the group format becomes a composite string, for
                // example "N2" gives "{0:N2}".
                ApplyFormatFunc(columnInfo.GroupSummaryFormatStringFunc, f => column.GroupFormat.FormatString = f(generalFormat));

                var view = column.View as BandedGridView;
                if (view != null)
                {
                    // Group summary items of this column's field in a banded view take this
                    // column's group format.
                    foreach (GridGroupSummaryItem groupSummaryItem in view.GroupSummary)
                    {
                        if (groupSummaryItem.FieldName != column.FieldName)
                        {
                            continue;
                        }
                        ApplyFormatFunc(columnInfo.GroupSummaryFormatStringFunc, f => groupSummaryItem.DisplayFormat = f(generalFormat));
                    }
                }

                if (column.ColumnEdit != null)
                {
                    ApplyFormatFunc(columnInfo.ColumnEditDisplayFormatStringFunc, f => column.ColumnEdit.DisplayFormat.FormatString = f(generalFormat));
                    ApplyFormatFunc(columnInfo.ColumnEditEditFormatStringFunc, f => column.ColumnEdit.EditFormat.FormatString = f(generalFormat));

                    // The Brarovo text editor is switched to decimal input and its parser rebuilt
                    // with a numeric mask; a null ColumnEditMaskFormatStringFunc leaves the parser as it is.
                    var repStringEdit = column.ColumnEdit as RepositoryItemBrarovoTextEdit;
                    if (repStringEdit != null)
                    {
                        repStringEdit.DataType = DataType.Decimal;
                        ApplyFormatFunc(columnInfo.ColumnEditMaskFormatStringFunc, f => repStringEdit.RefreshParser(new DevExpress.XtraEditors.Mask.MaskProperties
                        {
                            EditMask = f(generalFormat),
                            UseMaskAsDisplayFormat = true,
                            MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric
                        }));
                    }
                    else
                    {
                        // Other DevExpress text editors only get their mask's EditMask replaced;
                        // their mask type and data type are left as they are.
                        var repEditGeneral = column.ColumnEdit;
                        var repEdit = repEditGeneral as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit; 
                        if (repEdit != null)
                        {
                            ApplyFormatFunc(columnInfo.ColumnEditMaskFormatStringFunc, f => repEdit.Mask.EditMask = f(generalFormat));
                        }
                    }
                }

                // The custom action runs last, so it sees the built-in updates and can overwrite
                // them.
                if (columnInfo.CustomFormatSwitchAction != null)
                {
                    columnInfo.CustomFormatSwitchAction(column, generalFormat);
                }
            }
        }

        /// <summary>
        /// Calls applyAction with formatFunc only when formatFunc is set, which lets a null
        /// function skip its target.
        /// </summary>
        private void ApplyFormatFunc(Func<string, string> formatFunc, Action<Func<string, string>> applyAction)
        {
            if (formatFunc != null)
            {
                applyAction(formatFunc);
            }
        }
    }

    /// <summary>
    /// Per-column settings for ColumnsFormatSwitcher: each Func turns the general format into the
    /// string for one target, and a null Func means that target is left untouched.
    /// </summary>
    public class ColumnsFormatSwitcherInfo
    {
        /// <summary>
        /// The defaults pass the general format through for the display, editor display, edit and
        /// mask strings, and wrap it for the summary and group summary.
        /// </summary>
        public ColumnsFormatSwitcherInfo(GridColumn column)
        {
            Column = column;
            DisplayFormatStringFunc = GetDefaultDisplayFormatString;
            SummaryDisplayFormatStringFunc = GetDefaultSummaryFormatString;
            GroupSummaryFormatStringFunc = GetDefaultSummaryFormatString;
            ColumnEditDisplayFormatStringFunc = GetDefaultDisplayFormatString;
            ColumnEditEditFormatStringFunc = GetDefaultDisplayFormatString;
            ColumnEditMaskFormatStringFunc = GetDefaultDisplayFormatString;
        }

        public GridColumn Column { get; set; }

        public Func<string, string> DisplayFormatStringFunc { get; set; }

        public Func<string, string> SummaryDisplayFormatStringFunc { get; set; }

        public Func<string, string> GroupSummaryFormatStringFunc { get; set; }

        public Func<string, string> ColumnEditDisplayFormatStringFunc { get; set; }

        public Func<string, string> ColumnEditEditFormatStringFunc { get; set; }

        public Func<string, string> ColumnEditMaskFormatStringFunc { get; set; }

        public Action<GridColumn, string> CustomFormatSwitchAction { get; set; }

        public static string GetDefaultDisplayFormatString(string displayFormat)
        {
            return displayFormat;
        }

        /// <summary>
        /// Builds a composite format by escaping the outer braces: "N2" becomes "{0:N2}", the form
        /// summary items take.
        /// </summary>
        public static string GetDefaultSummaryFormatString(string displayFormat)
        {
            return string.Format("{{0:{0}}}", displayFormat);
        }
    }
}
