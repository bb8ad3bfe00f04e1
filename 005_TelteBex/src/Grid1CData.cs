/*
 * Shows the records of a 1C CSV converter in a read-only grid that can be filtered and grouped,
 * and hands them back for export. The constructor turns each header of the converter's data into a
 * column through CreateColumn, dropping headers that name no member of the converter's record
 * type. It then mirrors each column's footer summary into a group summary. SetData pushes new
 * documents through the converter and rebinds the grid to its records. GetData returns those
 * records, or the grid's rows of type T when the export config's UseFilter is on, and time-span
 * totals go through gridView_CustomSummaryCalculate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Summary;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.UserDesign;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Ui.Grid;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using TelteBex.Core;
using DevExpress.XtraGrid;

namespace TelteBex
{
    internal partial class Grid1CData<T> : UserControl, IGrid1CData where T : class
    {
        /// <summary>
        /// Source of the column headers, record type and record list; every method here reads
        /// through it, and SetData changes its data.
        /// </summary>
        readonly ICsv1CDataConverter csv1CDataConverter;

        /// <summary>
        /// Column setup runs between BeginInit and EndInit so the view applies it as one batch.
        /// Group summaries are built after the columns are added because they copy each column's
        /// summary settings.
        /// </summary>
        public Grid1CData(ICsv1CDataConverter converter)
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

            csv1CDataConverter = converter;

            // Master-detail is turned off so rows show no expandable detail views.
            gridView.OptionsDetail.EnableMasterViewMode = false;

            gridView.BeginInit();
            brarovoDocsGrid.DataSource = null;
            gridView.Name = csv1CDataConverter.Type.Name;
            // Any exception raised while clearing is ignored and construction goes on.
            try
            {
                gridView.Columns.Clear();
            }
            catch (System.Exception)
            {
            }

            // The counter grows once per header, including headers whose column is later dropped,
            // because the lambda runs before the null filter. Visible indexes can therefore have
            // gaps, and only the first header gets index 1.
            var visibleIndex = 1;
            var columns = csv1CDataConverter.Csv1CData.HeadersInfo.
                Select(info => CreateColumn(visibleIndex++, info, csv1CDataConverter.Type)).
                Where(column => column != null);

            // The lazy query runs here, once: for headers A, B, C where B has no member on the
            // type, columns A and C get indexes 1 and 3.
            gridView.Columns.AddRange(columns.ToArray());

            // Итоговые ячейки в Grid Control
            gridView.CustomSummaryCalculate += gridView_CustomSummaryCalculate;
            gridView.OptionsView.ShowAutoFilterRow = true;  // Включение строки автофильтра
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;   // Скрытие панели фильтров

            gridView.GroupSummary.Clear();
            // Each column's footer summary type, field and format are copied into a group summary,
            // so group rows show the same sum, count or custom total as the footer.
            gridView.GroupSummary.AddRange(gridView.Columns.Select(
                column => new GridGroupSummaryItem(column.SummaryItem.SummaryType, column.FieldName, column,
                                              column.SummaryItem.DisplayFormat)).Cast<GridSummaryItem>().ToArray());

            gridView.EndInit();

            brarovoDocsGrid.UseFieldChooser = true;
            // A chooser is created on first use; an existing one is handed the rebuilt column set
            // instead.
            if (brarovoDocsGrid.Chooser == null)
            {
                brarovoDocsGrid.CreateFieldChooser();
            }
            else
            {
                brarovoDocsGrid.Chooser.UpdateColumns(gridView.Columns.ToList());
            }

            brarovoDocsGrid.UpdateSettings();
        }
                

        /// <summary>
        /// Records come from the converter as they stand unless the export config asks to use the
        /// filter, in which case the list is the grid's rows typed as T. The result keeps the
        /// converter's headers and DocsInfo; only Records is chosen here.
        /// </summary>
        public TelteBex.Core.Csv1CData GetData()
        {
            IList listDocs = csv1CDataConverter.Csv1CData.Records;
            if (ExportTo1CHistory.ExportTo1CConfig.UseFilter)
            {
                listDocs = brarovoDocsGrid.GetRows<T>(true).ToList();
            }
            
            return new TelteBex.Core.Csv1CData(csv1CDataConverter.Csv1CData.HeadersInfo)
                                                         {
                                                             DocsInfo = csv1CDataConverter.Csv1CData.DocsInfo,
                                                             Records = listDocs
                                                         };
        }

        public BrarovoGrid GetGrid()
        {
            return brarovoDocsGrid;
        }

        public void SetData(List<ExternalDocument> records)
        {
            // The converter is updated first because the grid is then bound to whatever Records
            // list it holds afterwards.
            csv1CDataConverter.Update(records);
            brarovoDocsGrid.DataSource = csv1CDataConverter.Csv1CData.Records;
            brarovoDocsGrid.RefreshDataSource();
        }

        /// <summary>
        /// Returns null when the record type has no member with the header's field name, so the
        /// caller can drop that header. Otherwise it builds a read-only column whose width, format
        /// and alignment depend on info.Type. Summary rules are applied last, in order: Summarize
        /// sets Sum, then the column built with index 1 switches to Count with the resource format.
        /// </summary>
        private GridColumn CreateColumn(int visibleIndex, DocumentPreviewItemInfo info, Type type)
        {
            GridColumn result = new GridColumn();

            if (type.GetMember(info.FieldName).FirstOrDefault() == null)
            {
                return null;
            }

            var fieldName = info.FieldName;
            result.Caption = info.Name;
            result.FieldName = fieldName;
            result.Name = "grid" + fieldName;
            result.OptionsColumn.AllowEdit = false;
            result.OptionsColumn.AllowGroup = DefaultBoolean.True;
            result.OptionsColumn.AllowMerge = DefaultBoolean.False;
            result.OptionsColumn.AllowSort = DefaultBoolean.True;
            result.OptionsColumn.ReadOnly = true;
            result.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            result.Visible = info.VisibleByDefault;
            // Hidden columns get index -1, so they start out of view but remain in the column set
            // handed to the field chooser.
            if (info.VisibleByDefault)
            {
                result.VisibleIndex = visibleIndex;
            }
            else
            {
                result.VisibleIndex = -1;
            }
            // 120 is the default width; the type cases below may narrow it.
            result.Width = 120;
            result.Tag = info;

            result.OptionsColumn.AllowGroup = DefaultBoolean.True;
            switch (info.Type)
            {
                case GridType.String:
                    result.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    result.OptionsFilter.AllowFilter = true;
                    result.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    break;
                case GridType.Flag:
                    result.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    result.Width = 40;
                    result.OptionsFilter.AllowFilter = true;
                    result.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                    break;
                case GridType.DateTimeWithoutSeconds:
                    result.DisplayFormat.FormatType = FormatType.DateTime;
                    result.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    result.Width = 120;
                    break;
                case GridType.Date:
                    result.DisplayFormat.FormatType = FormatType.DateTime;
                    result.DisplayFormat.FormatString = "dd.MM.yyyy";
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    result.Width = 120;
                    break;
                case GridType.DateTime:
                    result.DisplayFormat.FormatType = FormatType.DateTime;
                    result.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    result.Width = 120;
                    break;
                case GridType.TimeSpan:
                    result.DisplayFormat.FormatString = "HH:mm";
                    result.DisplayFormat.FormatType = FormatType.DateTime;
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    result.GroupFormat.FormatString = "HH:mm";
                    result.GroupFormat.FormatType = FormatType.DateTime;
                    // Custom routes this column's footer and group totals through
                    // gridView_CustomSummaryCalculate.
                    result.SummaryItem.SummaryType = SummaryItemType.Custom;
                    result.Width = 80;
                    break;
                case GridType.Time:
                    result.DisplayFormat.FormatString = "HH:mm";
                    result.DisplayFormat.FormatType = FormatType.DateTime;
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    result.Width = 80;
                    break;
                case GridType.Integer:
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    result.Width = 60;
                    // Integer columns get no cell in the auto-filter row; filtering goes through
                    // the plain list popup.
                    result.OptionsFilter.AllowAutoFilter = false;
                    result.OptionsFilter.FilterPopupMode = FilterPopupMode.List;
                    break;
                case GridType.Decimal:
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    result.DisplayFormat.FormatType = FormatType.Numeric;
                    result.DisplayFormat.FormatString = "#,##0.00";
                    result.SummaryItem.DisplayFormat = "{0:n2}";
                    result.Width = 80;
                    break;
                case GridType.Amount:
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    result.DisplayFormat.FormatType = FormatType.Numeric;
                    result.DisplayFormat.FormatString = "n4";
                    result.SummaryItem.DisplayFormat = "{0:n4}";
                    result.Width = 80;
                    break;
                case GridType.Money:
                    result.AppearanceCell.Options.UseTextOptions = true;
                    result.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    result.DisplayFormat.FormatType = FormatType.Numeric;
                    // Money cells and totals take their formats from CurrencyHelper.
                    result.DisplayFormat.FormatString = CurrencyHelper.GetFormat();
                    result.SummaryItem.DisplayFormat = CurrencyHelper.GetFormatLayout();
                    result.Width = 80;
                    break;
                default:
                    result.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    break;
            }

            // Sum replaces any Custom set above, so a TimeSpan column marked Summarize uses the
            // built-in sum rather than the handler.
            if (info.Summarize)
            {
                result.SummaryItem.SummaryType = SummaryItemType.Sum;
            }

            // Only the column built with index 1 counts rows; its Count overrides Sum or Custom
            // from above.
            if (visibleIndex == 1)
            {
                result.SummaryItem.SummaryType = SummaryItemType.Count;
                result.SummaryItem.DisplayFormat = Resources.Grid1CData_CreateColumnAmount;
            }

            return result;
        }

        /// <summary>
        /// Runs for each custom summary, but only the Calculate stage is handled, so Start and
        /// Finalize leave TotalValue as it is.
        /// </summary>
        void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

            if (e.SummaryProcess != CustomSummaryProcess.Calculate)
                return;

            #region Total

            if (e.IsGroupSummary || e.IsTotalSummary) // Итоговые ячейки и их группы 
            {

                // Rows with no value leave the running total unchanged.
                if (e.FieldValue == null)
                {
                    return;
                }
                // Values of other types are ignored. Totals are added as TimeSpan and converted
                // back: rows 01:30 and 00:45 give 01:30 after the first row, since there is no
                // total yet, and 02:15 after the second.
                var summAsTimeSpan = e.FieldValue as TimeSpanWithoutSeconds?;
                if (summAsTimeSpan != null)
                {
                    var totalAsTimeSpan = e.TotalValue as TimeSpanWithoutSeconds?;
                    e.TotalValue = totalAsTimeSpan.HasValue
                                        ? (TimeSpanWithoutSeconds)((TimeSpan)totalAsTimeSpan.Value).Add((TimeSpan)summAsTimeSpan.Value)
                                        : summAsTimeSpan;
                }
            }
            #endregion 
        }
    }
}
