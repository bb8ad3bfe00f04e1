using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// A grid of the client exported to Excel the way the screens do it (ExcelExport.Export with
    /// the grid as data source), read back from the written workbook.
    /// </summary>
    public class ExcelExportTests
    {
        public sealed class StockLine
        {
            public string Name { get; set; }
            public decimal Amount { get; set; }
        }

        private static BrarovoGrid GridOf(IList<StockLine> lines)
        {
            var view = new BrarovoGridView();
            view.Columns.Add(new GridColumn { FieldName = "Name", Caption = "Product", Visible = true, VisibleIndex = 0 });
            view.Columns.Add(new GridColumn { FieldName = "Amount", Caption = "Amount", Visible = true, VisibleIndex = 1 });
            return new BrarovoGrid { MainView = view, DataSource = lines };
        }

        /// <summary>The texts of the sheet's cells, row by row.</summary>
        internal static List<string[]> ReadSheet(string file, int sheet)
        {
            using (var zip = ZipFile.OpenRead(file))
            using (var reader = new StreamReader(zip.GetEntry("xl/worksheets/sheet" + sheet + ".xml").Open()))
            {
                var xml = reader.ReadToEnd();
                return Regex.Matches(xml, "<row>(.*?)</row>").Cast<Match>()
                    .Select(row => Regex.Matches(row.Groups[1].Value, "<t>(.*?)</t>").Cast<Match>().Select(cell => cell.Groups[1].Value).ToArray())
                    .ToList();
            }
        }

        [Fact]
        public void AGridsRowsAreWrittenUnderTheHeaderInAnXlsxWorkbook()
        {
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            var grid = GridOf(new List<StockLine>
            {
                new StockLine { Name = "flour", Amount = 2m },
                new StockLine { Name = "salt", Amount = 3m }
            });
            var file = Path.Combine(Path.GetTempPath(), "ui014-export-" + Guid.NewGuid().ToString("N") + ".xlsx");

            // Without Excel the export names the file in a message box: it is closed as it comes up.
            EventHandler closeMessages = (sender, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Where(f => f.Visible).ToList())
                    box.Close();
            };
            Application.Idle += closeMessages;
            ExcelExport.Export(new ExcelExportParams { DataSource = grid, FileName = file, AddDateTimeToFileName = false, Header = "Stock" });
            Application.Idle -= closeMessages;

            var rows = ReadSheet(file, 1);
            Assert.Equal(new[] { "Stock" }, rows[0]);
            Assert.Equal(new[] { "Product", "Amount" }, rows[rows.Count - 3]);
            Assert.Equal(new[] { "flour", "2" }, rows[rows.Count - 2]);
            Assert.Equal(new[] { "salt", "3" }, rows[rows.Count - 1]);
            Assert.False(ExcelExport.IsExcelExporting);
            File.Delete(file);
        }
    }
}
