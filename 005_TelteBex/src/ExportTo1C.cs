/*
 * Writes a report into a new table in the database opened at the export path. ExportReportTo1C
 * first builds a CREATE TABLE statement from the report's named columns, then inserts one row per
 * report row using positional parameters. ToDbType gives the column types for the table definition
 * and ToOleDbType gives the parameter types for the inserts, so both switches must cover the same
 * column types. The worker state is checked after the table is created and after each insert, so a
 * cancelled run keeps the table and any rows already written.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Brarovo.Data;
using Brarovo.UI.Common.BackgroundTask;

namespace TelteBex
{
    internal class ExportTo1C
    {
        public static void ExportReportTo1C(BrarovoReport report, string exportPath, IWorkerState workerState)
        {
            using (DBaseDB db = new DBaseDB(exportPath))
            {
                // The table name is the UTC day, hour, minute and second; for example, the 15th at
                // 14:05:09 gives "15140509".
                string tableName = DateTime.UtcNow.ToString("ddHHmmss");
                var sqlCommand = new StringBuilder();
                sqlCommand.AppendFormat("CREATE TABLE {0}(", tableName);
                // Columns with an empty name are skipped here and in every insert below, so the
                // table's columns and each row's values stay in the same order.
                foreach (DataSetColumn dataSetColumn in report.Columns)
                {
                    if (!string.IsNullOrEmpty(dataSetColumn.Name))
                    {
                        // ToDbType throws for an unsupported type while the statement is still
                        // being built, so no table is created in that case.
                        sqlCommand.AppendFormat("[{0}] {1}, ", dataSetColumn.Name, ToDbType(dataSetColumn.Type));
                    }
                }
                // Removes the ", " left after the last column definition.
                sqlCommand.Remove(sqlCommand.Length - 2, 2);
                sqlCommand.Append(")");
                db.SQLCommand(sqlCommand.ToString());
                if (workerState != null && workerState.CancellationPending)
                    return;
                foreach (var dataSetRow in report.Rows)
                {
                    var sqlParams = new List<OleDbParameter>();
                    // Reuses the builder for each row's INSERT statement.
                    sqlCommand.Length = 0;
                    sqlCommand.AppendFormat("INSERT INTO {0} VALUES(", tableName);
                    for (int i = 0; i < report.Columns.Count; i++)
                    {
                        var column = report.Columns[i];
                        if (!string.IsNullOrEmpty(column.Name))
                        {
                            // A null cell becomes DBNull, so the parameter carries a database
                            // null.
                            var cellValue = report.GetValue(dataSetRow, column) ?? DBNull.Value;
                            // OleDb binds values to the "?" markers by position, so the list order
                            // decides which column gets which value, not the "@p" name; because
                            // the name uses i, skipped columns leave gaps in the numbering.
                            var oleDbParam = new OleDbParameter("@p" + i, ToOleDbType(column.Type)) { Value = cellValue };
                            sqlParams.Add(oleDbParam);
                            sqlCommand.Append("?, ");
                        }
                    }
                    sqlCommand.Remove(sqlCommand.Length - 2, 2);
                    sqlCommand.Append(")");
                    db.SQLCommand(sqlCommand.ToString(), sqlParams.ToArray());
                    if (workerState != null && workerState.CancellationPending)
                        return;
                }
            }
        }

        /// <summary>
        /// Int goes as Integer and Money as Double, while ToDbType declares both as NUMERIC(7, 2).
        /// </summary>
        private static OleDbType ToOleDbType(ColumnType type)
        {
            switch (type)
            {
                case ColumnType.DateTime:
                case ColumnType.Date:
                    return OleDbType.Date;
                case ColumnType.String:
                case ColumnType.Character:
                    return OleDbType.VarChar;
                case ColumnType.Real:
                    return OleDbType.Double;
                case ColumnType.Int:
                    return OleDbType.Integer;
                case ColumnType.Money:
                    return OleDbType.Double;
                default:
                    throw new NotImplementedException();
            }
        }

        private static string ToDbType(ColumnType type)
        {
            switch (type)
            {
                case ColumnType.DateTime:
                case ColumnType.Date:
                    return "DATE";
                case ColumnType.String:
                case ColumnType.Character:
                    return "CHAR(250)";
                case ColumnType.Real:
                    return "FLOAT";
                case ColumnType.Int:
                case ColumnType.Money:
                    return "NUMERIC(7, 2)";
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
