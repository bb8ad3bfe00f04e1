/*
 * Copies the editors of the group property page back onto the Group entity and keeps the
 * points-of-sale grid and the order-type-to-point-of-sale grid consistent while the user edits.
 * UpdateModelByUi writes name, service mode, printer, excluded payment and order types, terminals,
 * fiscal options and preliminary-cooked-products settings, and hands cooking-place maps, taxation
 * systems and print-place rules to their models and helpers. The grid handlers change
 * PointOfSaleRecord items in GroupModel.PointsOfSale and the orderTypeToPointOfSaleRecords
 * mappings, refresh the grid and mostly end with SetChanged so the page is marked dirty. Changing
 * the fiscal group override type rebuilds the per-agent columns of the order type grid and shows
 * or hides related controls. Deleting or clearing a cash register prunes order type mappings whose
 * agent or point of sale is no longer offered.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Brarovo.Configuration.Restaurant;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.GuiCommon;
using Brarovo.UI.Auxiliary;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
	public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI
	{
		/// <summary>
		/// The preliminary-cooked-products block at the end picks one of three exclusive states and
		/// returns early, so any new field assignment must go before it or two of the three
		/// branches will skip it.
		/// </summary>
		public override void UpdateModelByUi()
		{
			Group.Name = new LocalizableValue(editGroupName.Text);
			Group.ServiceMode = GetSelectedServiceMode();
			// currentPanel is null when no service-mode panel is shown; panel-specific settings
			// are then left untouched.
			if(currentPanel != null)
				currentPanel.ApplyUiToModel(Group);
			Group.IsTabMode = checkIsTabMode.Checked;
			PrinterDeviceItem printerItem = comboDefaultPrinter.SelectedItem as PrinterDeviceItem;
			Group.DefaultPrinter = printerItem == null ? null : printerItem.Device;
			GroupModel.DefaultPaymentTypeChecked = chkDefaultPaymentType.Checked;
			Group.DefaultPaymentType = DefaultPaymentType;

			// The list shows allowed types as checked while the model stores exclusions, so every
			// item not in the Checked state, indeterminate included, becomes excluded; three items
			// with one unchecked give one excluded type.
			var excludedPaymentTypes = lstExcludedPaymentTypes.Items.Cast<CheckedListBoxItem>()
				.Where(item => item.CheckState != CheckState.Checked)
				.Select(item => item.Value)
				.Cast<PaymentType>();
			CollectionHelper.Set(Group.ExcludedPaymentTypes, excludedPaymentTypes);

			var excludedOrderTypes = listExcludedOrderTypes.Items.Cast<CheckedListBoxItem>()
				.Where(item => item.CheckState != CheckState.Checked)
				.Select(item => item.Value)
				.Cast<OrderType>();
			CollectionHelper.Set(Group.ExcludedOrderTypes, excludedOrderTypes);

			// Location is written only when the combo is visible and holds a GroupLocation;
			// otherwise LocationId keeps its previous value.
			if(comboLocation.Visible)
			{
				var location = comboLocation.EditValue as GroupLocation;
				if(location != null)
					Group.LocationId = location.LocationId;
			}

			// A null or non-TerminalItem edit value clears the main terminal.
			Group.MainTerminal = (cbMainTerminal.EditValue as TerminalItem)?.Terminal;
			// Empty rows and any row equal to the main terminal are dropped, so the main terminal
			// never appears among standbys; this relies on MainTerminal being assigned on the line
			// above.
			var standbyTerminals = standbyTerminalRecords
				.Where(r => r.TerminalItem != null && r.TerminalItem.Terminal != null && !r.TerminalItem.Terminal.Equals(Group.MainTerminal))
				.Select(r => r.TerminalItem.Terminal)
				.ToList();
			CollectionHelper.Set(Group.StandbyTerminals, standbyTerminals);

			Group.PrintArticleOnCheque = checkEditPrintArticleOnCheque.Checked;
			// The combo's edit value must be a FiscalGroupOverrideType; the explicit cast throws
			// on null or any other type.
			Group.AllowOverrideFiscalGroup = (FiscalGroupOverrideType)comboAllowOverrideFiscalGroup.EditValue;
			Group.AskCashierForMultiCashRegisterPayment = checkEditAskCashierForMultiCashRegisterPayment.Checked;
			Group.ServicePrintOnOrderExit = checkServicePrintOnOrderExit.Checked;
			// Only index 1 of the radio group selects the terminal menu; any other index,
			// including -1 for no selection, gives false.
			Group.UseTerminalMenu = rgMenuSection.SelectedIndex == 1;
			GroupModel.CookingPlaceMapModel.ApplyChangesToEntity();
			GroupModel.ProductCookingPlaceOverrideModel.ApplyChangesToEntity();
			ApplyTaxationSystems();
			ApplyPrintPlaceRules();
			// Without any tables the default table is cleared whatever the combo shows.
			Group.DefaultTable = GroupModel.Tables.Any() ? cmbDefaultTable.SelectedItem as Table : null;

			// As a master group, it drops any master reference, creates settings if missing and
			// fills them from the editors.
			if(checkEditIsPreliminaryCookedProductsMasterGroup.Checked)
			{
				Group.PreliminaryCookedProductsMasterGroup = null;
				if(Group.PreliminaryCookedProductsSettings == null)
					Group.PreliminaryCookedProductsSettings = new PreliminaryCookedProductsSettings();
				Group.PreliminaryCookedProductsSettings.ShowCookedProductsCountForCashier = checkEditShowCookedProductsCountForCashier.Checked;
				// The spin value goes through its string form, so it must render as plain integer
				// text for int.Parse to succeed.
				Group.PreliminaryCookedProductsSettings.ProductsGridColumnsCount = int.Parse(spinProductsGridColumnsCount.EditValue.ToString());
				CollectionHelper.Set(Group.PreliminaryCookedProductsSettings.Products, preliminaryCookedProducts);
				Group.PreliminaryCookedProductsSettings.AccountTo = brarovoCompletionAccountTo.EditValue as Account;
				return;
			}

			// A selected entry with a non-null Value makes this group use another group's
			// preliminary products and drops its own settings; an entry whose Value is null falls
			// through to the last case.
			if(comboBoxPreliminaryCookedProductsMasterGroup.SelectedItem != null &&
			   ((ValueWithDescription<Group>) comboBoxPreliminaryCookedProductsMasterGroup.SelectedItem).Value != null)
			{
				var masterGroup = (ValueWithDescription<Group>) comboBoxPreliminaryCookedProductsMasterGroup.SelectedItem;
				Group.PreliminaryCookedProductsMasterGroup = masterGroup.Value;
				Group.PreliminaryCookedProductsSettings = null;
				return;
			}

			Group.PreliminaryCookedProductsMasterGroup = null;
			Group.PreliminaryCookedProductsSettings = null;
		}

		private GroupServiceMode GetSelectedServiceMode()
		{
			// First throws InvalidOperationException if no entry of serviceModes matches the combo
			// value; object.Equals lets a null edit value match a null entry.
			return serviceModes.First(kvp => object.Equals(kvp.Value, comboServiceMode.EditValue)).Key;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// Base size handling is routed through the resize assistant; while that field is null,
			// base.OnSizeChanged is not called at all.
			if(controlAsyncResizeAssistant != null)
				controlAsyncResizeAssistant.OnSizeChanged(() => base.OnSizeChanged(e));
		}

		private void InitPointsOfSaleSettings()
		{
			brarovoCompletionConceptions.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false, null);
			buttonAddPointOfSale.Click += buttonAddPointOfSale_Click;
			buttonDeletePointOfSale.Click += buttonDeletePointOfSale_Click;
			gridPointsOfSaleView.ShownEditor += gridPointsOfSaleView_ShownEditor;
			gridPointsOfSaleView.CellValueChanging += gridPointsOfSaleView_CellValueChanging;
			comboBoxCashRegisters.NullText = Properties.Resources.RestorauntGroupPropsNotSpecified;

			completionPrinter.DataModel = new PrinterDeviceCompletionModel(true, null);
		}

		/// <summary>
		/// The dropdown is rebuilt each time an agent cell's editor opens, so only points of sale
		/// of that column's agent are offered, with the NullText entry first for clearing.
		/// </summary>
		private void gridOrderTypeView_ShownEditor(object sender, EventArgs eventArgs)
		{
			AgentColumn agentColumn = gridOrderTypeView.FocusedColumn as AgentColumn;
			if(agentColumn == null)
				return;

			ComboBoxEdit editor = gridOrderTypeView.ActiveEditor as ComboBoxEdit;
			if(editor == null)
				return;

			editor.Properties.Items.Clear();

			var agent = agentColumn.Agent;
			var availablePointsOfSale = GetPointsOfSaleByAgentId(agent.Id);
			editor.Properties.Items.Add(editor.Properties.NullText);
			editor.Properties.Items.AddRange(availablePointsOfSale);
		}

		/// <summary>
		/// Agent columns are unbound: values are read from and written to the row's
		/// AgentToPointOfSale dictionary keyed by agent id. A missing key reads as null, and a set
		/// value that is not a PointOfSale, such as the NullText string, is stored as a null entry
		/// rather than removed.
		/// </summary>
		private void gridOrderTypeView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			AgentColumn agentColumn = e.Column as AgentColumn;
			if(agentColumn == null)
				return;
			var agent = agentColumn.Agent;
			var orderTypeToPointOfSaleRecord = (OrderTypeToPointOfSaleRecord) e.Row;
			if(e.IsGetData)
				e.Value = orderTypeToPointOfSaleRecord.AgentToPointOfSale.GetOrDefault(agent.Id, null);
			if(e.IsSetData)
				orderTypeToPointOfSaleRecord.AgentToPointOfSale[agent.Id] = e.Value as PointOfSale;
		}

		private void LoadPointsOfSale()
		{
			// The grid is detached first and its new data source is passed to
			// GuiHelper.InvokeLater instead of being set directly.
			gridPointsOfSale.DataSource = null;

			// The empty area turns white only when at least one not-deleted point of sale exists;
			// otherwise its color is left as it was.
			if(GroupModel.NotDeletedPointsOfSale.Any())
				((GridView) gridPointsOfSale.MainView).Appearance.Empty.BackColor = Color.White;


			GuiHelper.InvokeLater(() => { gridPointsOfSale.DataSource = GroupModel.PointsOfSale; });
		}

		private void gridPointsOfSaleView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// Int32.MinValue is the DevExpress invalid row handle, so there is no row to edit.
			if(e.RowHandle == Int32.MinValue)
				return;

			var currentRecord = (PointOfSaleRecord) gridPointsOfSaleView.GetRow(e.RowHandle);

			// Clearing the cash register also drops the default flag and prunes order type
			// mappings that pointed at this point of sale.
			if(e.Column.FieldName == "CashRegister" && e.Value == null)
			{
				currentRecord.CashRegister = null;
				currentRecord.IsDefault = false;
				RemoveInvalidPrintPlaceMapping();
				gridPointsOfSale.RefreshDataSource();
			}

			// Default is exclusive per agent: with two records for the same agent, checking the
			// second sets the first to false.
			if(e.Column.FieldName == "IsDefault" && e.Value is bool && (bool) e.Value)
			{
				GroupModel.PointsOfSale.Where(rec => rec.Agent == currentRecord.Agent).ForEach(
					rec => rec.IsDefault = rec == currentRecord);
				gridPointsOfSale.RefreshDataSource();
			}

			if(e.Column.FieldName == "CashRegister" && e.Value is CashRegister && e.Value != currentRecord.CashRegister)
			{
				currentRecord.CashRegister = (CashRegister) e.Value;
				gridPointsOfSale.RefreshDataSource();
			}

			// A record that is the only one of its agent and has a cash register becomes the
			// default automatically.
			if(e.Column.FieldName == "CashRegister" &&
			   currentRecord.CashRegister != null &&
			   GroupModel.PointsOfSale.Count(rec => rec.Agent == currentRecord.Agent) == 1)
			{
				currentRecord.IsDefault = true;
				gridPointsOfSale.RefreshDataSource();
			}

			// The cooking place map's agent list is refreshed after every edit so it follows the
			// changed cash registers.
			GroupModel.CookingPlaceMapModel.UpdateAgents();

			SetChanged(); //изменения также активируются при удалении строк
		}

		private void gridPointsOfSaleView_ShownEditor(object sender, EventArgs e)
		{
			if(gridPointsOfSaleView.FocusedColumn.FieldName == "CashRegister")
			{
				ComboBoxEdit editor = gridPointsOfSaleView.ActiveEditor as ComboBoxEdit;
				if(editor == null)
					return;

				editor.Properties.Items.Clear();

				var allCashRegisters = EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>();

				var cashRegistersFromPointsOfSale =
					EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>().Where(pointOfSale => pointOfSale.CashRegister != null)
						.Select(pointOfSale => pointOfSale.CashRegister);
				var cashRegistersFromGroupModel = GroupModel.PointsOfSale.Where(pointOfSaleRecord => pointOfSaleRecord.CashRegister != null)
					.Select(pointOfSaleRecord => pointOfSaleRecord.CashRegister);

				var availableCashRegisters = cashRegistersFromPointsOfSale.Union(cashRegistersFromGroupModel);

				availableCashRegisters = allCashRegisters;

				// The dropdown lists the NullText entry first, followed by every not-deleted cash
				// register.
				editor.Properties.Items.Add(editor.Properties.NullText);
				editor.Properties.Items.AddRange(availableCashRegisters.ToArray());
			}
		}

		/// <summary>
		/// Добавление новой кассы в список
		/// </summary>
		private void buttonAddPointOfSale_Click(object sender, EventArgs e)
		{
			// Names starting with the default prefix are counted and the count is appended: with
			// "New" and "New (1)" present, the count is 2 and the name becomes "New (2)".
			int sameNamePointsOfSalesCount =
				GroupModel.PointsOfSale.Count(pointOfSaleRecord => pointOfSaleRecord.Name.StartsWith(Properties.Resources.RestorauntGroupPropsNewPointOfSales));
			string name = sameNamePointsOfSalesCount == 0
				? Properties.Resources.RestorauntGroupPropsNewPointOfSales
				: string.Format("{0} ({1})", Properties.Resources.RestorauntGroupPropsNewPointOfSales, sameNamePointsOfSalesCount);
			var pointOfSale = new PointOfSale(GuidGenerator.Next(), new LocalizableValue(name), null);
			// Changed is set so the new record is treated as modified.
			GroupModel.PointsOfSale.Add(new PointOfSaleRecord(pointOfSale) {Changed = true});

			gridPointsOfSale.RefreshDataSource();
			// Moving to the last row, first column and opening the editor lets the user type the
			// name at once; this assumes the new record is shown last.
			gridPointsOfSaleView.MoveLast();
			gridPointsOfSaleView.FocusedColumn = gridPointsOfSaleView.Columns[0];
			gridPointsOfSaleView.Focus();
			gridPointsOfSaleView.ShowEditor();


			SetChanged();
		}

		/// <summary>
		/// Кнопка удаления кассы.
		/// </summary>
		private void buttonDeletePointOfSale_Click(object sender, EventArgs e)
		{
			if(gridPointsOfSaleView.FocusedRowHandle == Int32.MinValue)
				return;

			var record = gridPointsOfSaleView.GetRow<PointOfSaleRecord>(gridPointsOfSaleView.FocusedRowHandle);
			if(record == null || record.Deleted)
				return;

			// The record is only flagged Deleted and stays in the list; map selections and order
			// type mappings that depended on it are pruned afterwards.
			record.Deleted = true;

			gridPointsOfSale.RefreshDataSource();
			GroupModel.CookingPlaceMapModel.RemoveInvalidSelections();
			RemoveInvalidPrintPlaceMapping();
			SetChanged();
		}

		/// <summary>
		/// For each order type record, drops entries whose agent is no longer in the cooking place
		/// map or whose point of sale is no longer offered for that agent; with no agents at all,
		/// every mapping is cleared.
		/// </summary>
		private void RemoveInvalidPrintPlaceMapping()
		{
			var availableAgents = GroupModel.CookingPlaceMapModel.Agents.ToList();
			foreach (var orderTypeToPointOfSaleRecord in orderTypeToPointOfSaleRecords)
			{
				if (availableAgents.IsEmpty())
				{
					if (orderTypeToPointOfSaleRecord.AgentToPointOfSale.Any())
					{
						orderTypeToPointOfSaleRecord.AgentToPointOfSale.Clear();
					}
					continue;
				}

				var validAgentsIds = availableAgents.Select(ag => ag.Id).ToHashSet();
				// Keys are copied to an array because entries are removed from the dictionary
				// inside the loop.
				foreach (var key in orderTypeToPointOfSaleRecord.AgentToPointOfSale.Keys.ToArray())
				{
					if (!validAgentsIds.Contains(key))
					{
						orderTypeToPointOfSaleRecord.AgentToPointOfSale.Remove(key);
					}
				}

				foreach (var agent in availableAgents)
				{
					var availablePoses = GetPointsOfSaleByAgentId(agent.Id);
					if (orderTypeToPointOfSaleRecord.AgentToPointOfSale.TryGetValue(
							agent.Id,
							out var relatedPointOfSale) &&
						!availablePoses.Contains(relatedPointOfSale))
					{
						orderTypeToPointOfSaleRecord.AgentToPointOfSale.Remove(agent.Id);
					}
				}
			}
		}

		private void ControlValueChanged(object sender, EventArgs e)
		{
			SetChanged();
		}

		private void lstExcludedPaymentTypes_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			SetChanged();
		}

		private void listExcludedOrderTypes_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			SetChanged();
		}

		private void buttonAddType_Click(object sender, EventArgs e)
		{
			cookingPlaceMap.AddNewType();
		}

		private void buttonDeleteType_Click(object sender, EventArgs e)
		{
			cookingPlaceMap.DeleteSelected();
		}

		private void comboLocation_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Only the Plus button opens the location dialog. After OK the list is reloaded and
			// the prior selection restored by reference; if it is gone the first item is chosen,
			// and an empty list leaves null.
			if(e.Button.Kind == ButtonPredefines.Plus)
			{
				var selectedItem = comboLocation.EditValue as GroupLocation;
				GroupLocationForm form = new GroupLocationForm();
				if(form.ShowDialog() == DialogResult.OK)
				{
					comboLocation.Properties.Items.Clear();
					comboLocation.EditValue = null;
					foreach(var location in EntityManager.INSTANCE.GetAllNotDeleted<GroupLocation>())
					{
						comboLocation.Properties.Items.Add(location);
						if(selectedItem == location)
							comboLocation.EditValue = location;
					}

					if(comboLocation.EditValue == null && comboLocation.Properties.Items.Count > 0)
						comboLocation.EditValue = comboLocation.Properties.Items[0];
				}
			}
		}

		private void comboAllowOverrideFiscalGroupByCookingPlaceType_EditValueChanged(object sender, EventArgs e)
		{
			SetChanged();

			var overrideType = (FiscalGroupOverrideType)comboAllowOverrideFiscalGroup.EditValue;
			UpdatePosGrid(overrideType);
		}

		private void UpdatePosGrid(FiscalGroupOverrideType overrideType)
		{
			// COOKING_PLACE_TYPE enables fiscal override columns and the ask-cashier option;
			// MultiCashRegisterConfiguration shows the default column and groups by terminal;
			// ORDER_TYPE shows layoutControlItem16 and the agent columns.
			cookingPlaceMap.UpdateFiscalGroupOverrideColumns(overrideType == FiscalGroupOverrideType.COOKING_PLACE_TYPE);
			checkEditAskCashierForMultiCashRegisterPayment.Enabled = overrideType == FiscalGroupOverrideType.COOKING_PLACE_TYPE;
			gridColumnIsDefault.Visible = overrideType.MultiCashRegisterConfiguration;
			layoutControlItem16.Visibility = (overrideType == FiscalGroupOverrideType.ORDER_TYPE).ToLayoutVisibility();
			UpdatePrintPlaceGrid(overrideType);

			if(overrideType.MultiCashRegisterConfiguration)
			{
				gridPointsOfSale.RefreshDataSource();
				// GroupIndex 0 groups the points of sale by terminal; the other branch removes all
				// grouping.
				gridColumnTerminal.GroupIndex = 0;
			}
			else
			{
				gridPointsOfSaleView.GroupCount = 0;
			}
		}

		private void UpdatePrintPlaceGrid(FiscalGroupOverrideType overrideType)
		{
			try
			{
				// BeginUpdate with EndUpdate in finally batches the column changes into one redraw
				// and unlocks the grid even if an exception is thrown.
				gridOrderTypeMap.BeginUpdate();
				// Columns are copied to an array because they are removed from the collection
				// being iterated.
				foreach (var agentColumn in gridOrderTypeView.Columns.OfType<AgentColumn>().ToArray())
				{
					gridOrderTypeView.Columns.Remove(agentColumn);
				}

				if (overrideType == FiscalGroupOverrideType.ORDER_TYPE)
				{
					foreach (Agent agent in GroupModel.CookingPlaceMapModel.Agents.ToList())
					{
						// The index equals the current column count, so agent columns are appended
						// after the fixed ones in agent order.
						AgentColumn column = new AgentColumn(
							agent,
							gridOrderTypeView.Columns.Count,
							comboPointsOfSale);
						gridOrderTypeView.Columns.Add(column);
					}
				}
			}
			finally
			{
				gridOrderTypeMap.EndUpdate();
			}
		}

		private void chkDefaultPaymentType_CheckedChanged(object sender, EventArgs e)
		{
			comboDefaultPaymentType.Enabled = chkDefaultPaymentType.Checked;
			if(!chkDefaultPaymentType.Checked)
			{
				// Clearing DefaultPaymentType here makes UpdateModelByUi write null to the group.
				DefaultPaymentType = null;
			}
			SetChanged();
		}

		private void LookUpEditTaxationSystems_EditValueChanged(object sender, EventArgs e)
		{
			// The selection is written into the data source row under focus, so it relies on the
			// focused row being the one being edited.
			TaxationSystemRecord selectedItem = (TaxationSystemRecord)(sender as LookUpEdit).EditValue;
			var index = taxationSystemsGridView.GetFocusedDataSourceRowIndex();
			GroupModel.TaxationSystemsDataSource[index].TaxationSystemRecord = selectedItem;
			ControlValueChanged(sender, e);
		}

		private void LookUpEditTaxationSystemsForPrepay_EditValueChanged(object sender, EventArgs e)
		{
			TaxationSystemRecord selectedItem = (TaxationSystemRecord)(sender as LookUpEdit).EditValue;
			var index = TaxationSystemsForPrepayGridView.GetFocusedDataSourceRowIndex();
			GroupModel.TaxationSystemsForPrepayDataSource[index].TaxationSystemRecord = selectedItem;
			ControlValueChanged(sender, e);
		}

		private void checkEditIsTaxationSystemByOrderType_CheckedChanged(object sender, EventArgs e)
		{
			// Both checkbox handlers pass the current state of both boxes, so either one yields
			// the same combination.
			UpdateTaxationSystemMode(checkEditIsTaxationSystemByOrderType.Checked, checkEditIsTaxationSystemByCookingPlaceType.Checked);
			ControlValueChanged(sender, e);
		}

		private void checkEditIsTaxationSystemByCookingPlaceType_CheckedChanged(object sender, EventArgs e)
		{
			UpdateTaxationSystemMode(checkEditIsTaxationSystemByOrderType.Checked, checkEditIsTaxationSystemByCookingPlaceType.Checked);
			ControlValueChanged(sender, e);
		}
	}
}
