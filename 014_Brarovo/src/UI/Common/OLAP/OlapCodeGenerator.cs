/*
 * Turns a report's current layout into C# source text that rebuilds the same report through the
 * OLAP report service. ConstructCode joins several pieces in order: declarations of the row,
 * column and aggregation field lists and the filters, a BuildReport call with the report type, and
 * a synchronous CallSync. When sample rows are available, it adds a loop that reads each field
 * from the result. The text is only returned as a string; nothing here compiles or runs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.OLAP
{
    ///<summary>Генерирует код для выполнения построения данного отчета на стороне клиента</summary>
    internal class OlapCodeGenerator
    {
        private readonly OlapReports reportType;
        private readonly ICollection<string> aggregationFields;
        private readonly ICollection<string> groupRowFields;
        private readonly ICollection<string> groupColumnFields;
        private readonly Dictionary<string, FilterCriteria> filters;

        /// <summary>
        /// Sample result rows, used only to choose field names and value types for the generated
        /// reading loop; may be null or empty.
        /// </summary>
        private readonly ICollection<Dictionary<string, object>> olapData;

        public OlapCodeGenerator(
            OlapReports reportType,
            ICollection<string> aggregationFields,
            ICollection<string> groupRowFields,
            ICollection<string> groupColumnFields,
            Dictionary<string, FilterCriteria> filters,
            ICollection<Dictionary<string, object>> olapData)
        {
            this.reportType = reportType;
            this.aggregationFields = aggregationFields;
            this.groupRowFields = groupRowFields;
            this.groupColumnFields = groupColumnFields;
            this.filters = filters;
            this.olapData = olapData;
        }

        public string ConstructCode()
        {
            // With no fields of any kind there is nothing to build, so a prepared resource message
            // is returned in place of code.
            if (!aggregationFields.Any() && !groupRowFields.Any() && !groupColumnFields.Any())
                return Resources.OLAPReportControlConstructCodeEmptyReport;
            string code = new StringBuilder()
                .AppendFormatLine("var groupRowFields = {0};", FieldNamesCode(groupRowFields))
                .AppendFormatLine("var groupColumnFields = {0};", FieldNamesCode(groupColumnFields))
                .AppendFormatLine("var aggregationFields = {0};", FieldNamesCode(aggregationFields))
                .AppendFormatLine("var filters = {0};", FiltersCode())
                .AppendFormatLine("var serviceCall = ServiceClientFactory.OlapReportService.BuildReport({0},", ReportTypeCode())
                .AppendLine("    groupRowFields,")
                .AppendLine("    groupColumnFields,")
                .AppendLine("    aggregationFields,")
                .AppendLine("    filters);")
                .AppendLine("var report = serviceCall.CallSync();")
                .AppendLine(ValuesCode())
                .ToString();
            return code;
        }

        private string ReportTypeCode()
        {
            // Writes the report type as the runtime type's short name, a dot, and the value's
            // _Value text.
            return string.Format("{0}.{1}", reportType.GetType().Name, reportType._Value);
        }

        private static string FieldNamesCode(IEnumerable<string> fieldNames)
        {
            // Each name is quoted as is, so fields A and B give new List<string> { "A", "B" }, and
            // an empty collection gives braces with nothing inside.
            string[] names = fieldNames.Select(fieldName => string.Format("\"{0}\"", fieldName)).ToArray();
            string namesString = string.Join(", ", names);
            return string.Format("new List<string> {{ {0} }}", namesString);
        }

        private string FiltersCode()
        {
            string[] filterStrings = filters.Select(filter => string.Format("{{ \"{0}\", {1} }}", filter.Key, FilterCode(filter.Value))).ToArray();
            return new StringBuilder()
                .AppendLine("new Dictionary<string, FilterCriteria>")
                .AppendLine("{")
                .AppendLines(filterStrings, trimEnd: true, suffix: ",")
                .AppendLine()
                .Append("}")
                .ToString();
        }

        private static string FilterCode(FilterCriteria filter)
        {
            // Only the filter's runtime type is written, as a parameterless constructor, so values
            // held by the criteria do not appear in the generated code.
            return string.Format("new {0}()", filter.GetType().Name);
        }

        private string ValuesCode()
        {
            if (olapData == null || !olapData.Any())
                return string.Empty;
            // The row with the most keys serves as the field template; OrderByDescending is
            // stable, so among rows of equal size the first one enumerated wins.
            var fields = olapData.OrderByDescending(dataItem => dataItem.Count).First();
            var fieldsCode = fields.Select(pair => FieldValueCode(pair.Key, pair.Value));
            return new StringBuilder()
                .AppendLine("foreach (var data in report.Data)")
                .AppendLine("{")
                .AppendLines(fieldsCode, trimEnd: true)
                .AppendLine()
                .AppendLine("}")
                .ToString();
        }

        private static string FieldValueCode(string fieldName, object fieldValue)
        {
            // The variable name is the field name with its first character lowercased, so Amount
            // becomes amount. The generic argument is the value's runtime type name, or ? when the
            // sample value is null.
            string variableName = fieldName.Substring(0, 1).ToLower() + fieldName.Substring(1);
            string variableType = fieldValue == null ? "?" : fieldValue.GetType().Name;
            return string.Format("var {0} = GetValue<{1}>(data, \"{2}\");", variableName, variableType, fieldName);
        }
    }
}
