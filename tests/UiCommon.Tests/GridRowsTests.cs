using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        /// <summary>A grid of lines with the clipboard menu, set up as a screen's designer does.</summary>
        private static BrarovoGrid ClipboardGrid(BindingList<Line> lines)
        {
            var view = new BrarovoGridView();
            var grid = new BrarovoGrid { Dock = DockStyle.Fill, ShowContextMenu = true, ShowClipboardMenu = true };
            grid.BeginInit();
            grid.MainView = view;
            view.Columns.Add(new BrarovoGridColumn { FieldName = "Name", BoundedDataId = "name", Visible = true, VisibleIndex = 0 });
            view.Columns.Add(new BrarovoGridColumn { FieldName = "Amount", BoundedDataId = "amount", Visible = true, VisibleIndex = 1 });
            grid.EndInit();
            grid.DataSource = lines;
            return grid;
        }

        /// <summary>A right click released over the row (the view's rows start under a 20 px header, 20 px each), then the menu's item.</summary>
        private static void ClickMenuItem(BrarovoGrid grid, int row, ActionType action)
        {
            var table = grid.Controls.OfType<DataGridView>().Single();
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 20 + row * 20 + 5, 0) });
            var menu = (ContextMenuStrip)typeof(BrarovoGrid).GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            menu.Items.OfType<BrarovoGridToolStripMenuItem>().Single(i => i.Action == action).PerformClick();
            menu.Close();
        }

        [Fact]
        public void RowsCopiedFromOneGridsMenuArePastedAtTheEndOfAnother()
        {
            var source = new BindingList<Line> { new Line { Name = "flour", Amount = 2m }, new Line { Name = "salt", Amount = 0.5m } };
            var target = new BindingList<Line> { new Line { Name = "sugar", Amount = 1m } };
            using (var window = new Form { Width = 400, Height = 300 })
            {
                var from = ClipboardGrid(source);
                var to = ClipboardGrid(target);
                var split = new SplitContainer { Dock = DockStyle.Fill };
                split.Panel1.Controls.Add(from);
                split.Panel2.Controls.Add(to);
                window.Controls.Add(split);
                window.Show();

                ((GridView)from.MainView).FocusedRowHandle = 1;
                ClickMenuItem(from, 1, ActionType.COPY);
                ClickMenuItem(to, 0, ActionType.PASTE);
            }

            Assert.Equal(new[] { "sugar", "salt" }, target.Select(l => l.Name));
            Assert.Equal(0.5m, target[1].Amount);
            Assert.Equal(2, source.Count);
        }

        [Fact]
        public void AnEditorOpensOverItsRowWhenTheTopRowIsSetPastTheRowsShown()
        {
            var lines = new BindingList<Line> { new Line { Name = "opening" }, new Line { Name = "new" } };
            using (var window = new Form { Width = 400, Height = 300 })
            {
                var view = new GridView();
                view.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Visible = true, VisibleIndex = 0 });
                window.Controls.Add(new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = lines });
                window.Show();
                // Both rows fit, so the first stays at the top (20 px header, 20 px rows).
                view.TopRowIndex = view.RowCount - 1;
                view.FocusedRowHandle = 1;
                view.ShowEditor();

                Assert.Equal(40, view.ActiveEditor.Top);
                Assert.Equal(1, view.CalcHitInfo(new System.Drawing.Point(5, 45)).RowHandle);
            }
        }

        [Fact]
        public void AClickOnACellOfAGridScrolledSidewaysEditsTheColumnClicked()
        {
            var lines = new BindingList<Line> { new Line { Name = "flour" }, new Line { Name = "salt" } };
            using (var window = new Form { Width = 400, Height = 300 })
            {
                var view = new GridView();
                view.OptionsView.ColumnAutoWidth = false;
                foreach (var field in new[] { "Name", "Comment", "Amount", "Comment", "Name", "Comment" })
                    view.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field, Visible = true, VisibleIndex = view.Columns.Count, Width = 100 });
                window.Controls.Add(new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = lines });
                window.Show();
                Application.DoEvents();
                // The user drags the scroll bar 150 px along (its scroll event): the table shows the second column (100 px each) from its left edge.
                var table = window.Controls[0].Controls.OfType<DataGridView>().Single();
                var bar = table.Controls.OfType<HScrollBar>().Single();
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbTrack, 150) });
                // A click on the third column of the second row focuses that cell, a second click opens it.
                System.Action click = () =>
                {
                    foreach (var raise in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 45, 0) });
                };
                click();
                Assert.Equal("Amount", view.FocusedColumn.FieldName);
                click();

                Assert.Equal(100, view.ActiveEditor.Left);
                view.ActiveEditor.EditValue = 7m;
                view.CloseEditor();
                Assert.Equal(7m, lines[1].Amount);
            }
        }
    }
}
