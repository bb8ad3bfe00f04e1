/*
 * Loads the group's settings into the editors of a group property page and writes the taxation
 * choices back to the group. Taxation works in four modes, set by two flags: one system for the
 * whole group, per order type, per cooking place type, or per order type and cooking place type
 * pair. LoadTaxationSystems turns the group's stored maps into grid rows on GroupModel, and
 * ApplyTaxationSystems turns the rows back into maps. The same load-and-apply pattern covers
 * fiscal overrides by order type. The preliminary cooked products grid shows a flat product list
 * as eight rows whose column count the user can change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Restaurant;
// using Brarovo.Configuration.Users; -- names no namespace of the client
using Brarovo.Data;
using Brarovo.Framework.Attributes.Localization;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Configuration.Properties;
using Brarovo.Plugin.Delivery.DeliveryTerminals;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.Common.Repository.Controls;
using Brarovo.UI.Common.View;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.Configuration
{
	public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI
	{
		/// <summary>
		/// Updates the model flag before ControlValueChanged runs, so anything that reacts to the
		/// change sees the new prepay selection mode.
		/// </summary>
		private void checkEditNeedToSelectTaxationSystemForPrepay_CheckedChanged( object sender, EventArgs e )
		{
			UpdateIsManuallySelectionTaxationSystemForPrepay();
			ControlValueChanged( sender, e );
		}

		/// <summary>
		/// Refills the default-table combo from GroupModel.Tables and selects the group's current
		/// default table; EndUpdate sits in a finally block so the item list is unlocked even if
		/// filling it throws.
		/// </summary>
		private void InitDefaultTable()
		{
			cmbDefaultTable.Properties.Items.BeginUpdate();

			try
			{
				cmbDefaultTable.Properties.Items.Clear();
				cmbDefaultTable.Properties.Items.AddRange( GroupModel.Tables.Cast<object>().ToArray() );
				cmbDefaultTable.SelectedItem = Group.DefaultTable;
			}
			finally
			{
				cmbDefaultTable.Properties.Items.EndUpdate();
			}
		}

		/// <summary>
		/// Both lookup editors share one list of records. It starts with a record wrapping null,
		/// which gives the user a way to choose no taxation system, followed by one record per
		/// known system.
		/// </summary>
		private void InitTaxationSystemsSettings()
		{
			taxationSystemTabPage.PageVisible = RegionalFeatureId.TAXATION.IsFeatureAllowed();
			taxationSystemRecords.Add( new TaxationSystemRecord( null ) );
			taxationSystemRecords.AddRange( TaxationSystem.VALUES.Select( value => new TaxationSystemRecord( value ) ) );
			LookUpEditTaxationSystems.DataSource = taxationSystemRecords;
			LookUpEditTaxationSystemsForPrepay.DataSource = taxationSystemRecords;
		}

		/// <summary>
		/// Rebuilds the taxation grid rows from the saved Group settings, not from the grid, so a
		/// mode switch drops unapplied edits. The mode flags on GroupModel must already be set,
		/// because they choose the branch. Order types and cooking place types that have no stored
		/// entry get a row with a null system.
		/// </summary>
		private void LoadTaxationSystems()
		{
			GroupModel.TaxationSystemsDataSource.Clear();

			// Builds one row per pair, so 3 order types and 2 cooking place types give 6 rows. The
			// stored map is keyed first by cooking place type and then by order type, so both keys
			// are checked before reading.
			if ( GroupModel.IsTaxationSystemByOrderType && GroupModel.IsTaxationSystemByCookingPlaceType )
			{
				foreach ( var orderType in EntityManager.INSTANCE.GetAllNotDeleted<OrderType>() )
				{
					foreach ( var cookingPlaceType in EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>() )
					{
						TaxationSystem taxationSystem = null;
						if ( Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType.ContainsKey( cookingPlaceType )
						     && Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType[cookingPlaceType].ContainsKey( orderType ) )
						{
							taxationSystem = Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType[cookingPlaceType][orderType];
						}

						GroupModel.TaxationSystemsDataSource.Add( new TaxationSystemMapRecord( orderType, cookingPlaceType, taxationSystem ) );
					}
				}

				// Whenever rows are split by order type, prepay rows are split by order type as
				// well.
				LoadTaxationSystemsForPrepay();
			}
			else if ( GroupModel.IsTaxationSystemByOrderType )
			{
				foreach ( var orderType in EntityManager.INSTANCE.GetAllNotDeleted<OrderType>() )
				{
					TaxationSystem taxationSystem = null;
					if ( Group.TaxationSystemsSettings.TaxSystemsByOrderType.ContainsKey( orderType ) )
					{
						taxationSystem = Group.TaxationSystemsSettings.TaxSystemsByOrderType[orderType];
					}

					GroupModel.TaxationSystemsDataSource.Add( new TaxationSystemMapRecord( orderType, null, taxationSystem ) );
				}

				LoadTaxationSystemsForPrepay();
			}
			else if ( GroupModel.IsTaxationSystemByCookingPlaceType )
			{
				foreach ( var cookingPlaceType in EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>() )
				{
					TaxationSystem taxationSystem = null;
					if ( Group.TaxationSystemsSettings.TaxSystemsByCookingPlaceType.ContainsKey( cookingPlaceType ) )
					{
						taxationSystem = Group.TaxationSystemsSettings.TaxSystemsByCookingPlaceType[cookingPlaceType];
					}

					GroupModel.TaxationSystemsDataSource.Add( new TaxationSystemMapRecord( null, cookingPlaceType, taxationSystem ) );
					// Each pass resets the prepay grid to a single row holding the group's one
					// prepay system, since prepay is not split by cooking place type.
					GroupModel.TaxationSystemsForPrepayDataSource.Clear();
					GroupModel.TaxationSystemsForPrepayDataSource.Add( new TaxationSystemMapRecord( null, null, Group.TaxationSystemsSettings.TaxationSystemForPrepay ) );
				}
			}
			else
			{
				// With neither flag set, each grid holds exactly one row with no order type and no
				// cooking place type; ApplyTaxationSystems reads it back with SingleOrDefault.
				GroupModel.TaxationSystemsDataSource.Add( new TaxationSystemMapRecord( null, null, Group.TaxationSystemsSettings.TaxationSystem ) );

				GroupModel.TaxationSystemsForPrepayDataSource.Clear();
				GroupModel.TaxationSystemsForPrepayDataSource.Add( new TaxationSystemMapRecord( null, null, Group.TaxationSystemsSettings.TaxationSystemForPrepay ) );
			}
		}

		/// <summary>
		/// Builds one prepay row per non-deleted order type, filled from the stored prepay map or
		/// null when the map has no entry for that type.
		/// </summary>
		private void LoadTaxationSystemsForPrepay()
		{
			GroupModel.TaxationSystemsForPrepayDataSource.Clear();

			foreach ( var orderType in EntityManager.INSTANCE.GetAllNotDeleted<OrderType>() )
			{
				TaxationSystem taxationSystem = null;
				if ( Group.TaxationSystemsSettings.TaxSystemsByOrderTypeForPrepay.ContainsKey( orderType ) )
				{
					taxationSystem = Group.TaxationSystemsSettings.TaxSystemsByOrderTypeForPrepay[orderType];
				}

				GroupModel.TaxationSystemsForPrepayDataSource.Add( new TaxationSystemMapRecord( orderType, null, taxationSystem ) );
			}
		}

		/// <summary>
		/// Clears every map and both single values first, so after the call the group holds only
		/// the data of the current mode. Rows whose lookup is empty or holds the null record are
		/// skipped, so they leave no map entry.
		/// </summary>
		private void ApplyTaxationSystems()
		{
			Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType.Clear();
			Group.TaxationSystemsSettings.TaxSystemsByCookingPlaceType.Clear();
			Group.TaxationSystemsSettings.TaxSystemsByOrderType.Clear();
			Group.TaxationSystemsSettings.TaxSystemsByOrderTypeForPrepay.Clear();

			Group.TaxationSystemsSettings.TaxationSystem = null;
			Group.TaxationSystemsSettings.TaxationSystemForPrepay = null;

			Group.TaxationSystemsSettings.IsTaxationSystemByOrderType = GroupModel.IsTaxationSystemByOrderType;
			Group.TaxationSystemsSettings.IsTaxationSystemByCookingPlaceType = GroupModel.IsTaxationSystemByCookingPlaceType;
			Group.TaxationSystemsSettings.IsManuallySelectionTaxationSystemForPrepay = GroupModel.IsManuallySelectionTaxationSystemForPrepay;

			if ( GroupModel.IsTaxationSystemByOrderType && GroupModel.IsTaxationSystemByCookingPlaceType )
			{
				// Groups the rows into the nested map, creating the inner order-type dictionary
				// the first time a cooking place type is seen. Dictionary.Add throws on a repeated
				// key, so each pair must appear in only one row, as LoadTaxationSystems builds
				// them.
				foreach ( var record in GroupModel.TaxationSystemsDataSource.Where( record => record.TaxationSystemRecord != null && record.TaxationSystemRecord.TaxationSystem != null ) )
				{
					if ( Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType.ContainsKey( record.CookingPlaceType ) )
					{
						Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType[record.CookingPlaceType].Add( record.OrderType, record.TaxationSystemRecord.TaxationSystem );
					}
					else
					{
						Group.TaxationSystemsSettings.TaxSystemsByOrderTypeAndCookingPlaceType.Add( record.CookingPlaceType, new Dictionary<OrderType, TaxationSystem>() { { record.OrderType, record.TaxationSystemRecord.TaxationSystem } } );
					}
				}
			}
			else if ( GroupModel.IsTaxationSystemByOrderType )
			{
				foreach ( var record in GroupModel.TaxationSystemsDataSource.Where( record => record.TaxationSystemRecord != null && record.TaxationSystemRecord.TaxationSystem != null ) )
				{
					Group.TaxationSystemsSettings.TaxSystemsByOrderType.Add( record.OrderType,
						record.TaxationSystemRecord.TaxationSystem );
				}
			}
			else if ( GroupModel.IsTaxationSystemByCookingPlaceType )
			{
				foreach ( var record in GroupModel.TaxationSystemsDataSource.Where( record => record.TaxationSystemRecord != null && record.TaxationSystemRecord.TaxationSystem != null ) )
				{
					Group.TaxationSystemsSettings.TaxSystemsByCookingPlaceType.Add( record.CookingPlaceType, record.TaxationSystemRecord.TaxationSystem );
				}
			}
			else
			{
				// SingleOrDefault returns null for an empty grid and throws if there is more than
				// one row, so this branch relies on the single row that LoadTaxationSystems
				// creates in this mode.
				var record = GroupModel.TaxationSystemsDataSource.SingleOrDefault();
                Group.TaxationSystemsSettings.TaxationSystem = record != null && record.TaxationSystemRecord != null ? record.TaxationSystemRecord.TaxationSystem : null;
			}

			// Prepay is split only by order type. In the other modes it is one value, mirroring
			// how LoadTaxationSystems builds the prepay rows.
			if ( GroupModel.IsTaxationSystemByOrderType )
			{
				foreach (var record in GroupModel.TaxationSystemsForPrepayDataSource.Where(record => record.TaxationSystemRecord != null && record.TaxationSystemRecord.TaxationSystem != null))
				{
					Group.TaxationSystemsSettings.TaxSystemsByOrderTypeForPrepay.Add(record.OrderType,record.TaxationSystemRecord.TaxationSystem);
				}
			}
			else
			{
				var record = GroupModel.TaxationSystemsForPrepayDataSource.SingleOrDefault();
				Group.TaxationSystemsSettings.TaxationSystemForPrepay = record != null && record.TaxationSystemRecord != null ? record.TaxationSystemRecord.TaxationSystem : null;

			}
		}

		/// <summary>
		/// Sets the flags before loading because LoadTaxationSystems branches on them, then
		/// refreshes both views so they show the rebuilt lists.
		/// </summary>
		private void UpdateTaxationSystemMode( bool byOrderType, bool byCookingPlace )
		{
			GroupModel.IsTaxationSystemByOrderType = byOrderType;
			GroupModel.IsTaxationSystemByCookingPlaceType = byCookingPlace;

			UpdateVisibilityGridColumnTaxationSystemsMap( byOrderType, byCookingPlace );

			LoadTaxationSystems();

			taxationSystemsGridView.RefreshData();
			TaxationSystemsForPrepayGridView.RefreshData();
		}

		/// <summary>
		/// The prepay grid has only an order-type column, so cooking place mode changes column
		/// visibility only in the main grid.
		/// </summary>
		private void UpdateVisibilityGridColumnTaxationSystemsMap( bool byOrderType, bool byCookingPlace )
		{
			gridColumnTaxationSystemsMap_OrderType.Visible = byOrderType;
			gridColumnTaxationSystemsForPrepayMap_OrderType.Visible = byOrderType;
			gridColumnTaxationSystemsMap_CookingPlaceType.Visible = byCookingPlace;
		}

		private void UpdateIsManuallySelectionTaxationSystemForPrepay()
		{
			GroupModel.IsManuallySelectionTaxationSystemForPrepay = checkEditNeedToSelectTaxationSystemForPrepay.Checked;
		}

		/// <summary>
		/// The first item wraps a null terminal, which stands for no main terminal and uses the
		/// NullText caption. The selected item stays null when the group has no main terminal or
		/// when its terminal is not among those listed; matching is by Id, not by object.
		/// </summary>
		private void InitComboMainTerminal()
		{
			var mainTerminal = Group.MainTerminal;

			cbMainTerminal.Properties.Items.BeginUpdate();

			cbMainTerminal.Properties.Items.Clear();
			cbMainTerminal.Properties.NullText = Properties.Resources.MainTerminalWithoutSynchronization;
			cbMainTerminal.Properties.Items.Add( new TerminalItem( null, cbMainTerminal.Properties.NullText ) );

			// Called before GetTerminals, which asks the same repository for the delivery
			// terminals it leaves out.
			DeliveryTerminalRepository.Instance.Update( true );

			TerminalItem selectedTerminalItem = null;
			foreach( var terminal in GetTerminals())
			{
				var terminalItem = new TerminalItem( terminal, "" );
				cbMainTerminal.Properties.Items.Add( terminalItem );
				if ( mainTerminal != null && terminal.Id == mainTerminal.Id )
					selectedTerminalItem = terminalItem;
			}

			cbMainTerminal.SelectedItem = selectedTerminalItem;

			cbMainTerminal.Properties.Items.EndUpdate();
		}

		/// <summary>
		/// Lists non-deleted terminals that are not anonymous and have an agent, minus those used
		/// as delivery terminals, sorted by description and then by Id so equal descriptions keep a
		/// fixed order.
		/// </summary>
		private List<Terminal> GetTerminals()
		{
			var availableDeliveryTerminals = DeliveryTerminalRepository.Instance.GetAllDeliveryTerminals().Select( i=>i.Terminal ).ToList();
			return
				EntityManager.INSTANCE.GetAllNotDeleted<Terminal>().Where( i => !i.Anonymous && i.AgentId.HasValue )
					.Except( availableDeliveryTerminals )
					.OrderBy( i => i.Description ).ThenBy(i=>i.Id).ToList();
		}

		/// <summary>
		/// The section starts expanded only when standby terminals are already set, and it is shown
		/// only if the license check for the module passes.
		/// </summary>
		private void InitStandbyTerminals()
		{
			layoutControlItemStandbyTerminals.Expanded = Group.StandbyTerminals.Any();
            layoutControlItemStandbyTerminals.Visibility = Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21053302).ToLayoutVisibility();

			try
			{
				standbyTerminalRecords.Clear();

				// Numbers the records from 1 in the group's stored order; the finally block
				// refreshes the grid even if building the records fails partway.
				int number = 0;
				foreach(var terminal in Group.StandbyTerminals)
					standbyTerminalRecords.Add( new StandbyTerminalRecord( ++number, new TerminalItem( terminal, "" ) ) );
			}
			finally
			{
				gridControlStandbyTerminals.RefreshDataSource();
			}
		}

		/// <summary>
		/// Builds one record per non-deleted order type. An order type with no stored override gets
		/// an empty dictionary, not a missing record.
		/// </summary>
		private void LoadFiscalGroupOverridesByOrderType()
		{
			var types = EntityManager.INSTANCE.GetAllNotDeleted<OrderType>();
			var fiscalGroupOverrideByOrderType = Group.FiscalGroupOverrideByOrderType;
			List<OrderTypeToPointOfSaleRecord> records = new List<OrderTypeToPointOfSaleRecord>();
			foreach( var type in types )
			{
				// Maps each stored point of sale to the current model by ID and drops any that are
				// no longer present, then keys them by the agent of their cash register.
				// ToDictionary throws if two of them share an agent or if a cash register has no
				// AgentId.
				var posForOverride = DictionaryHelper.GetOrDefault(fiscalGroupOverrideByOrderType, type, new List<PointOfSale>()).Select(
					pos => GroupModel.NotDeletedPointsOfSale.FirstOrDefault(
						posModel => posModel.ID == pos.Id ) )
					.Where( pos => pos != null ).Select( pos => pos.ToPointOfSale() )
					.ToDictionary( i => i.CashRegister.AgentId.Value, j => j );

				records.Add( new OrderTypeToPointOfSaleRecord( type, posForOverride ) );
			}
			CollectionHelper.Set( orderTypeToPointOfSaleRecords, records );
			gridOrderTypeView.RefreshData();
		}

		/// <summary>
		/// Only records with a non-null PointsOfSale go into the group, so an order type whose
		/// record holds null gets no override entry.
		/// </summary>
		private void ApplyPrintPlaceRules()
		{
			var fiscalGroupOverrideByOrderType = orderTypeToPointOfSaleRecords.Where( i => i.PointsOfSale != null )
				.ToDictionary( i => i.OrderType, j => j.PointsOfSale );

			DictionaryHelper.Set( Group.FiscalGroupOverrideByOrderType, fiscalGroupOverrideByOrderType );
		}

		/// <summary>
		/// Returns the non-deleted points of sale of one agent as PointOfSale objects, sorted by
		/// name; an unknown id gives an empty list.
		/// </summary>
		private List<PointOfSale> GetPointsOfSaleByAgentId(Guid id)
		{
			return
				GroupModel.NotDeletedPointsOfSale.Where( pos => pos.AgentId == id )
					.Select( i => i.ToPointOfSale() )
					.OrderBy( pos => pos.Name )
					.ToList();
		}

		/// <summary>
		/// The master-group combo starts with a null entry meaning no master group and lists every
		/// other non-deleted group by name, leaving out the group itself.
		/// </summary>
		private void LoadPreliminaryCookedProductsSettings(Group group)
		{
			comboBoxPreliminaryCookedProductsMasterGroup.SelectedItem = null;
			comboBoxPreliminaryCookedProductsMasterGroup.Properties.Items.Clear();
			comboBoxPreliminaryCookedProductsMasterGroup.Properties.Items.Add( new ValueWithDescription<Group>( null ) );
			comboBoxPreliminaryCookedProductsMasterGroup.Properties.Items.AddRange( EntityManager.INSTANCE.GetAllNotDeleted<Group>()
				.Where( g => !g.Equals( group ) )
				.OrderBy( p => p.Name )
				.Select( p => new ValueWithDescription<Group>( p ) )
				.ToList() );

			brarovoCompletionPreliminaryCookedProducts.DataModel = preliminaryCookedProductsCompletionModel;

			brarovoCompletionAccountTo.Properties.DataModel = CreateStoreToDataModel();

			SetupProductCompletionModel();

			// A group with its own settings is a master: its settings panel is enabled and
			// choosing a master group is disabled. A group without settings gets the reverse
			// layout.
			if (group.PreliminaryCookedProductsSettings != null)
			{
				checkEditIsPreliminaryCookedProductsMasterGroup.EditValue = true;
				panelControlPreliminaryCookedProductsSettings.Enabled = true;
				panelControlPreliminaryCookedProductsMasterGroup.Enabled = false;

				checkEditShowCookedProductsCountForCashier.EditValue = group.PreliminaryCookedProductsSettings.ShowCookedProductsCountForCashier;
				spinProductsGridColumnsCount.EditValue = group.PreliminaryCookedProductsSettings.ProductsGridColumnsCount;
				// Fills the list with the stored products before
				// LoadPreliminaryCookedProductsGrid, which works out the old column count from
				// this list.
				preliminaryCookedProducts.Set( group.PreliminaryCookedProductsSettings.Products );
				brarovoCompletionAccountTo.EditValue = group.PreliminaryCookedProductsSettings.AccountTo;

				LoadPreliminaryCookedProductsGrid( group.PreliminaryCookedProductsSettings.ProductsGridColumnsCount );

				TryInitPreliminaryCookedProductsDataSource();
			}
			else
			{
				checkEditIsPreliminaryCookedProductsMasterGroup.EditValue = false;
				panelControlPreliminaryCookedProductsMasterGroup.Enabled = true;
				panelControlPreliminaryCookedProductsSettings.Enabled = false;

				// A group that is not a master starts with four columns and no grid rows.
				spinProductsGridColumnsCount.EditValue = 4;
				gdPreliminaryCookedProducts.DataSource = null;

				if (group.PreliminaryCookedProductsMasterGroup != null)
				{
					comboBoxPreliminaryCookedProductsMasterGroup.SelectedItem = new ValueWithDescription<Group>(group.PreliminaryCookedProductsMasterGroup);
				}
			}
		}

		/// <summary>
		/// Sets the data source only once. The eight empty objects give the grid its eight rows,
		/// and the unbound columns then supply each cell's value.
		/// </summary>
		private void TryInitPreliminaryCookedProductsDataSource()
		{
			if (gdPreliminaryCookedProducts.DataSource != null)
			{
				return;
			}

			gdPreliminaryCookedProducts.DataSource = new object[8];
		}

		/// <summary>
		/// Rebuilds the columns, named "0", "1" and so on, then reshapes the product list to the
		/// new width so cell lookups match the new layout.
		/// </summary>
		private void LoadPreliminaryCookedProductsGrid(int productsGridColumnsCount)
		{
            gdPreliminaryCookedProducts.ForceInitialize();

			gvPreliminaryCookedProducts.Columns.Clear();

			for (int i = 0; i < productsGridColumnsCount; i++)
			{
				CreateUnboundColumn( string.Format( "{0}", i ) );
			}

			preliminaryCookedProducts.Set( GetPreliminaryCookedProducts( productsGridColumnsCount ) );

			gvPreliminaryCookedProducts.RefreshData();
		}

		/// <summary>
		/// Reads the old list as 8 rows of Count/8 columns in row order and copies it into the new
		/// width, padding with null or dropping columns. With 24 stored products (3 columns) and 4
		/// requested columns, each row takes 3 stored items and one null. With 2 requested columns,
		/// the third stored column is dropped. With fewer than 8 products the old width is 0, so
		/// every cell is null.
		/// </summary>
		private IEnumerable<Product> GetPreliminaryCookedProducts(int columnsCount)
		{
			var productsList = new List<Product>();
			var columnsCountFromDb = preliminaryCookedProducts.Count / 8;
			for (int rowNumber = 0; rowNumber < 8; rowNumber++)
			{
				for (int columnNumber = 0; columnNumber < columnsCount; columnNumber++)
				{
					if (columnNumber < columnsCountFromDb)
					{
						var productsListIndex = GetPreliminaryCookedProductsIndex( rowNumber, columnNumber );
						productsList.Add( preliminaryCookedProducts.Count > productsListIndex ? preliminaryCookedProducts[productsListIndex] : null );
					}
					else
					{
						productsList.Add( null );
					}
				}
			}

			return productsList;
		}

		/// <summary>
		/// The column's field name is its column number, so row 5 of a 4-column grid (32 products)
		/// in column "2" reads index 5*4+2 = 22. A cell past the end of the list leaves e.Value
		/// untouched.
		/// </summary>
		private void PreliminaryCookedProductsOnCustomUnboundColumnData( object sender, CustomColumnDataEventArgs e )
		{
			var indexInProductsList = GetPreliminaryCookedProductsIndex( e.ListSourceRowIndex, int.Parse( e.Column.FieldName ) );
			if (preliminaryCookedProducts.Count > indexInProductsList)
			{
				e.Value = preliminaryCookedProducts[indexInProductsList];
			}
		}

		/// <summary>
		/// The row width is Count/8 using integer division, so the formula holds only while the
		/// list stays shaped as eight full rows, as GetPreliminaryCookedProducts builds it.
		/// </summary>
		private int GetPreliminaryCookedProductsIndex(int rowNumber, int columnNumber)
		{
			return rowNumber * ( preliminaryCookedProducts.Count / 8 ) + columnNumber;
		}

		/// <summary>
		/// Each column is appended at the end, takes an object value supplied through the
		/// unbound-data handler, and edits its cells with the products completion editor.
		/// </summary>
		private void CreateUnboundColumn(string fieldName)
		{
			var column = gvPreliminaryCookedProducts.Columns.AddField(fieldName);
			column.VisibleIndex = gvPreliminaryCookedProducts.Columns.Count;
			column.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			column.ColumnEdit = brarovoCompletionPreliminaryCookedProducts;
		}
	}
}
