/*
 * Builds one read-only grid column that shows a sales-analysis factor as unbound decimal values.
 * The factor's value type chooses the header caption (from ValueTypeStringMap), the cell display
 * format and, when the factor asks for a total, the format of a Sum summary. Money columns pass
 * the column to the grid so it can set a currency caption. A factor with an analysis type also
 * gets a companion AnalysisFactorGroupColumn, which is exposed through GroupColumn.
 */
#region Using directives

using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Wintellect.PowerCollections;
using Brarovo.UI.Properties;

#endregion

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Колонка фактора анализа продаж.
    /// </summary>
    internal class AnalysisFactorColumn : BrarovoBandedGridColumn
    {
        /// <summary>
        /// Заголовки колонок фактора в зависимости от типа отображаемого значения.
        /// </summary>
        private static readonly IDictionary<AnalysisFactorValueType, string> ValueTypeStringMap = new Dictionary<AnalysisFactorValueType, string>
                                                                                                      {
                                                                                                          {AnalysisFactorValueType.Money, "{0:валюта}"},
                                                                                                          {AnalysisFactorValueType.DeltaMoney, string.Format("{0}, {{0}}", Resources.SalesAnalysisFactorValueTypeDeltaString)},
                                                                                                          {AnalysisFactorValueType.Percent, "%"},
                                                                                                          {AnalysisFactorValueType.DeltaPercent, string.Format("{0}, %", Resources.SalesAnalysisFactorValueTypeDeltaString)},
                                                                                                          {AnalysisFactorValueType.Amount, Resources.SalesAnalysisFactorValueTypeAmountString},
                                                                                                          {AnalysisFactorValueType.DeltaAmount, string.Format("{0}, {1}", Resources.SalesAnalysisFactorValueTypeDeltaString, Resources.SalesAnalysisFactorValueTypeAmountString)},
                                                                                                          {AnalysisFactorValueType.Integer, Resources.SalesAnalysisFactorValueTypeIntegerString}
                                                                                                      };
        /// <summary>
        /// Колонка фактора анализа продаж.
        /// </summary>
        /// <param name="grid">Таблица отчета по анализу продаж.</param>
        /// <param name="factor">Фактор.</param>
        public AnalysisFactorColumn(BrarovoGrid grid, AnalysisFactor factor)
        {
            this.Factor = factor;
            // GetCaption reads ValueTypeStringMap with the indexer, so a value type with no entry
            // in the map throws KeyNotFoundException here. For DeltaMoney the map's "{{0}}" was
            // already formatted to a literal "{0}", so the caption reads "<delta text>, {0}".
            this.Caption = GetCaption(factor.ValueType);
            // A fresh GUID gives each factor column a distinct field name, even when two columns
            // show the same factor. The column has no bound data property, so its decimal values
            // must come through the grid's unbound-column mechanism.
            this.FieldName = System.Guid.NewGuid().ToString();
            this.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.Visible = true;
            this.OptionsColumn.AllowEdit = false;
            // The user cannot hide or move factor columns, which keeps the band layout as built.
            this.OptionsColumn.AllowShowHide = false;
            this.OptionsColumn.AllowMove = false;
            this.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AppearanceHeader.Options.UseTextOptions = true;
            this.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // FieldName must already be set at this point, because the summary item is tied to the
            // column through that name.
            if (factor.ShowTotal)
            {
                // The total is always a Sum, including for percent and average-type factors. Its
                // format comes from SummaryFormatString, which can differ from the cell format
                // below. For example, Integer cells use "n0", but Integer totals fall to the "{0}"
                // default.
                this.Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, this.FieldName, SummaryFormatString(factor.ValueType)));
            }

            // No default branch: any value type not listed here keeps the grid's default numeric
            // format string.
            switch (factor.ValueType)
            {
                case AnalysisFactorValueType.Money:
                case AnalysisFactorValueType.DeltaMoney:
                    // Money cells get no format string here; only the currency caption is
                    // delegated to the grid.
                    grid.SetDefaultCurrencyCaption(this);
                    break;
                case AnalysisFactorValueType.Amount:
                case AnalysisFactorValueType.DeltaAmount:
                    // Quantities show three decimals, e.g. 2.5 is displayed as "2.500".
                    this.DisplayFormat.FormatString = "f3";
                    break;
                case AnalysisFactorValueType.Integer:
                    this.DisplayFormat.FormatString = "n0";
                    break;
                case AnalysisFactorValueType.Percent:
                case AnalysisFactorValueType.DeltaPercent:
                    // "p2" multiplies by 100, so a stored 0.125 is displayed as 12.50 % (the exact
                    // output depends on culture).
                    this.DisplayFormat.FormatString = "p2";
                    break;
            }

            // Without an analysis type, GroupColumn stays null, so callers must check it before
            // use.
            if (factor.AnalysisType != null)
            {
                GroupColumn = new AnalysisFactorGroupColumn(factor);
            }
        }

        /// <summary>
        /// Фактор анализа продаж.
        /// </summary>
        public AnalysisFactor Factor
        {
            get; private set;
        }

        /// <summary>
        /// Колонка группы фактора.
        /// </summary>
        public AnalysisFactorGroupColumn GroupColumn
        {
            // Set only in the constructor and only for factors that have an analysis type.
            get; private set;
        }

        /// <summary>
        /// Форматная строка итогов, в зависимости от выбранного типа отображаемых значений фактора.
        /// </summary>
        /// <param name="valueType">Тип отображаемых значений фактора.</param>
        /// <returns>Форматная строка итогов фактора.</returns>
        private static string SummaryFormatString(AnalysisFactorValueType valueType)
        {
            // These cases mirror the cell formats in the constructor, except Money, which totals
            // with two decimals and group separators. Integer and any other type use plain "{0}".
            switch (valueType)
            {
                case AnalysisFactorValueType.Money:
                case AnalysisFactorValueType.DeltaMoney:
                    return "{0:n2}";
                case AnalysisFactorValueType.Amount:
                case AnalysisFactorValueType.DeltaAmount:
                    return "{0:f3}";
                case AnalysisFactorValueType.Percent:
                case AnalysisFactorValueType.DeltaPercent:
                    return "{0:p2}";
                default:
                    return "{0}";
            }
        }

        /// <summary>
        /// Заголовок колонки фактора, в зависимости от выбранного типа отображаемых значений фактора.
        /// </summary>
        /// <param name="valueType">Выбранный тип отображаемых значений фактора.</param>
        /// <returns>Заголовок факторной колонки.</returns>
        private static string GetCaption(AnalysisFactorValueType valueType)
        {
            return ValueTypeStringMap[valueType];
        }
    }
}
