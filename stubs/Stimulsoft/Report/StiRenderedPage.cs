// Stand-in for the Stimulsoft report library (not served by NuGet): a rendered page of the stand-in
// engine: the report title and its variables, then what the template lays out: its texts, and a
// table for each data band, one row for each row of the band's data source, a column for each of
// its texts. A template without data bands lays out each registered data source as a table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    internal class StiRenderedPage
    {
        public string Title { get; private set; }
        public bool ResetPageNumber { get; private set; } = true;
        public bool PrintOnPreviousPage { get; private set; }
        public List<KeyValuePair<string, string>> Variables { get; } = new List<KeyValuePair<string, string>>();
        public List<string> Texts { get; } = new List<string>();
        public List<StiRenderedTable> Tables { get; } = new List<StiRenderedTable>();

        public static StiRenderedPage Create(StiReport report)
        {
            var page = new StiRenderedPage { Title = report.ReportAlias ?? report.ReportName };
            foreach (var variable in report.Dictionary.Variables)
            {
                page.Variables.Add(new KeyValuePair<string, string>(variable.Name, variable.Value));
            }

            if (report.Pages.Any(HasDataBand))
            {
                foreach (var component in report.Pages.SelectMany(templatePage => templatePage.Components))
                {
                    Lay(report, component, page);
                }
                return page;
            }

            foreach (var pair in report.RegisteredData)
            {
                if (pair.Value is DataSet dataSet)
                {
                    foreach (DataTable table in dataSet.Tables)
                    {
                        page.Tables.Add(StiRenderedTable.FromDataTable(pair.Key + "." + table.TableName, table));
                    }
                }
                else if (pair.Value is DataTable dataTable)
                {
                    page.Tables.Add(StiRenderedTable.FromDataTable(pair.Key, dataTable));
                }
                else
                {
                    page.Tables.Add(StiRenderedTable.FromObjects(pair.Key, pair.Value));
                }
            }

            return page;
        }

        private static bool HasDataBand(StiContainer container)
        {
            return container.Components.Any(component => component is StiDataBand || component is StiContainer inner && HasDataBand(inner));
        }

        private static void Lay(StiReport report, StiComponent component, StiRenderedPage page)
        {
            if (component is StiDataBand band)
            {
                page.Tables.Add(StiRenderedTable.FromBand(report, band));
            }
            else if (component is StiText text)
            {
                page.Texts.Add(StiRenderedTable.Evaluate(report, text, null, null));
            }
            else if (component is StiContainer container)
            {
                foreach (var child in container.Components)
                {
                    Lay(report, child, page);
                }
            }
        }

        public StiRenderedPage Merged(bool resetPageNumber, bool printOnPreviousPage)
        {
            var page = new StiRenderedPage { Title = Title, ResetPageNumber = resetPageNumber, PrintOnPreviousPage = printOnPreviousPage };
            page.Variables.AddRange(Variables);
            page.Texts.AddRange(Texts);
            page.Tables.AddRange(Tables);
            return page;
        }
    }

    internal class StiRenderedTable
    {
        private static readonly Regex Reference = new Regex(@"\{([^{}]+)\}");

        public string Name { get; private set; }
        public List<string> Columns { get; } = new List<string>();
        public List<string[]> Rows { get; } = new List<string[]>();

        public static StiRenderedTable FromDataTable(string name, DataTable source)
        {
            var table = new StiRenderedTable { Name = name };
            table.Columns.AddRange(source.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
            foreach (DataRow row in source.Rows)
            {
                table.Rows.Add(row.ItemArray.Select(ToText).ToArray());
            }
            return table;
        }

        public static StiRenderedTable FromObjects(string name, object data)
        {
            var table = new StiRenderedTable { Name = name };
            var items = data is IEnumerable enumerable && !(data is string)
                ? enumerable.Cast<object>().ToList()
                : new List<object> { data };
            var first = items.FirstOrDefault(item => item != null);
            if (first == null)
            {
                return table;
            }

            if (IsScalar(first))
            {
                table.Columns.Add("Value");
                table.Rows.AddRange(items.Select(item => new[] { ToText(item) }));
                return table;
            }

            var properties = first.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.CanRead && property.GetIndexParameters().Length == 0)
                .ToList();
            table.Columns.AddRange(properties.Select(property => property.Name));
            foreach (var item in items.Where(item => item != null))
            {
                table.Rows.Add(properties.Select(property => ToText(ReadProperty(property, item))).ToArray());
            }
            return table;
        }

        /// <summary>A row for each row of the band's data source, a column (named after its field) for each text of the band.</summary>
        public static StiRenderedTable FromBand(StiReport report, StiDataBand band)
        {
            var table = new StiRenderedTable { Name = band.DataSourceName };
            var texts = band.Components.OfType<StiText>().ToList();
            table.Columns.AddRange(texts.Select(text =>
            {
                var reference = Reference.Match(text.Expression ?? string.Empty);
                var field = reference.Groups[1].Value.Trim();
                return !reference.Success ? text.Name
                    : field.StartsWith(band.DataSourceName + ".", StringComparison.Ordinal) ? field.Substring(band.DataSourceName.Length + 1) : field;
            }));
            var data = report.RegisteredData.FirstOrDefault(pair => pair.Key == band.DataSourceName).Value;
            foreach (var row in RowsOf(data))
            {
                table.Rows.Add(texts.Select(text => Evaluate(report, text, band.DataSourceName, row)).ToArray());
            }
            return table;
        }

        /// <summary>
        /// The text with each {Source.Field} replaced by the field of the row (of the band's source) or of
        /// the source's first row, and each {Variable} by the variable; numbers in the text's format.
        /// </summary>
        public static string Evaluate(StiReport report, StiText text, string source, object row)
        {
            return Reference.Replace(text.Expression ?? string.Empty, match =>
            {
                var path = match.Groups[1].Value.Trim();
                object value;
                if (source != null && path.StartsWith(source + ".", StringComparison.Ordinal))
                {
                    value = Read(row, path.Substring(source.Length + 1));
                }
                else
                {
                    var data = report.RegisteredData.FirstOrDefault(pair => path.StartsWith(pair.Key + ".", StringComparison.Ordinal));
                    value = data.Key != null
                        ? Read(RowsOf(data.Value).FirstOrDefault(), path.Substring(data.Key.Length + 1))
                        : report.Dictionary.Variables.FirstOrDefault(variable => variable.Name == path)?.Value;
                }

                var number = value is decimal || value is double || value is float || value is int || value is long;
                return text.TextFormat != null && number ? text.TextFormat.Format(value) : ToText(value);
            });
        }

        private static IEnumerable<object> RowsOf(object data)
        {
            if (data == null)
            {
                return Enumerable.Empty<object>();
            }

            if (data is DataTable dataTable)
            {
                return dataTable.Rows.Cast<object>();
            }

            return data is IEnumerable enumerable && !(data is string) ? enumerable.Cast<object>() : new[] { data };
        }

        private static object Read(object row, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (row is DataRow dataRow)
                {
                    row = dataRow.Table.Columns.Contains(name) ? dataRow[name] : null;
                }
                else if (row != null)
                {
                    var property = row.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    row = property == null ? null : ReadProperty(property, row);
                }
            }
            return row;
        }

        private static object ReadProperty(PropertyInfo property, object item)
        {
            if (!property.DeclaringType.IsInstanceOfType(item))
            {
                return null;
            }

            try
            {
                return property.GetValue(item, null);
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException?.Message;
            }
        }

        private static bool IsScalar(object value)
        {
            var type = value.GetType();
            return type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is DateTime || value is Guid;
        }

        private static string ToText(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }
    }
}
