using System.Collections.Generic;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace UiCommon.Tests
{
    public class GridRowsTests
    {

        public sealed class Line
        {
            public string Name { get; set; }
            public decimal Amount { get; set; }
            public string Comment { get; set; }
        }

        private static GridView ViewOf(List<Line> lines, params BrarovoBandedGridColumn[] columns)
        {
            var view = new GridView();
            for (var i = 0; i < columns.Length; i++)
            {
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }
            view.Columns.AddRange(columns);
            var grid = new GridControl { MainView = view, DataSource = lines };
            return view;
        }

        [Fact]
        public void CopiedRowsCarryTheCopyableColumnsByTheirDataId()
        {
            var lines = new List<Line>
            {
                new Line { Name = "flour", Amount = 2m, Comment = "sack" },
                new Line { Name = "salt", Amount = 0.5m, Comment = "pack" }
            };
            var view = ViewOf(lines,
                new BrarovoBandedGridColumn { FieldName = "Name", BoundedDataId = "name" },
                new BrarovoBandedGridColumn { FieldName = "Amount", BoundedDataId = "amount" },
                new BrarovoBandedGridColumn { FieldName = "Comment", BoundedDataId = "comment", AllowCopy = false },
                new BrarovoBandedGridColumn { FieldName = "Name" });

            var data = new BrarovoGridClipboardDataFormer().Form(view, new[] { 1 });

            var row = Assert.Single(data.DataSource);
            Assert.Equal(new[] { "name", "amount" }, new List<string>(row.Keys).ToArray());
            Assert.Equal("salt", row["name"]);
            Assert.Equal(0.5m, row["amount"]);
        }

        [Fact]
        public void ACellCopyTakesOnlyTheFocusedColumn()
        {
            var lines = new List<Line> { new Line { Name = "flour", Amount = 2m } };
            var amount = new BrarovoBandedGridColumn { FieldName = "Amount", BoundedDataId = "amount" };
            var view = ViewOf(lines, new BrarovoBandedGridColumn { FieldName = "Name", BoundedDataId = "name" }, amount);
            view.FocusedColumn = amount;

            var data = new BrarovoGridClipboardDataCellFormer().Form(view, new[] { 0 });

            var row = Assert.Single(data.DataSource);
            Assert.Equal(2m, Assert.Single(row).Value);
        }
    }
}
