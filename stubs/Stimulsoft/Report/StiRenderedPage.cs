// Stand-in for the Stimulsoft report library (not served by NuGet): a rendered page of the stand-in
// engine: the report title, its variables, and each registered data source as a table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Stimulsoft.Report
{
    internal class StiRenderedPage
    {
        public string Title { get; private set; }
        public bool ResetPageNumber { get; private set; } = true;
        public bool PrintOnPreviousPage { get; private set; }
        public List<KeyValuePair<string, string>> Variables { get; } = new List<KeyValuePair<string, string>>();
        public List<StiRenderedTable> Tables { get; } = new List<StiRenderedTable>();

        public static StiRenderedPage Create(StiReport report)
        {
            var page = new StiRenderedPage { Title = report.ReportAlias ?? report.ReportName };
            foreach (var variable in report.Dictionary.Variables)
            {
                page.Variables.Add(new KeyValuePair<string, string>(variable.Name, variable.Value));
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

        public StiRenderedPage Merged(bool resetPageNumber, bool printOnPreviousPage)
        {
            var page = new StiRenderedPage { Title = Title, ResetPageNumber = resetPageNumber, PrintOnPreviousPage = printOnPreviousPage };
            page.Variables.AddRange(Variables);
            page.Tables.AddRange(Tables);
            return page;
        }
    }

    internal class StiRenderedTable
    {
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
