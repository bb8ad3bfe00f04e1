/*
 * Builds a text description of an OLAP report's parameters: report type, saved setting, summary
 * flag, aggregation and grouping fields, and filters. One compact flag switches every helper
 * between two formats. Compact mode gives a comma-joined key=value line. Verbose mode gives
 * sections headed with =====, Russian labels, indented details and blank lines between blocks.
 * ConstructInfo describes the whole report from constructor state, while ConstructBriefInfo takes
 * its fields and filters as arguments and reads only the report type from state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.OLAP
{
    ///<summary>Генерирует информацию о параметрах построения данного отчета</summary>
    internal class OlapParametersInfoGenerator
    {
        /// <summary>
        /// Indent placed before filter detail lines in verbose mode.
        /// </summary>
        private const string spaces = "    ";

        private readonly bool compact;
        private readonly OlapReports reportType;
        private readonly OlapReportSetting setting;
        private readonly IDictionary<string, OlapReportColumn> knownFields;
        private readonly ICollection<string> aggregationFields;
        private readonly ICollection<string> groupRowFields;
        private readonly ICollection<string> groupColumnFields;
        private readonly IDictionary<string, FilterCriteria> filters;
        private readonly bool? buildSummary;

        /// <summary>
        /// Leaves setting, knownFields, the field lists, filters and buildSummary unset.
        /// knownFields is then null, and FieldInfo avoids it only in compact mode, where the
        /// !compact check short-circuits before the lookup.
        /// </summary>
        public OlapParametersInfoGenerator(bool compact, OlapReports reportType)
        {
            this.compact = compact;
            this.reportType = reportType;
        }

        public OlapParametersInfoGenerator(bool compact, OlapReports reportType,
            OlapReportSetting setting,
            IDictionary<string, OlapReportColumn> knownFields,
            ICollection<string> aggregationFields,
            ICollection<string> groupRowFields,
            ICollection<string> groupColumnFields,
            IDictionary<string, FilterCriteria> filters,
            bool? buildSummary = null)
            : this(compact, reportType)
        {
            this.filters = filters;
            this.buildSummary = buildSummary;
            this.aggregationFields = aggregationFields;
            this.groupRowFields = groupRowFields;
            this.groupColumnFields = groupColumnFields;
            this.knownFields = knownFields;
            this.setting = setting;
        }

        public string ConstructInfo()
        {
            // Parts that are empty or whitespace are dropped, which removes verbose sections for
            // empty field lists or filters. Join with 3 then separates the remaining sections by
            // two blank lines.
            var parts = new[]
            {
                ReportInfo(),
                FieldListInfo(compact ? "aggregateFields" : "Поля агрегации", aggregationFields),
                FieldListInfo(compact ? "groupByRowFields" : "Поля группировки (строки)", groupRowFields),
                FieldListInfo(compact ? "groupByColFields" : "Поля группировки (столбцы)", groupColumnFields),
                FilteredFieldsInfo(filters)
            }.Where(s => !s.IsNullOrWhiteSpace());
            return Join(parts, 3);
        }

        public string ConstructBriefInfo(List<string> fields, Dictionary<string, FilterCriteria> filtersToShow)
        {
            // Unlike ConstructInfo, these parts are not filtered, so in verbose mode an empty
            // field list or filter set still leaves an empty entry between separators.
            var parts = new[]
            {
                ReportTypeInfo(),
                FieldListInfo("fields", fields),
                FilteredFieldsInfo(filtersToShow)
            };
            return Join(parts);
        }

        private string ReportInfo()
        {
            var lines = new List<string>();
            if (!compact)
                lines.Add(Header("Отчет"));
            lines.Add(ReportTypeInfo());
            if (setting != null)
            {
                lines.Add(string.Format(compact ? "reportName={0}" : "Название: {0}", setting.Name));
                lines.Add(string.Format(compact ? "reportId={0}" : "Id: {0}", setting.Id));
                if (compact)
                {
                    // Compact mode also records the owner's Id, or the text null when there is no
                    // owner, and the Deleted flag.
                    lines.Add(string.Format("owner={0}", setting.Owner == null ? "null" : setting.Owner.Id.ToString()));
                    lines.Add(string.Format("deleted={0}", setting.Deleted));
                }
            }
            // A missing value prints as null; otherwise bool formatting gives True or False.
            string buildSummaryString = !buildSummary.HasValue ? "null" : buildSummary.ToString();
            lines.Add(string.Format(compact ? "buildSummary={0}" : "Расчёт подытогов: {0}", buildSummaryString));
            return Join(lines);
        }

        private string ReportTypeInfo()
        {
            if (!compact)
                return string.Format("Тип: {0}", reportType);
            return string.Format("olapReportType={0}", reportType._Value);
        }

        private string FieldListInfo(string header, ICollection<string> fieldNames)
        {
            // Verbose mode hides empty lists entirely, while compact mode always emits the key,
            // e.g. groupByColFields=[].
            if (!compact && fieldNames.IsEmpty())
                return string.Empty;
            var fieldStrings = fieldNames.Select(fieldName => FieldInfo(fieldName));
            string fieldList = Join(fieldStrings);
            if (compact)
                return string.Format("{0}=[{1}]", Header(header), fieldList);
            // Header already ends with a newline, so AppendLine leaves a blank line between the
            // heading and the list.
            return new StringBuilder().AppendLine(Header(header)).Append(fieldList).ToString();
        }

        private string FilteredFieldsInfo(IDictionary<string, FilterCriteria> filtersToShow)
        {
            if (!compact && filtersToShow.IsEmpty())
                return string.Empty;
            var lines =
                filtersToShow.Select(pair => FilteredFieldInfo(pair.Key, pair.Value))
                    .ToArray();
            // Verbose entries are separated by one blank line.
            string fieldList = Join(lines, 2);
            if (compact)
                return string.Format("{0}={{{1}}}", Header("filters"), fieldList);
            return new StringBuilder().AppendLine(Header("Фильтры по полям")).Append(fieldList).ToString();
        }

        private string FieldInfo(string fieldName, bool addLabel = false)
        {
            var builder = new StringBuilder();
            if (addLabel && !compact)
                builder.Append("Поле: ");
            builder.Append(fieldName);
            OlapReportColumn field;
            // Column name and type are added only in verbose mode and only for names found in
            // knownFields; other names print bare.
            if (!compact && knownFields.TryGetValue(fieldName, out field))
            {
                builder.AppendFormat(" ({0})", field.Name);
                builder.AppendFormat("; тип: {0}", field.Type);
            }
            return builder.ToString();
        }

        private string FilteredFieldInfo(string fieldName, FilterCriteria filter)
        {
            // Compact mode joins the pieces with nothing in between; the filter type is empty
            // there and the details begin with =, giving e.g. Amount=In [...]. Verbose mode puts
            // the label, filter type and details on separate lines.
            string filterString = new[] {FieldInfo(fieldName, true), FilterType(filter), FilterDetails(filter)}.Join(compact ? string.Empty : Environment.NewLine);
            return filterString;
        }

        private string FilterType(FilterCriteria filter)
        {
            if (!compact)
                return string.Format("Фильтр: {0}", filter.GetType().Name);
            return string.Empty;
        }

        private string FilterDetails(FilterCriteria filter)
        {
            string details = string.Empty;
            var type = filter.GetType();
            // The checks run in this order, so a type assignable to more than one criteria class
            // uses the first match. Any other filter type gets empty details and, in compact mode,
            // no = sign.
            if (typeof(FilterSingleValueCriteria).IsAssignableFrom(type))
                details = FilterSingleValueCriteriaDetails((FilterSingleValueCriteria) filter);
            else if (typeof(FilterValuesSetCriteria).IsAssignableFrom(type))
                details = FilterValuesSetCriteriaDetails((FilterValuesSetCriteria) filter);
            else if (typeof(FilterRangeCriteria).IsAssignableFrom(type))
                details = FilterRangeCriteriaDetails((FilterRangeCriteria) filter);
            if (compact && !details.IsNullOrWhiteSpace())
                details = "=" + details;
            return details;
        }

        private string FilterSingleValueCriteriaDetails(FilterSingleValueCriteria filter)
        {
            if (!compact)
                return spaces + ValueToString(filter.Value);
            return ValueToString(filter.Value);
        }

        private string FilterValuesSetCriteriaDetails(FilterValuesSetCriteria filter)
        {
            if (!compact)
                return filter.Values.Select(value => spaces + ValueToString(value)).Join(Environment.NewLine);
            string valuesString = filter.Values.Select(ValueToString).JoinWithComma();
            return string.Format("In [{0}]", valuesString);
        }

        private string FilterRangeCriteriaDetails(FilterRangeCriteria filter)
        {
            bool includeLow = filter.IncludeLow.GetValueOrFakeDefault();
            bool includeHigh = filter.IncludeHigh.GetValueOrFakeDefault();
            // The bracket style marks inclusion: with IncludeLow true, IncludeHigh false, From 1
            // and To 5, the result is [1; 5).
            if (compact)
                return string.Format("{0}{1}; {2}{3}",
                    includeLow ? '[' : '(',
                    ValueToString(filter.From),
                    ValueToString(filter.To),
                    includeHigh ? ']' : ')');
            // Verbose output lists From, To, IncludeLow and IncludeHigh on separate lines, each
            // indented by spaces.
            return spaces + new[]
            {
                string.Format("From: {0}", ValueToString(filter.From)),
                string.Format("To: {0}", ValueToString(filter.To)),
                string.Format("IncludeLow: {0}", includeLow),
                string.Format("IncludeHigh: {0}", includeHigh),
            }.Join(Environment.NewLine + spaces);
        }

        private string ValueToString(object value)
        {
            if (value == null)
                return "NULL";
            var builder = new StringBuilder();
            if (!compact)
                builder.AppendFormat("{0}: {1}", value.GetType().Name, value);
            else
                builder.Append(value);
            // Types marked with EnumClassAttribute also get their _Value property text appended in
            // parentheses, when such a property exists.
            if (value.GetType().GetCustomAttributes(typeof(EnumClassAttribute), false).Any())
            {
                var prop = value.GetType().GetProperty("_Value");
                if (prop != null)
                {
                    string text = prop.GetValue(value, null).ToString();
                    builder.AppendFormat(" ({0})", text);
                }
            }
            return builder.ToString();
        }

        private string Header(string value)
        {
            if (!compact)
                return string.Format("===== {0} ====={1}", value, Environment.NewLine);
            return value;
        }

        private string Join(IEnumerable<string> strings, int repeat = 1)
        {
            if (compact)
                return strings.JoinWithComma();
            // The separator is repeat copies of a newline, so repeat 3 leaves two blank lines
            // between parts; compact mode ignores repeat.
            string separator = Enumerable.Repeat(Environment.NewLine, repeat).Join(string.Empty);
            return strings.Join(separator);
        }
    }
}
