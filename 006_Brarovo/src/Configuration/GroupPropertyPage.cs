/*
 * Shows and edits the settings of one restaurant Group as a property page: service mode, name,
 * location, fiscal and printer options, points of sale, payment and order type lists, taxation
 * systems, terminals, menu section and preliminary cooked products. The constructor builds the
 * lookup tables, binds the record lists to their grids and subscribes to Group and
 * RestaurantSection change events. UpdateUiByModelCore copies the Group and its
 * GroupPropertyPageModel into the controls, and the entity listeners call it again on the UI
 * thread when the shown group or one of its sections is updated. SaveChanges hands the page to the
 * model for validation and saving, and the IValidatableUI pair moves to the failing tab and
 * control by error code when a save is rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
// using Brarovo.Configuration.Restaurant.Print; -- names no namespace of the client
using Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
	public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI
	{
		private IGroupServiceModeSetup currentPanel;
		private DevExpress.XtraLayout.LayoutControlItem currentPanelLayoutItem;

		private const int PreliminaryCookedProductsGridRowsCount = 8;
		private const int PreliminaryCookedProductsGridColumnsDefaultCount = 4;
		private readonly ProductCompletionModel preliminaryCookedProductsCompletionModel =
			BrarovoCompletionModels.INSTANCE.CreateMenuChangeProduct(string.Empty);
		private readonly RepositoryItemBrarovoCompletion brarovoCompletionPreliminaryCookedProducts =
			new RepositoryItemBrarovoCompletion();
		/// <summary>
		/// Display text for each service mode. The constructor fills only INSTANT_SERVICE and
		/// TABLE_SERVICE, so the lookup in UpdateUiByModelCore relies on the group having one of
		/// these two modes.
		/// </summary>
		private readonly Dictionary<GroupServiceMode, string> serviceModes = new Dictionary<GroupServiceMode, string>();
		/// <summary>
		/// Setup panel for each service mode, keyed like serviceModes and built once in the
		/// constructor, so switching modes reuses the same panel instances.
		/// </summary>
		private readonly Dictionary<GroupServiceMode, IGroupServiceModeSetup> serviceModesPanels =
			new Dictionary<GroupServiceMode, IGroupServiceModeSetup>();
		/// <summary>
		/// These are BindingLists, so a grid bound to one redraws when rows are added or removed.
		/// The fields are readonly, so a bound grid always keeps the same instance and any reload
		/// has to change the list's contents rather than replace it.
		/// </summary>
		private readonly IList<Product> preliminaryCookedProducts = new BindingList<Product>();
		private readonly IList<TaxationSystemRecord> taxationSystemRecords = new BindingList<TaxationSystemRecord>();
		private readonly IList<Restaurant.OrderTypeToPointOfSaleRecord> orderTypeToPointOfSaleRecords = new BindingList<Restaurant.OrderTypeToPointOfSaleRecord>();
		private readonly IList<StandbyTerminalRecord> standbyTerminalRecords = new BindingList<StandbyTerminalRecord>();

		private readonly ControlAsyncResizeAssistant controlAsyncResizeAssistant;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ComboBoxEdit comboDefaultPrinter;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit editGroupName;
		private DevExpress.XtraEditors.ComboBoxEdit comboLocation;
		private DevExpress.XtraEditors.LabelControl labelLocation;
		public DevExpress.XtraEditors.ComboBoxEdit comboAllowOverrideFiscalGroup;
		private DevExpress.XtraEditors.SimpleButton buttonDeletePointOfSale;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPointsOfSale;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridPointsOfSaleView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashRegister;
		private DevExpress.XtraEditors.SimpleButton buttonAddPointOfSale;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage mainTabPage;
		private DevExpress.XtraTab.XtraTabPage paymentsTabPage;
		private DevExpress.XtraEditors.CheckedListBoxControl lstExcludedPaymentTypes;
		private DevExpress.XtraEditors.ComboBoxEdit comboDefaultPaymentType;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkDefaultPaymentType;
		private DevExpress.XtraEditors.ComboBoxEdit comboServiceMode;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnConception;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDefaultTable;
		public DevExpress.XtraEditors.CheckEdit checkEditPrintArticleOnCheque;
		private DevExpress.XtraEditors.RadioGroup rgMenuSection;
		private DevExpress.XtraEditors.GroupControl gcMenuSectionSettings;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider infoProvider;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnReceiptPrinter;
		public DevExpress.XtraEditors.CheckEdit checkEditAskCashierForMultiCashRegisterPayment;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnIsDefault;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTerminal;
		private DevExpress.XtraEditors.PanelControl panelControlGroupName;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.LabelControl lblMenuSectionSettings;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraTab.XtraTabPage preliminaryCookedProductsTabPage;
		public DevExpress.XtraEditors.CheckEdit checkEditIsPreliminaryCookedProductsMasterGroup;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxPreliminaryCookedProductsMasterGroup;
		public DevExpress.XtraEditors.CheckEdit checkEditShowCookedProductsCountForCashier;
		private DevExpress.XtraEditors.SpinEdit spinProductsGridColumnsCount;
		private DevExpress.XtraEditors.PanelControl panelControlPreliminaryCookedProductsSettings;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gdPreliminaryCookedProducts;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvPreliminaryCookedProducts;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
		protected Brarovo.UI.Common.BrarovoCompletion brarovoCompletionAccountTo;
		private DevExpress.XtraEditors.PanelControl panelControlPreliminaryCookedProductsMasterGroup;
		private DevExpress.XtraEditors.CheckEdit checkServicePrintOnOrderExit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraTab.XtraTabPage taxationSystemTabPage;
		public DevExpress.XtraEditors.CheckEdit checkEditIsTaxationSystemByCookingPlaceType;
		public DevExpress.XtraEditors.CheckEdit checkEditNeedToSelectTaxationSystemForPrepay;
		public DevExpress.XtraEditors.CheckEdit checkEditIsTaxationSystemByOrderType;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTaxationSystems;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView taxationSystemsGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxationSystemsMap_CookingPlaceType;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxationSystemsMap_TaxationSystem;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTaxationSystemsForPrepay;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView TaxationSystemsForPrepayGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxationSystemsForPrepayMap_TaxationSystem;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTaxationSystems;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTaxationSystemsForPrepay;
		private System.Windows.Forms.SplitContainer splitContainerTaxationSystems;
		private System.Windows.Forms.Panel panelTaxSystemSettings;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTaxationSystemsMap_OrderType;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTaxationSystemsForPrepayMap_OrderType;
		private DevExpress.XtraEditors.CheckEdit checkIsTabMode;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPointOfSaleName;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.LabelControl labelAccount;
		private DevExpress.XtraEditors.LabelControl labelPreliminaryCookedProductsMasterGroup;
		private DevExpress.XtraEditors.LabelControl labelProductsGridColumnsCount;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridOrderTypeMap;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridOrderTypeView;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxCashRegisters;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion brarovoCompletionConceptions;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionPrinter;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboPointsOfSale;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraEditors.CheckEdit checkShowDeletedPointsOfSale;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
		private DevExpress.XtraEditors.ComboBoxEdit cbMainTerminal;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraTab.XtraTabPage cookingPlaceMapTabPage;
		private Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride.ProductCookingPlaceOverrideControl productCookingPlaceOverrideControl;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteType;
		private DevExpress.XtraEditors.SimpleButton buttonAddType;
		private GroupCookingPlaceMap cookingPlaceMap;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlStandbyTerminals;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewStandbyTerminals;
		private DevExpress.XtraGrid.Columns.GridColumn columnStandbyTerminalNum;
		private DevExpress.XtraGrid.Columns.GridColumn columnStandbyTerminal;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteStandbyTerminal;
		private DevExpress.XtraEditors.SimpleButton buttonAddStandbyTerminal;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox standbyTerminalComboBoxEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlItemStandbyTerminals;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraTab.XtraTabPage orderTypesTabPage;
		private DevExpress.XtraLayout.LayoutControl layoutControlOrderTypes;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOrderTypes;
		private DevExpress.XtraEditors.CheckedListBoxControl listExcludedOrderTypes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcludedOrderTypes;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		/// <summary>
		/// Everything after the design-time check runs only at runtime, so in the designer the
		/// resize assistant stays null, the mode dictionaries stay empty and no entity listeners
		/// are subscribed.
		/// </summary>
		public GroupPropertyPage()
		{
			InitializeComponent();

			if (VsHelper.IsDesigntime)
			{
				return;
			}

			controlAsyncResizeAssistant = new ControlAsyncResizeAssistant(this);

			serviceModes[GroupServiceMode.INSTANT_SERVICE] = Properties.Resources.RestorauntGroupPropsServiceModesFastFood;
			serviceModes[GroupServiceMode.TABLE_SERVICE] = Properties.Resources.RestorauntGroupPropsServiceModesTableService;

			serviceModesPanels[GroupServiceMode.INSTANT_SERVICE] = new InstantServiceSetupPanel()
				{
					Title = Properties.Resources.RestorauntGroupPropsServiceModesPanelsFastFoodConfigure
				};
			serviceModesPanels[GroupServiceMode.TABLE_SERVICE] = new TableServiceSetupPanel
				{
					Title = Properties.Resources.RestaurantGroupPropsServiceModesPanelsTableServiceConfigure
				};


			InitializeNotLocalizableControls();

			//Заполняем варианты режимов меню
			rgMenuSection.Properties.Items.AddRange(new[]
				{
					new RadioGroupItem(null, Properties.Resources.RestorauntGroupPropsMenuSectionTable),
					new RadioGroupItem(null, Properties.Resources.RestorauntGroupPropsMenuSectionTerminal),
				});

			//Заполняем варианты возможностей заменять фискальную группу
			comboAllowOverrideFiscalGroup.Properties.Items.AddRange(FiscalGroupOverrideType.VALUES.ToList());

			//Отображаем белый фон для гридгконтрола с кассами.
			gridPointsOfSale.BackColor = System.Drawing.Color.White;

			//Настройки схемы подсетей только не в Lite-версии.
			if (!CompanySetup.IsBraratroLite)
			{
				// The delete button is attached only outside the IsBraratroLite setup. In that
				// setup UpdateUiByModelCore also disables both type buttons.
				cookingPlaceMap.ButtonDelete = buttonDeleteType;
			}

			InitPointsOfSaleSettings();
			InitTaxationSystemsSettings();

			// Both grids are bound once here to the readonly BindingLists, so later loads only
			// have to change the lists' contents.
			gridOrderTypeMap.DataSource = orderTypeToPointOfSaleRecords;
			gridControlStandbyTerminals.DataSource = standbyTerminalRecords;

			comboPointsOfSale.NullText = Properties.Resources.DefaultValue;
			
			// Group and section changes raised elsewhere reach this page through these two
			// listeners, which may be called off the UI thread.
			EntityEventHelper.SubscribeEntityListener<Group>(this, ListenGroup);
			EntityEventHelper.SubscribeEntityListener<RestaurantSection>(this, ListenRestorauntSection);
		}

		/// <summary>
		/// Uses the error provider to show an information hint, not an error, next to the menu
		/// section radio group. The type is set right after the text so the icon shows as
		/// information.
		/// </summary>
		private void InitializeNotLocalizableControls()
		{
			// Это сообщение не локализуется, так как содержит название продукта, которое не локализуется
			infoProvider.SetError(rgMenuSection,
				string.Format(Properties.Resources.RestorauntGroupPropsMenuSectionSettingsMessage, "braratroFront"));
			infoProvider.SetErrorType(rgMenuSection, ErrorType.Information);
		}

		/// <summary>
		/// Only reloads the sections combo of the cooking place map. The null check covers calls
		/// made before the map control exists.
		/// </summary>
		private void RefreshCookingPlaceMap()
		{
			if (cookingPlaceMap != null)
			{
				cookingPlaceMap.UpdateSectionsCombo();
			}
		}

		/// <summary>
		/// Returns at once while no model is loaded. Otherwise it re-invokes itself on the UI
		/// thread with the blocking Invoke, so the event thread waits until the UI work is done.
		/// The page reloads only for an UPDATE of the group it shows, and only while it is visible.
		/// A hidden page is not refreshed by this event.
		/// </summary>
		private void ListenGroup(Group group, EntityEventType eventType)
		{
			if (Model == null)
			{
				return;
			}

			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => ListenGroup(group, eventType)));
				return;
			}

			if (eventType == EntityEventType.UPDATE && object.Equals(Group, group) && Visible)
			{
				UpdateUiByModel();
			}
		}

		/// <summary>
		/// INSERT refreshes only the sections combo, because a new section can be offered in the
		/// cooking place map. UPDATE also reloads the whole page when the section belongs to the
		/// shown group and the page is visible. Any other event type is ignored.
		/// </summary>
		private void ListenRestorauntSection(RestaurantSection section, EntityEventType eventType)
		{
			if (Model == null)
			{
				return;
			}

			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(() => ListenRestorauntSection(section, eventType)));
				return;
			}

			switch (eventType)
			{
				case EntityEventType.INSERT:
					RefreshCookingPlaceMap();
					break;
				case EntityEventType.UPDATE:
					RefreshCookingPlaceMap();

					if (Equals(Group, section.Group) && Visible)
					{
						UpdateUiByModel();
					}

					break;
			}
		}

		/// <summary>
		/// Reads through GroupModel, so it throws if Model is not a GroupPropertyPageModel and
		/// fails if Model is null.
		/// </summary>
		private Group Group
		{
			get { return GroupModel.Group; }
		}

		private GroupPropertyPageModel GroupModel
		{
			get { return (GroupPropertyPageModel)Model; }
		}

		/// <summary>
		/// Runs the base checks first, then rejects any model whose entity is not a Group with a
		/// BrarovoException. It checks the entity, not the model type that GroupModel casts to.
		/// </summary>
		protected override void CheckModelApplicability(IPropertyPageModel propertyPageModel)
		{
			base.CheckModelApplicability(propertyPageModel);

			if (!(propertyPageModel.Entity is Group))
			{
				throw new BrarovoException("Entity must be a Group");
			}
		}

		/// <summary>
		/// Clears and refills each list control before filling it, so a repeated call from the
		/// entity listeners does not duplicate items.
		/// </summary>
		protected override void UpdateUiByModelCore()
		{
			// Заполняем Service Mode комбобокс
			comboServiceMode.Properties.Items.Clear();
			var serviceModAsString = serviceModes;
			comboServiceMode.Properties.Items.AddRange(serviceModAsString.Values);

			LoadDefaultPaymentType();

			// The combo holds the display strings from serviceModes, not the enum values, so the
			// selection is set through the dictionary.
			comboServiceMode.EditValue = serviceModes[Group.ServiceMode];
			checkIsTabMode.Checked = Group.IsTabMode;
			UpdateGroupServiceModeSetting();

			checkEditPrintArticleOnCheque.Checked = Group.PrintArticleOnCheque;


			editGroupName.Text = Group.NameLocal; //Загружаем название группы в поле

			comboAllowOverrideFiscalGroup.EditValue = Group.AllowOverrideFiscalGroup; //Загружаем "Переопределять кассовую группу" в комбо
			checkEditAskCashierForMultiCashRegisterPayment.Checked = Group.AskCashierForMultiCashRegisterPayment;
			checkServicePrintOnOrderExit.Checked = Group.ServicePrintOnOrderExit;
			cookingPlaceMap.SetModel(GroupModel.CookingPlaceMapModel);
			productCookingPlaceOverrideControl.SetModel(GroupModel.ProductCookingPlaceOverrideModel, GroupModel.CookingPlaceMapModel);
			UpdatePosGrid(Group.AllowOverrideFiscalGroup);//Заполняем грид касс
			UpdateExcludedPaymentTypesList(Group.ExcludedPaymentTypes); //Загружаем типы оплат вкладки "Платежи"
			UpdateExcludedOrderTypesList(Group.ExcludedOrderTypes);

			// Assigning the DataSource and then calling RefreshDataSource makes the grid redraw
			// even when the model returns the same list instance as before.
			gridTaxationSystems.DataSource = GroupModel.TaxationSystemsDataSource;
			gridTaxationSystems.RefreshDataSource();
			gridTaxationSystemsForPrepay.DataSource = GroupModel.TaxationSystemsForPrepayDataSource;
			gridTaxationSystemsForPrepay.RefreshDataSource();

			checkEditIsTaxationSystemByOrderType.Checked = Group.TaxationSystemsSettings.IsTaxationSystemByOrderType;
			checkEditIsTaxationSystemByCookingPlaceType.Checked = Group.TaxationSystemsSettings.IsTaxationSystemByCookingPlaceType;
			checkEditNeedToSelectTaxationSystemForPrepay.Checked = Group.TaxationSystemsSettings.IsManuallySelectionTaxationSystemForPrepay;
			UpdateTaxationSystemMode(Group.TaxationSystemsSettings.IsTaxationSystemByOrderType,
				Group.TaxationSystemsSettings.IsTaxationSystemByCookingPlaceType);
			UpdateIsManuallySelectionTaxationSystemForPrepay();

			DeviceHelper.SetupPrinterList(comboDefaultPrinter, Group.DefaultPrinter, false);//Заполняем комбо принтеров по умолчанию

			// With at least one location, the combo lists them all and selects the one whose
			// LocationId matches the group's. If none matches, the first item is selected. With no
			// locations, the combo and its label are hidden.
			var serverLocations = EntityManager.INSTANCE.GetAllNotDeleted<GroupLocation>();

			if (serverLocations.Count > 0)
			{
				comboLocation.Properties.Items.Clear();
				foreach (var serverLocation in serverLocations)
				{
					comboLocation.Properties.Items.Add(serverLocation);
					if (Group.LocationId == serverLocation.LocationId)
						comboLocation.EditValue = serverLocation;
				}
				if (comboLocation.EditValue == null && comboLocation.Properties.Items.Count > 0)
					comboLocation.EditValue = comboLocation.Properties.Items[0];
				comboLocation.Visible = true;
				labelLocation.Visible = true;

			}
			else
			{
				comboLocation.Visible = false;
				labelLocation.Visible = false;
			}

			InitComboMainTerminal();
			InitStandbyTerminals();
			LoadPointsOfSale();
			LoadFiscalGroupOverridesByOrderType();

			//Заполняем список Table of Contents
			InitDefaultTable();
			// Any value other than true selects index 0, the table menu.
			rgMenuSection.SelectedIndex = Group.UseTerminalMenu == true ? 1 : 0;

			LoadPreliminaryCookedProductsSettings(Group);

			// Runs last, so in the IsBraratroLite setup the controls filled above end up locked
			// whatever the group holds.
			if (CompanySetup.IsBraratroLite)
			{
				comboServiceMode.Enabled = false;
				cmbDefaultTable.Properties.ReadOnly = true;
				buttonAddType.Enabled = false;
				buttonDeleteType.Enabled = false;
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so base.SaveChanges runs only if GroupModel.Save accepts
		/// the data. The page passes itself, which implements IValidatableUI, so the model can call
		/// the error setup methods below.
		/// </summary>
		public override bool SaveChanges()
		{
			return GroupModel.Save(this) && base.SaveChanges();
		}

		/// <summary>
		/// A checked item means the payment type is allowed. Types found in the excluded collection
		/// are added unchecked. Only non-deleted types are listed, sorted by local name, so an
		/// excluded type that has been deleted does not appear.
		/// </summary>
		private void UpdateExcludedPaymentTypesList(ICollection<PaymentType> types)
		{
			lstExcludedPaymentTypes.Items.Clear();
			foreach (PaymentType type in EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>().OrderByNameLocal())
			{
				lstExcludedPaymentTypes.Items.Add(type, !types.Contains(type));
			}
		}

		/// <summary>
		/// Same inverted mapping as for payment types: order types in excludedTypes are shown
		/// unchecked and all others checked.
		/// </summary>
		private void UpdateExcludedOrderTypesList(ICollection<OrderType> excludedTypes)
		{
			listExcludedOrderTypes.Items.Clear();

			foreach (var orderType in EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().OrderByNameLocal())
			{
				listExcludedOrderTypes.Items.Add(orderType, !excludedTypes.Contains(orderType));
			}
		}

		/// <summary>
		/// Sorts payment types first by group rank (CASH 1, CARD 2, WRITEOFF 3, NON_CASH 4) and
		/// then by ordinal name within a group. For example, a CARD type sorts after any CASH type,
		/// because comparing 2 with 1 gives a positive result. Two CASH types named "B" and "A"
		/// fall back to the ordinal comparison, so "A" comes first. Ordinal order also puts "Z"
		/// before "a".
		/// </summary>
		private void LoadDefaultPaymentType()
		{
			comboDefaultPaymentType.Properties.Items.Clear();
			var sortCriteria = new Dictionary<PaymentGroup, int>
			{
				{ PaymentGroup.CASH, 1 },
				{ PaymentGroup.CARD, 2 },
				{ PaymentGroup.WRITEOFF, 3 },
				{ PaymentGroup.NON_CASH, 4 }
			};

			var allPayments = new List<PaymentType>(EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>());
			// PaymentGroup values are compared by reference through the object casts. A group
			// missing from sortCriteria throws only when it is compared with a different group,
			// because equal groups never look up the rank.
			allPayments.Sort((t1, t2) =>
				 ((object)t1.PaymentGroup != (object)t2.PaymentGroup)
					? sortCriteria[t1.PaymentGroup].CompareTo(sortCriteria[t2.PaymentGroup])
					: string.CompareOrdinal(t1.NameLocal, t2.NameLocal));
			comboDefaultPaymentType.Properties.Items.AddRange(allPayments);

			// Sets the selection through the DefaultPaymentType property after the items are
			// added. The separate check box state comes from the model rather than from whether a
			// default exists.
			DefaultPaymentType = Group.DefaultPaymentType;
			chkDefaultPaymentType.Checked = GroupModel.DefaultPaymentTypeChecked;
		}

		/// <summary>
		/// Wraps the combo's EditValue. The as cast returns null when nothing is selected or the
		/// value is not a PaymentType.
		/// </summary>
		private PaymentType DefaultPaymentType
		{
			get
			{
				return comboDefaultPaymentType.EditValue as PaymentType;
			}
			set
			{
				comboDefaultPaymentType.EditValue = value;
			}
		}

		#region IValidatableUI Members
		/// <summary>
		/// Runs before the validation message is shown and brings forward the tab that holds the
		/// failing setting. Codes 1, 3, 4 and 5 use the main tab, 2 the payments tab, 6 the
		/// preliminary cooked products tab, and 7 and 8 the cooking place map tab. Any other code
		/// leaves the current tab as it is.
		/// </summary>
		public void SetupUiBeforeErrorMessage(ValidationResult validationResult)
		{
			switch (validationResult.ErrorCode)
			{
				case 1:
				case 3:
				case 4:
				case 5:
					xtraTabControl.SelectedTabPage = mainTabPage;
					break;
				case 2:
					xtraTabControl.SelectedTabPage = paymentsTabPage;
					break;
				case 6:
					xtraTabControl.SelectedTabPage = preliminaryCookedProductsTabPage;
					break;
				case 7:
				case 8:
					xtraTabControl.SelectedTabPage = cookingPlaceMapTabPage;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Runs after the message is closed and focuses the control that needs fixing, so it relies
		/// on the tab already chosen by SetupUiBeforeErrorMessage. Codes 3, 4, 7 and 8 only switch
		/// tabs and focus nothing. Code 5 also opens the default table dropdown, and code 6 only
		/// opens the completion popup.
		/// </summary>
		public void SetupUiAfterErrorMessage(ValidationResult validationResult)
		{
			switch (validationResult.ErrorCode)
			{
				case 1:
					editGroupName.Focus();
					break;
				case 2:
					comboDefaultPaymentType.Focus();
					break;
				case 5:
					cmbDefaultTable.Focus();
					cmbDefaultTable.ShowPopup();
					break;
				case 6:
					brarovoCompletionAccountTo.ShowPopup();
					break;
				default:
					break;
			}
		}

		#endregion
	}
}
