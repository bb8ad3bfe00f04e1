/*
 * A dialog for building a product list by scanning barcodes into an editable grid bound to a
 * BarcodeProductListData set, which callers read back through Products. Entering a barcode
 * triggers a lookup: if the barcode is already in the list, focus jumps to that row's Count cell;
 * if it is known, product, container and a count of one are filled in; if it is unknown, the cell
 * gets a column error and a message. That column error pins focus to the barcode cell and makes
 * ValidateRow reject the row until it is cleared. Product and Container are read-only, Barcode is
 * editable only on the last visible row, and Count only once a barcode is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using DataType = Brarovo.Framework.UI.Common.DataType;
using Container = Brarovo.Data.Container;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI.BarcodeProductListEditor
{
	public class BarcodeProductListEditorForm : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private BrarovoGrid brarovoGrid1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SimpleButton okButton;
		BarcodeProductListData barcodeProductListData;
		private GridColumn columnBarcode;
		private GridColumn columnProduct;
		private GridColumn columnContainer;
		private GridColumn columnCount;
		private DevExpress.XtraEditors.SimpleButton buttonDelete;
		private RepositoryItemBrarovoTextEdit repositoryItemBarcode;

		public BarcodeProductListEditorForm()
		{
			InitializeComponent();
		}
		
		public BarcodeProductListData.ProductsDataTable Products
		{
			get { return barcodeProductListData.Products; }
		}

		/// <summary>
		/// Runs from CellValueChanged for the barcode column, after the grid has written the typed
		/// value, so the scanned text is already in the row.
		/// </summary>
		private void HandleBarcodeScan(string barcode, int rowHandle)
		{
			var currentProductRow = (BarcodeProductListData.ProductsRow)gridViewMain.GetDataRow(rowHandle);

			// Linear search over every row in the table for an exact barcode match.
			var productWithSameBarcodeRow = Products.AsEnumerable().FirstOrDefault(productRow => productRow.Barcode == barcode);
			if (productWithSameBarcodeRow != null)
			{
				// Products.IndexOf gives the table position, which GetRowHandle turns into a grid
				// handle. The current edit is cancelled and the focus change is queued through
				// GuiHelper.InvokeLater instead of being run inside this handler.
				rowHandle = gridViewMain.GetRowHandle(Products.IndexOf(productWithSameBarcodeRow));
				gridViewMain.CancelUpdateCurrentRow();
				gridViewMain.HideEditor();
				GuiHelper.InvokeLater(() => SetFocusOnRowAndCountColumn(rowHandle));
			}
			else
			{
				// A null pair means the barcode is not registered to any product.
				var productContainerPair = Product.GetProductContainerByBarcode(barcode);
				if (productContainerPair != null)
				{
					var product = productContainerPair.Value.First;
					var container = productContainerPair.Value.Second;

                    // Clearing an earlier error is what unlocks the barcode cell and lets
                    // ValidateRow accept the row after a successful rescan.
                    currentProductRow.SetColumnError(Products.BarcodeColumn, null);
					currentProductRow.Product = product;
					// A missing or empty container falls back to the container for the product's
					// main unit.
					if (container == null || container.IsEmptyContainer)
						currentProductRow.Container = Brarovo.Data.Container.GetMeasureUnitContainer(product.MainUnit);
					else
						currentProductRow.Container = container;
					currentProductRow.Count = decimal.One;
					gridViewMain.FocusedColumn = columnContainer;
					gridViewMain.ShowEditor();
				}
				else
				{					
					// This column error keeps focus on the barcode cell (FocusedColumnChanged) and
					// makes the row invalid (ValidateRow).
					string errorMessage = Resources.BarCodeHasNotBeenRegistered;
                    currentProductRow.SetColumnError(Products.BarcodeColumn, errorMessage);
					GuiUtil.ShowErrorMessage(this, errorMessage, GuiCommon.Properties.Resources.ErrorMessageCaption);
				}
			}
		}

		/// <summary>
		/// Leaves only the target row selected, scrolls it into view and opens the Count editor, so
		/// a repeated scan can adjust the quantity of the existing entry.
		/// </summary>
		private void SetFocusOnRowAndCountColumn(int rowHandle)
		{
			gridViewMain.ClearSelection();
			gridViewMain.FocusedRowHandle = rowHandle;
			gridViewMain.FocusedColumn = columnCount;
			gridViewMain.MakeRowVisible(rowHandle);
			gridViewMain.SelectRow(rowHandle);
			gridViewMain.ShowEditor();
		}

		/// <summary>
		/// Moving on from Barcode skips the read-only Product and Container columns and goes
		/// straight to Count; Stop = false lets the move go ahead.
		/// </summary>
		private void brarovoGrid1_OnGoToNextCell(object sender, GoToNextCellArgs arg)
		{
			if (Equals(arg.Column, columnBarcode))
			{
				arg.Column = columnCount;
				arg.Stop = false;
			}
		}

		private void gridViewMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (Equals(e.Column, columnBarcode))
			{
				HandleBarcodeScan(Convert.ToString(e.Value), e.RowHandle);
			}
		}

		/// <summary>
		/// Rows other than the last visible one cannot have their barcode edited, and Count cannot
		/// be edited until the row has a barcode.
		/// </summary>
		private void gridViewMain_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (gridViewMain.FocusedColumn == columnBarcode)
			{
				if (gridViewMain.GetVisibleIndex(gridViewMain.FocusedRowHandle) != gridViewMain.RowCount - 1)
				{
					//запрет уйти в центре строки
					e.Cancel = true;
				}
			}
			else if (gridViewMain.FocusedColumn == columnCount)
			{
				var row = (BarcodeProductListData.ProductsRow)gridViewMain.GetFocusedDataRow();
				if (row == null || row.IsBarcodeNull())
				{
					e.Cancel = true;
				}
			}
		}

		private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Rows are deleted in the reverse of the order GetSelectedRows returns, so for handles
            // 1 and 3, row 3 goes first and handle 1 stays valid. The finally block ensures
            // EndDataUpdate runs even if a Delete throws.
            var rowHandles = gridViewMain.GetSelectedRows();
			var resp = GuiUtil.ShowConfirmationDialog(this, string.Format(Resources.BarcodeListEditorDeleteActionPromptMessage, rowHandles.Length),
				GuiCommon.Properties.Resources.WarningMessageCaption, GuiCommon.Properties.Resources.DeleteActionCaption);
			if (resp == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					gridViewMain.BeginDataUpdate();

					foreach (int rowHandle in Enumerable.Reverse(rowHandles))
					{
						var row = gridViewMain.GetDataRow(rowHandle);
						row.Delete();
					}

				}
				finally
				{
					gridViewMain.EndDataUpdate();
				}
			}	
		}

		private void gridViewMain_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			// Leaving a barcode cell that holds a column error sends focus straight back to it.
			if (e.PrevFocusedColumn == columnBarcode)
			{
                DataRow row = gridViewMain.GetFocusedDataRow();
                if (row != null && row.HasErrors && row.GetColumnsInError().Contains(Products.BarcodeColumn))
				{
					gridViewMain.FocusedColumn = columnBarcode;
				}
			}
		}

		private void gridViewMain_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
            // Delete is enabled only while at least one row is selected.
            buttonDelete.Enabled = gridViewMain.SelectedRowsCount > 0;
		}

		private void gridViewMain_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			var row = gridViewMain.GetDataRow(e.RowHandle);

			// Any error set on the DataRow, not just the barcode one, rejects the row.
			if (row != null && row.HasErrors)
			{
				e.Valid = false;
			}
		}

		private void gridViewMain_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// NoAction suppresses the grid's own invalid-row prompt; the error message shown by
			// HandleBarcodeScan is the only feedback the user gets.
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Binds the grid to barcodeProductListData, puts the new-item row at the bottom, turns off
		/// sorting, filtering and grouping, and wires the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeProductListEditorForm));
			DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
			this.brarovoGrid1 = new BrarovoGrid();
			this.barcodeProductListData = new BarcodeProductListData();
			this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnBarcode = new GridColumn();
			this.repositoryItemBarcode = new RepositoryItemBrarovoTextEdit();
			this.columnProduct = new GridColumn();
			this.columnContainer = new GridColumn();
			this.columnCount = new GridColumn();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barcodeProductListData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBarcode)).BeginInit();
			this.SuspendLayout();
			// 
			// brarovoGrid1
			// 
			resources.ApplyResources(this.brarovoGrid1, "brarovoGrid1");
			this.brarovoGrid1.ColumnsRemovingAvailable = true;
			this.brarovoGrid1.DataSource = this.barcodeProductListData;
			this.brarovoGrid1.EmbeddedNavigator.Name = "";
			this.brarovoGrid1.MainView = this.gridViewMain;
			this.brarovoGrid1.MenuItemsFactory = defaultMenuItemsFactory1;
			this.brarovoGrid1.Name = "brarovoGrid1";
			this.brarovoGrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemBarcode});
			this.brarovoGrid1.RestoreLayout = true;
			this.brarovoGrid1.ShowAddMenuItem = false;
			this.brarovoGrid1.ShowClipboardMenu = false;
			this.brarovoGrid1.ShowContextMenu = false;
			this.brarovoGrid1.ShowDeleteMenuItem = false;
			this.brarovoGrid1.ShowEditMenuItem = false;
			this.brarovoGrid1.UseMultyColumnSortHelper = false;
			this.brarovoGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMain});
			this.brarovoGrid1.OnGoToNextCell += new GoToNextCell(this.brarovoGrid1_OnGoToNextCell);
			// 
			// barcodeProductListData
			// 
			this.barcodeProductListData.DataSetName = "BarcodeProductListData";
			this.barcodeProductListData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridViewMain
			// 
			this.gridViewMain.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridViewMain.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridViewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridViewMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewMain.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.gridViewMain.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewMain.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridViewMain.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewMain.Columns.AddRange(new GridColumn[] {
			this.columnBarcode,
			this.columnProduct,
			this.columnContainer,
			this.columnCount});
			this.gridViewMain.GridControl = this.brarovoGrid1;
			this.gridViewMain.Name = "gridViewMain";
			this.gridViewMain.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewMain.OptionsCustomization.AllowFilter = false;
			this.gridViewMain.OptionsCustomization.AllowGroup = false;
			this.gridViewMain.OptionsCustomization.AllowSort = false;
			this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
			this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
			this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewMain.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewMain.OptionsSelection.MultiSelect = true;
			this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewMain.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridViewMain.OptionsView.ShowGroupPanel = false;
			this.gridViewMain.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewMain_SelectionChanged);
			this.gridViewMain.FocusedColumnChanged += new FocusedColumnChangedEventHandler(this.gridViewMain_FocusedColumnChanged);
			this.gridViewMain.CellValueChanged += new CellValueChangedEventHandler(this.gridViewMain_CellValueChanged);
			this.gridViewMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMain_ShowingEditor);
			this.gridViewMain.InvalidRowException += new InvalidRowExceptionEventHandler(this.gridViewMain_InvalidRowException);
			this.gridViewMain.ValidateRow += new ValidateRowEventHandler(this.gridViewMain_ValidateRow);
			// 
			// columnBarcode
			// 
			resources.ApplyResources(this.columnBarcode, "columnBarcode");
			this.columnBarcode.ColumnEdit = this.repositoryItemBarcode;
			this.columnBarcode.FieldName = "Barcode";
			this.columnBarcode.Name = "columnBarcode";
			// 
			// repositoryItemBarcode
			// 
			this.repositoryItemBarcode.AllowNegativNumber = false;
			this.repositoryItemBarcode.AllowNullInput = DefaultBoolean.True;
			this.repositoryItemBarcode.AllowNullInput = DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemBarcode, "repositoryItemBarcode");
			this.repositoryItemBarcode.ClearValueOnProprtiesChange = false;
			this.repositoryItemBarcode.DataType = DataType.Text;
			this.repositoryItemBarcode.Mask.EditMask = resources.GetString("repositoryItemBarcode.Mask.EditMask");
			this.repositoryItemBarcode.Mask.MaskType = ((MaskType)(resources.GetObject("repositoryItemBarcode.Mask.MaskType")));
			this.repositoryItemBarcode.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.repositoryItemBarcode.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.repositoryItemBarcode.Name = "repositoryItemBarcode";
			this.repositoryItemBarcode.SelectAllOnEnter = true;
			// 
			// columnProduct
			// 
			resources.ApplyResources(this.columnProduct, "columnProduct");
			this.columnProduct.FieldName = "Product";
			this.columnProduct.Name = "columnProduct";
			this.columnProduct.OptionsColumn.ReadOnly = true;
			// 
			// columnContainer
			// 
			resources.ApplyResources(this.columnContainer, "columnContainer");
			this.columnContainer.FieldName = "Container";
			this.columnContainer.Name = "columnContainer";
			this.columnContainer.OptionsColumn.ReadOnly = true;
			// 
			// columnCount
			// 
			resources.ApplyResources(this.columnCount, "columnCount");
			this.columnCount.FieldName = "Count";
			this.columnCount.Name = "columnCount";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Name = "okButton";
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// BarcodeProductListEditorForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.brarovoGrid1);
			this.Name = "BarcodeProductListEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.brarovoGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barcodeProductListData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBarcode)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
