using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using DevExpress.XtraGrid.Columns;
using Screens.Tests;
using Xunit;

namespace MiscScreens.Tests
{
	/// <summary>The column chooser a right click on a grid's header opens (here the reserves journal's grid).</summary>
	[Collection("Connected client")]
	public class GridColumnChooserTests
	{
		private readonly ConnectedClient client;

		public GridColumnChooserTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = LayoutSaveHelperBuilder.Factory ?? new RMSLayoutSaveHelperFactory();
		}

		[Fact]
		public void UncheckingAColumnInTheHeadersMenuHidesItAndSavesTheLayout()
		{
			var tab = new ReservesPageTab("Reserves");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			using (var window = new Form())
			{
				window.Controls.Add(page);
				window.Show();
				var grid = (BrarovoGrid)page.GetType().GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
				var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
				// A grouped column cannot be hidden from the menu: a shown column that is not grouped.
				var column = view.VisibleColumns.Cast<GridColumn>().First(c => !view.GroupedColumns.Contains(c));

				// A right click on the first column's header.
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
				var menu = (ContextMenuStrip)typeof(FieldChooser).GetField("cMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid.Chooser);
				var item = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Tag == column);
				Assert.True(item.Checked);
				try
				{
					item.PerformClick();

					Assert.False(item.Checked, "item");
					Assert.False(column.Visible, "column");
					Assert.True(grid.SavedLayoutExists());
				}
				finally
				{
					// Shown again, so that the saved layout leaves the column to the other tests.
					if (!item.Checked)
						item.PerformClick();
					menu.Close();
				}
			}
		}
	}
}
