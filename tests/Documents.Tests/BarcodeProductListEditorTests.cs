using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.BarcodeProductListEditor;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The barcode list editor of part 017: a barcode typed into the new row finds its product in
	/// the entity cache.
	/// </summary>
	[Collection("server")]
	public class BarcodeProductListEditorTests
	{
		private readonly ConnectedClient client;

		public BarcodeProductListEditorTests(ConnectedClient client)
		{
			this.client = client;
			// As the running program has (the error message box is shown over it).
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
		}

		private static int Scan(GridView view, string barcode)
		{
			view.AddNewRow();
			var rowHandle = view.FocusedRowHandle;
			view.SetRowCellValue(rowHandle, view.Columns.ColumnByFieldName("Barcode"), barcode);
			return rowHandle;
		}

		[Fact]
		public void ScannedBarcodeFillsTheProductItsUnitAndACountOfOne()
		{
			var barcode = "46" + DateTime.Now.Ticks % 100000000000L;
			var unit = MeasureUnit.DefaultPieceUnit;
			var product = client.Save(new Product(Guid.NewGuid())
			{
				Name = "Juice",
				Num = "0101",
				Type = ProductType.GOODS,
				MainUnit = unit,
				Barcodes = new Dictionary<string, BarcodeContainer> { { barcode, new BarcodeContainer(barcode, BarcodeKind.Gtin) } }
			});
			using (var form = new BarcodeProductListEditorForm())
			{
				var view = (GridView)ConnectedClient.GridViewOf(form);

				var row = (BarcodeProductListData.ProductsRow)view.GetDataRow(Scan(view, barcode));

				Assert.Equal(product.Id, row.Product.Id);
				// No package on the barcode: the product's own unit.
				Assert.Equal("pcs", row.Container.Name);
				Assert.Equal(1m, row.Count);
				Assert.False(row.HasErrors);
			}
		}

		[Fact]
		public void UnregisteredBarcodeMarksTheRowInvalid()
		{
			using (var form = new BarcodeProductListEditorForm())
			{
				var view = (GridView)ConnectedClient.GridViewOf(form);

				var row = view.GetDataRow(Scan(view, "0000000000000"));

				Assert.Equal(new[] { "Barcode" }, row.GetColumnsInError().Select(c => c.ColumnName));
				Assert.Null(((BarcodeProductListData.ProductsRow)row).Product);
			}
		}
	}
}
