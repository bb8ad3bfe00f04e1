/*
 * Supplies the back office navigation panel with its menu entries and decides which groups and
 * entries the panel shows. Each static property builds a new menu item on every read, pairing a
 * tab page or a click action with the permissions and visibility conditions that gate it. The
 * click handlers near the end open modal dialogs over the main form, open web links, or bring an
 * external program to the front. ShowGroup is the entry point for visibility: it asks
 * IsGroupVisible, then ShowItemsByPermissions, which walks the group's items in order, sets each
 * NavBarItem's Visible flag and derives sub-group label and group visibility from the items under
 * them. CheckItemVisible is the per-item rule shared by the group check and the item walk,
 * applying license, module, permission and condition tests in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Environment = System.Environment;
using MenuItem = Brarovo.BackApi.Core.MenuItem;

using log4net;

using Brarovo.BackApi.Core;
using Brarovo.BackApi.UI.Core;
using Brarovo.Configuration.Evotor;
using Brarovo.Configuration.Localization;
using Brarovo.Data;
using Brarovo.Data.DeliveryReferenceData;
using Brarovo.Data.BraratroCardData;
using Brarovo.Data.Logistics;
using Brarovo.Data.Logistics.Orders;
using Brarovo.Deployment;
using TelteBex;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Api.Connection;
using Brarovo.Framework.WF;
using Brarovo.Input.Processors;
using Brarovo.Input.Processors.Services.Keyboard;
using Brarovo.Input.Processors.Services.SystemEventProcessor;
using Brarovo.Licensing.Client.Core.Signature;
using Brarovo.Licensing.Core;
using Brarovo.Network;

using Brarovo.UI.BackLiteEdition;
using Brarovo.UI.BankStatements;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.DeliveryUser;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.BraratroWeb;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Common.OLAP;
using Brarovo.UI.Common.Schedules;
using Brarovo.UI.Common.src.CardProcessing;
using Brarovo.UI.CorporateNews;
using Brarovo.UI.Currencies;
using Brarovo.UI.DbMaintenance;
using Brarovo.UI.ConsolidatedPriceList;
using Brarovo.UI.DataManagement;
using Brarovo.UI.EDI.EdiSystems;
using ExportTo1CTab = TelteBex.ExportTo1CTab;
using Brarovo.UI.Extensions;
using Brarovo.UI.Hook;
using Brarovo.UI.InputConfiguration;
using Brarovo.UI.BraratroBizConnection;
using Brarovo.UI.MidaRex;
using Brarovo.UI.Invoices;
using Brarovo.UI.LocalTaxes;
using Brarovo.UI.MarketingSource;
using Brarovo.UI.MedicalBook;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.AutoAdditionSettings;
using Brarovo.UI.NomenclatureManagement.ModifierSchemas;
using Brarovo.UI.NomenclatureManagement.OuterProductsManager;
using Brarovo.UI.PasswordManagement;
using Brarovo.UI.PaymentSchedule;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PurchasingReport;
using Brarovo.UI.PurchasesDeviationsReport;
using Brarovo.UI.Reports;
using Brarovo.UI.Reports.Purchase;
using Brarovo.UI.Reports.Reserves;
using Brarovo.UI.Reports.Sales;
using Brarovo.UI.Reports.Salary;
using Brarovo.UI.Reports.StoreBalance;
using Brarovo.UI.Reports.TransactionJournal;
using Brarovo.UI.ReservedProductionReport;
using Brarovo.UI.Reserves;
using Brarovo.UI.Services;
using Brarovo.UI.ServiceFeeReference;
using Brarovo.UI.StartPage;
using Brarovo.UI.Foodcost;
using Brarovo.UI.Foodcost.FoodcostWhatIfAnalysis;
using Brarovo.UI.Foodcost.AbcXyzGoodsAnalysis;
using Brarovo.UI.src.FoodcostReport;
using Brarovo.UI.Survey;
using Brarovo.UI.template.Login;
using Brarovo.UI.Torg29Report;
using Brarovo.UI.Upgrade;
using Brarovo.UI.Users;
using Brarovo.UI.Common.Database;
using Brarovo.UI.UploadNomenclatureToScales;
using Brarovo.Framework.IoC;
using Brarovo.UI.SalesAnalysis;
using CultureConfigForm = Brarovo.Configuration.Localization.CultureConfigForm;
using Brarovo.Common.Licensing;
using Brarovo.Common.WatchDog;
using Finances.CashFlow;
using Finances.BankStatements;
using Finances.CashBook;
using Finances.CounteragentReport;
using Finances.Module.Budgeting.BudgetFlow;
using Finances.ChartOfAccounts;
using Finances.CostPriceReport;
using Finances.Sertificates;
using Finances.GoodsMove;
using Brarovo.Finances.BudgetFlow;
using System.Linq.Expressions;
using Configuration;
using Brarovo.Configuration.DeliveryHeatMap;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings;
using Brarovo.Configuration.DeliverySettings.DeliveryConfirmation;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor;
using Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport;
using Configuration.OLAP;
using StoreCommon;
using Configuration.Rms;
using Brarovo.UI.Auth;
using Brarovo.UI.Common.Controls.DeliverySmsSendingSettings;
using Brarovo.UI.DiscountCards;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.Balances;
using Brarovo.UI.Egais.Unseal;
using Brarovo.UI.Egais.OrganizationReference;
using Brarovo.UI.EGAIS.ProductReference;
using Brarovo.UI.EGAIS.SalesReport;
using Brarovo.UI.Egais.UtmReference;
using DocumentManager;
using Brarovo.UI.Brd.Delivery;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.BrdCustomers.Streets;
using ConfigurationResources = Brarovo.Configuration.Properties.Resources;
// using GlobalMessageBox = Brarovo.UI.Common.Helpers.GlobalMessageBox; -- names no type of the client, and nothing in this file uses it
using Brarovo.UI.UnpaidDocuments;
using Brarovo.Transfer.BDE;
using Brarovo.Common;
using Brarovo.UI.PrintTemplates.Core;
using InventoryManager;
using Brarovo.UI.IncentiveProgram;
using Brarovo.UI.InventoryManager;
using Brarovo.UI.MenuManagement.PriceCategories;
using Brarovo.UI.MenuTemplates;
using Brarovo.UI.NomenclatureManagement.ProductTags;
using Brarovo.UI.NomenclatureManagement.SourceNature;
using Brarovo.Common.DataTransfer.CentralDataTransfer;
using Brarovo.Common.Presentation;
using Brarovo.Transfer.DocumentExchange;
using Brarovo.Transfer.HistoryExchange;
using Brarovo.Transfer.InfoExchange;
using Brarovo.Transfer.PaymentSchedule;
using Brarovo.UI.Foodcost.FoodcostWizard;
using Brarovo.UI.SalesReport.DataSources;
using Brarovo.UI.src.Payroll;
using Brarovo.UI.src.SalesReport.Grouping;
using Brarovo.UI.Ui;
using Brarovo.UI.VatInvoice;

namespace Brarovo.UI.Editions
{
	/// <summary>
	/// The class keeps only two objects that outlive a single call: the shared connection tab and
	/// the OnlineDocumentation item. Every other property builds its tab page and menu item anew on
	/// each read, so two reads of the same property give different objects, and any state a tab
	/// holds is not carried over between reads.
	/// </summary>
	internal static class NavigationPanelFullHelper
	{
		/// <summary>
		/// Imported from user32 and called only by FrontOrRunProgram, which passes a running
		/// program's main window handle and true for the second argument to switch to that window
		/// instead of starting a second copy.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SwitchToThisWindow(IntPtr window, bool asAltTab);

		/// <summary>
		/// Typed as the MenuItem alias, Brarovo.BackApi.Core.MenuItem, while it builds a
		/// MenuPermItem. No permissions or conditions are passed, so how the item is gated rests on
		/// the constructor's own defaults.
		/// </summary>
		public static MenuItem FastAccessPage
		{
			get
			{
				return new MenuPermItem(new FastAccessPageTab(Properties.CommonBackOfficeResources.NavigationPanelFastAccessPage));
			}
		}

		/// <summary>
		/// IsWinOfficeSettingsItem matters in CheckItemVisible: when the licensed-module rule there
		/// hides ordinary entries, items with this flag set still pass that step and go on to the
		/// permission check.
		/// </summary>
		public static MenuPermItem CashControl
		{
			get
			{
				return new MenuPermItem(new CashOperationControl.CashOperationControlTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCashOperation), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_TO_CASH_OPERATIONS))
					{
						IsWinOfficeSettingsItem = true
					};
			}
		}

		/// <summary>
		/// Built as MenuBraratroLiteExcludedPermItem rather than a plain MenuPermItem, with the
		/// single CAN_ACCESS_TO_PAY_IN_OUT permission.
		/// </summary>
		public static MenuPermItem PayInOut
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new PayInOutTypeManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPayInOutType), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_TO_PAY_IN_OUT));
			}
		}

		/// <summary>
		/// Gated two ways: the user must hold CAN_ACCESS_TO_PAYMENT_TYPES, and the
		/// LimitUserSettingsAccessVisibileCondition, created here with an empty initializer, must
		/// report visible when CheckItemVisible evaluates the conditions.
		/// </summary>
		public static MenuPermItem PaymentTypes
		{
			get
			{
				return new MenuPermItem(new PaymentTypeManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPaymentType), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_TO_PAYMENT_TYPES),
					EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition
					{
					}))
					{
						IsWinOfficeSettingsItem = true
					};
			}
		}

		public static MenuPermItem DeletionReasons
		{
			get
			{
				// Only CAN_VIEW_DELETIONS_REASONS is required to see the item; what the tab allows
				// once opened is left to the tab itself.
				return new MenuBraratroLiteExcludedPermItem(new RemovalTypeManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemRemovalType), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_DELETIONS_REASONS));
			}
		}

		public static MenuPermItem Conceptions
		{
			get
			{
				// No permission list is passed, so visibility depends on the
				// MenuBraratroLiteExcludedPermItem constructor defaults and the license checks in
				// CheckItemVisible.
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.Conceptions.ConceptionsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemConception));
			}
		}

		/// <summary>
		/// Shares the IsWinOfficeSettingsItem flag with CashControl and the other settings entries,
		/// so it stays eligible under the licensed-module rule in CheckItemVisible.
		/// </summary>
		public static MenuPermItem TransactionsJournal
		{
			get
			{
				return new MenuPermItem(new TransactionJournalPageTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemTransactionJournal), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_TRANSACTIONS_JOURNAL))
					{
						IsWinOfficeSettingsItem = true
					};
			}
		}

		/// <summary>
		/// The caption is a resource format string filled with FranchiseStrings.ProductFront. A
		/// click runs OnFrontNetClick, and the entry shows only when CAN_LAUNCH_FRONT_OFFICE is
		/// held and FrontNetVisibleCondition passes.
		/// </summary>
		public static MenuPermItem FrontOffice
		{
			get
			{
				return new MenuPermItem(string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFrontOffice, FranchiseStrings.ProductFront), OnFrontNetClick, EnumerableExtensions.AsSequence(Permission.CAN_LAUNCH_FRONT_OFFICE),
					EnumerableExtensions.AsSequence(new FrontNetVisibleCondition()));
			}
		}

		/// <summary>
		/// A new ServiceFeeTabPage is created on each read, gated by CAN_WORK_WITH_SERVICE_FEE.
		/// </summary>
		public static MenuPermItem ServiceFeeDiscount
		{
			get
			{
				return new MenuPermItem(new ServiceFeeTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemServiceFeeDiscount), EnumerableExtensions.AsSequence(Permission.CAN_WORK_WITH_SERVICE_FEE));
			}
		}

		public static MenuPermItem LocalTaxes
		{
			get
			{
				// No permissions or conditions are passed to this entry.
				return new MenuPermItem(new LocalTaxTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemLocalTaxes));
			}
		}

		public static MenuPermItem BraratroDj
		{
			get
			{
				// A click brings a running copy to the front or starts it.
				// BraratroDJVisibleCondition must also pass.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemBraratroDJ, OnDjClick, EnumerableExtensions.AsSequence(Permission.CAN_LAUNCH_BRARATRO_DJ),
					EnumerableExtensions.AsSequence(new BraratroDJVisibleCondition()));
			}
		}

		public static MenuPermItem OrderType
		{
			get
			{
				// Uses the broad CAN_ACCESS_ADMINISTRATION permission rather than a permission of
				// its own.
				return new MenuBraratroLiteExcludedPermItem(new OrderTypeManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemOrderType), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem TaxCategory
		{
			get
			{
				// Same gating as PaymentTypes: one permission plus
				// LimitUserSettingsAccessVisibileCondition, but with CAN_ACCESS_ADMINISTRATION as
				// the permission.
				return new MenuPermItem(new TaxCatrgoryManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemTaxCategory),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION), EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition
					{
					}));
			}
		}

		/// <summary>
		/// This and the next three entries build the same NomenclatureTab class and differ only in
		/// caption and the ProductType passed (GOODS, DISH, PREPARED, MODIFIER). Nomenclature below
		/// passes no type, and ServiceGoods further down passes SERVICE.
		/// </summary>
		public static MenuPermItem NomenclatureGoods
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclatureGoods, ProductType.GOODS));
			}
		}

		public static MenuPermItem NomenclatureDish
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclatureDish, ProductType.DISH));
			}
		}

		public static MenuPermItem NomenclaturePrepared
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclaturePrepared, ProductType.PREPARED));
			}
		}

		public static MenuPermItem NomenclatureModifier
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclatureModifier, ProductType.MODIFIER));
			}
		}

		public static MenuPermItem Nomenclature
		{
			get
			{
				// The only NomenclatureTab entry built without a ProductType argument.
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclature));
			}
		}

		public static MenuPermItem NomenclatureOuter
		{
			get
			{
				// Has no permissions of its own; it differs from the NomenclatureTab entries in
				// tab type and in being a MenuBraratroLiteExcludedPermItem.
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.OuterProductsManager.OuterProductsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclatureOuter));
			}
		}

		public static MenuPermItem OuterEconomicActivityNomenclature
		{
			get
			{
				// The named argument conditions skips the permissions parameter. The entry appears
				// only when the RegionalFeatureVisibleCondition for
				// ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE, built with true as its second
				// argument, reports visible.
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.OuterEconomicActivityNomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemOuterEconomicActivityNomenclature),
					conditions: EnumerableExtensions.AsSequence(new RegionalFeatureVisibleCondition(RegionalFeatureId.ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE, true)));
			}
		}

		public static MenuPermItem ProductScales
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.ProductScalesTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemProductScales));
			}
		}

		public static MenuPermItem ProductTags
		{
			get
			{
				// One of the few nomenclature entries tied to a permission, CAN_EDIT_NOMENCLATURE;
				// the neighbouring entries pass none.
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.ProductTags.ProductTagsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemProductTags), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_NOMENCLATURE));
			}
		}

		public static MenuPermItem AllergenGroups
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.AllergenGroupsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAllergenGroups));
			}
		}

		public static MenuPermItem SourceNatures
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.SourceNature.SourceNaturesListTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemSourceNatures));
			}
		}

		public static MenuPermItem MeasureUnits
		{
			get
			{
				// Measure units, source natures and accounting categories are plain MenuPermItems
				// without permissions or conditions.
				return new MenuPermItem(new NomenclatureManagement.MeasureUnitsListTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMeasureUnits));
			}
		}

		public static MenuPermItem AccountingCategory
		{
			get
			{
				return new MenuPermItem(new NomenclatureManagement.AccountingCategoryEditorTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAccountingCategory));
			}
		}

		public static MenuPermItem ModifierSchemas
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new NomenclatureManagement.ModifierSchemas.ModifierSchemasTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemModifierSchemas));
			}
		}

		public static MenuPermItem ProductItemCategoryManager
		{
			get
			{
				// The tab gets null as its second constructor argument. Visibility is tied to the
				// ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY regional feature condition, built with true
				// as its second argument like the outer-nomenclature entry.
				return new MenuPermItem(new ProductItemCategoryManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemProductItemCategoryManager, null),
					conditions: EnumerableExtensions.AsSequence(new RegionalFeatureVisibleCondition(RegionalFeatureId.ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY, true)));
			}
		}

		public static MenuPermItem StoreList
		{
			get
			{
				// The object initializer sets IsWinOfficeSettingsItem on the newly built item, so
				// it counts as a settings entry in CheckItemVisible.
				return new MenuPermItem(new StoreListTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemStoreList))
					{ IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem IndependentPriceList
		{
			get
			{
				// TypedTabPage takes the control type as its generic argument; the
				// PredefinedImages value is cast to int because the tab takes an image index.
				return new MenuPermItem(new TypedTabPage<IndependentPriceListControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemIndependentPriceList, (int)PredefinedImages.IcSearchCloudServerOutline16x16));
			}
		}

		public static MenuPermItem DocInvoiceMenuItem
		{
			get
			{
				// Document journals from here down follow one pattern: a tab for the document list
				// plus one view permission that matches the document kind.
				return new MenuPermItem(new IncomingInvoiceTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocInvoice), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INVOICE_VIEW));
			}
		}

		public static MenuPermItem DocReturnedInvoiceMenuItem
		{
			get
			{
				// Returned invoices and incoming returned invoices are
				// MenuBraratroLiteExcludedPermItem entries, while incoming invoices above are
				// plain MenuPermItems.
				return new MenuBraratroLiteExcludedPermItem(new ReturnedInvoiceTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocReturnedInvoice), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_RETURNEDINVOICE_VIEW));
			}
		}

		public static MenuPermItem DocIncomingReturnedInvoiceMenuItem
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new UI.Invoices.IncomingReturnedInvoiceTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocIncomingReturnedInvoice),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INCOMING_RETURNED_INV_VIEW));
			}
		}

		public static MenuPermItem DocInventoryMenuItem
		{
			get
			{
				// Shares CAN_VIEW_INVENTORY with MobileInventory below, so a user sees both the
				// inventory journal and the web inventory link or neither, as far as permissions
				// go.
				return new MenuPermItem(new InventoryGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocInventory), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_INVENTORY));
			}
		}

		public static MenuPermItem MobileInventory
		{
			get
			{
				// No tab is attached; the click lambda opens the web page of type MobileInventory
				// through SafeBrowserOpener each time the entry is clicked.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMobileInventory, () => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.MobileInventory), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_INVENTORY));
			}
		}

		public static MenuPermItem DocWriteOffMenuItem
		{
			get
			{
				return new MenuPermItem(new WriteOffDocumentTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocWriteOff), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_WRITEOFF_VIEW));
			}
		}

		public static MenuPermItem PreparedRegister
		{
			get
			{
				// The caption comes from a resource named with the NavPanelMI prefix rather than
				// NavigationPanelMenuItem; gating is CAN_ACCESS_CONSOLIDATED_ORDERS.
				return new MenuPermItem(new PreparedRegisterTab(Properties.CommonBackOfficeResources.NavPanelMIPreparedRegister),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_CONSOLIDATED_ORDERS));
			}
		}

		public static MenuPermItem DocInternalInvoicesMenuItem
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new InternalTransferTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocInternalInvoices), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INTERNAL_INVOICES_VIEW));
			}
		}

		public static MenuPermItem DocProductionMenuItem
		{
			get
			{
				// Production, transformation and disassembly journals each have their own view
				// permission, so they can be granted one at a time.
				return new MenuPermItem(new ProductionDocumentTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocProduction), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_PRODUCTION_VIEW));
			}
		}

		public static MenuPermItem DocTransformationMenuItem
		{
			get
			{
				return new MenuPermItem(new TransformationDocumentTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocTransformation), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_TRANSFORMATION_VIEW));
			}
		}

		public static MenuPermItem DocumentDisassembleMenuItem
		{
			get
			{
				return new MenuPermItem(new DisassembleDocumentTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDisassembleDocuments), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_DISASSEMBLES_VIEW));
			}
		}
		public static MenuPermItem DocSalesMenuItem
		{
			get
			{
				return new MenuPermItem(new SalesDocumentTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocSales), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_VIEW));
			}
		}

		public static MenuPermItem EgaisDocumentsMenuItem
		{
			get
			{
				// Two permissions are passed without a show mode, so whether both are needed or
				// only one follows the item's default ShowMode when CheckPermission runs. The
				// EGAIS balance report below uses the same pair.
				return new MenuPermItem(new EgaisDocumentsTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisDocuments), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INVOICE_VIEW, Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisBalanceReportMenuItem
		{
			get
			{
				return new MenuPermItem(new EgaisBalanceReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisBalanceReport),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INVOICE_VIEW, Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisUtmReferenceMenuItem
		{
			get
			{
				// The remaining EGAIS reference and report entries need only
				// CAN_EDIT_EGAIS_DOCUMENTS.
				return new MenuPermItem(new EgaisUtmReferenceTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisUtmReference), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisOrganizationReferenceMenuItem
		{
			get
			{
				return new MenuPermItem(new EgaisOrganizationReferenceTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisOrganizationsReference), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisProductReferenceMenuItem
		{
			get
			{
				return new MenuPermItem(new EgaisProductReferenceTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisProductReference), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisUnsealReportMenuItem
		{
			get
			{
				return new MenuPermItem(new EgaisUnsealReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisUnsealReport), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem EgaisSalesReportMenuItem
		{
			get
			{
				return new MenuPermItem(new EgaisSalesReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEgaisSalesReport), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_EGAIS_DOCUMENTS));
			}
		}

		public static MenuPermItem OpenMercuryXC
		{
			get
			{
				// The caption is a fixed string literal rather than a resource, and the click
				// action is the SafeBrowserOpener.OpenMercuryXc method group. No permissions or
				// conditions are passed.
				return new MenuPermItem("Открыть Меркурий.ХС", SafeBrowserOpener.OpenMercuryXc);
			}
		}

		public static MenuPermItem PersonnelEmployees
		{
			get
			{
				// Employee and role lists are gated by their own view permissions.
				return new MenuPermItem(new UserListGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelEmployees), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_EMPLOYEES));
			}
		}

		public static MenuPermItem PersonnelRoles
		{
			get
			{
				return new MenuPermItem(new RoleGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelRoles), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_ROLES));
			}
		}

		public static MenuPermItem PersonnelSessionTimetable
		{
			get
			{
				// The personnel reference lists that follow (session timetable, attendance,
				// penalty and bonus types, medical books) are MenuBraratroLiteExcludedPermItem
				// entries with one view permission each.
				return new MenuBraratroLiteExcludedPermItem(new SessionTimetableGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelSessionTimetable), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_SESSION_TYPES));
			}
		}

		public static MenuPermItem PersonnelAttendanceType
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new AttendanceTypeGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelAttendanceType), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_ATTENDANCE_TYPES));
			}
		}

		public static MenuPermItem PersonnelPenaltyType
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new PenaltyGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelPenaltyType), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_PENALTIE_TYPES));
			}
		}

		public static MenuPermItem PersonnelBonusType
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new BonusGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelBonusType), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_BONUS_TYPES));
			}
		}

		public static MenuPermItem PersonnelMedicalBooks
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new MedicalBooksDictionaryTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelMedicalAnalysisType), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_EMPLOYEES));
			}
		}

		public static MenuPermItem PersonnelSchedule
		{
			get
			{
				// MustSeeAll makes CheckPermission require both CAN_VIEW_EMPLOYEES_JOURNAL and
				// CAN_ACCESS_SCHEDULES. PlanningSchedule, SetSessionsToEmployee and
				// PersonnelLaborCost repeat the same pair and mode.
				return new MenuBraratroLiteExcludedPermItem(new ScheduleTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelSchedule), new List<Permission>
				{
					Permission.CAN_VIEW_EMPLOYEES_JOURNAL,
					Permission.CAN_ACCESS_SCHEDULES
				}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PlanningSchedule
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new PlanningScheduleTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPlanningSchedule),
					new List<Permission>
					{
						Permission.CAN_VIEW_EMPLOYEES_JOURNAL,
						Permission.CAN_ACCESS_SCHEDULES
					}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem SetSessionsToEmployee
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new SetSessionsToEmployeesTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemSetSessionsToEmployees),
					new List<Permission>
					{
						Permission.CAN_VIEW_EMPLOYEES_JOURNAL,
						Permission.CAN_ACCESS_SCHEDULES
					}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PersonnelLaborCost
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new LaborCostGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelLaborCost),
					new List<Permission>
					{
						Permission.CAN_VIEW_EMPLOYEES_JOURNAL,
						Permission.CAN_ACCESS_SCHEDULES
					}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PersonnelAttendance
		{
			get
			{
				// Same MustSeeAll pattern, but the second permission is CAN_ACCESS_ATTENDANCES
				// instead of CAN_ACCESS_SCHEDULES.
				return new MenuBraratroLiteExcludedPermItem(new AttendanceGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelAttendance), new List<Permission>
				{
					Permission.CAN_VIEW_EMPLOYEES_JOURNAL,
					Permission.CAN_ACCESS_ATTENDANCES
				}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PersonnelPenalty
		{
			get
			{
				// MustSeeAny applies to both lists: any one of the two permissions is enough, and
				// the single condition must pass. Example: a user with only
				// CAN_ACCESS_BONUSES_AND_PENALTIES who also holds CAN_VIEW_EMPLOYEES_JOURNAL sees
				// the entry; without the journal permission the condition fails and the entry is
				// hidden.
				return new MenuBraratroLiteExcludedPermItem(new PenaltyOrBonusTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelPenalty, canEdit: true, isPenalty: true), new List<Permission>
				{
					Permission.CAN_PAY_TO_EMPLOYEES,
					Permission.CAN_ACCESS_BONUSES_AND_PENALTIES
				}, MenuPermItem.ItemShowMode.MustSeeAny, EnumerableExtensions.AsSequence(new UserHasPermissionVisibleCondition(Permission.CAN_VIEW_EMPLOYEES_JOURNAL)));
			}
		}

		public static MenuPermItem PersonnelBonus
		{
			get
			{
				// Built with the same tab class as PersonnelPenalty but with canEdit false and
				// isPenalty false. The permission and condition gating is identical.
				return new MenuBraratroLiteExcludedPermItem(new PenaltyOrBonusTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPersonnelBonus, canEdit: false, isPenalty: false),
					new List<Permission>
					{
						Permission.CAN_PAY_TO_EMPLOYEES,
						Permission.CAN_ACCESS_BONUSES_AND_PENALTIES
					}, MenuPermItem.ItemShowMode.MustSeeAny,
					EnumerableExtensions.AsSequence(new UserHasPermissionVisibleCondition(Permission.CAN_VIEW_EMPLOYEES_JOURNAL)));
			}
		}

		public static MenuPermItem PersonnelMotivationPrograms
		{
			get
			{
				// No permissions are passed for the incentive programs tab.
				return new MenuBraratroLiteExcludedPermItem(new IncentiveProgram.IncentiveProgramTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMotivationPrograms));
			}
		}

		public static MenuPermItem PersonnelPermission
		{
			get
			{
				// The tab is built without a caption argument. AdministrationPersonnelPermission
				// further down builds another PermissionGridTab with stricter gating.
				return new MenuPermItem(new PermissionGridTab(),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_PERMISSIONS),
					EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition()));
			}
		}

		public static MenuPermItem PriceListMenuChanges
		{
			get
			{
				// Uses the AsSequence extension-method form instead of
				// EnumerableExtensions.AsSequence. With MustSeeAll, CAN_READ_MENU_ORDERS and both
				// conditions, MenuVisibilityCondition and BackOfficeLiteExcludedItemVisible, must
				// all pass.
				return new MenuPermItem(
					new MenuChangesDocumentTab(),
					Permission.CAN_READ_MENU_ORDERS.AsSequence(),
					new IMenuItemVisibleCondition[] { new MenuVisibilityCondition(), new BackOfficeLiteExcludedItemVisible() },
					MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem MenuTemplates
		{
			get
			{
				return new MenuPermItem(new MenuTemplateGridTab(),
									Permission.CAN_EDIT_FRANCHISE_MENU.AsSequence(),
									new IMenuItemVisibleCondition[] { new MenuVisibilityCondition(), new BackOfficeLiteExcludedItemVisible() },
									MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PriceListMenuReport
		{
			get
			{
				// The permission list is null, so CheckItemVisible skips the permission step
				// entirely and visibility rests on the two conditions under MustSeeAll.
				// ConsolidatedPriceList and Schedules below are built the same way.
				return new MenuPermItem(
					new MenuReportTab(),
					null,
					new IMenuItemVisibleCondition[] { new MenuVisibilityCondition(), new BackOfficeLiteExcludedItemVisible() },
					MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem PriceListPriceCategories
		{
			get
			{
				// Passes only the tab, so no permission or condition is set here.
				return new MenuPermItem(new PriceCategoriesManagerTab());
			}
		}

		public static MenuPermItem PriceListFastMenuEditor
		{
			get
			{
				// Gated by CAN_VIEW_QUICK_MENU alone, without the menu visibility conditions the
				// other price list entries carry.
				return new MenuPermItem(new FastMenuEditorTab(),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_QUICK_MENU));
			}
		}

		public static MenuPermItem ConsolidatedPriceList
		{
			get
			{
				return new MenuPermItem(new ConsolidatedPriceList.ConsolidatedPriceListTab(),
					null,
					new IMenuItemVisibleCondition[] { new MenuVisibilityCondition(), new BackOfficeLiteExcludedItemVisible() },
					MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem Schedules
		{
			get
			{
				return new MenuPermItem(new UI.Common.Schedules.SchedulesManagerTab(),
					null,
					new IMenuItemVisibleCondition[] { new MenuVisibilityCondition(), new BackOfficeLiteExcludedItemVisible() },
					MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem FinancesChartOfAccounts
		{
			get
			{
				// Finance entries from here down each take a single permission unless a show mode
				// is given.
				return new MenuPermItem(new ChartOfAccountsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesChartOfAccounts),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_CHART_OF_ACCOUNTS));
			}
		}

		public static MenuPermItem FinancesCashBook
		{
			get
			{
				return new MenuPermItem(new CashBookTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesCashBook), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_CASH_BOOK));
			}
		}

		public static MenuPermItem FinancesUnpaidInvoices
		{
			get
			{
				// Unpaid invoices and unpaid outgoing documents share CAN_ACCESS_INVOICE_PAYMENT,
				// so they appear together.
				return new MenuPermItem(new Brarovo.UI.UnpaidDocuments.UnpaidInvoicesTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPayInvoices),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INVOICE_PAYMENT));
			}
		}

		public static MenuPermItem FinancesUnpaidOutgoingDocuments
		{
			get
			{
				return new MenuPermItem(new Brarovo.UI.UnpaidDocuments.UnpaidOutgoingDocumentsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemUnpaidOutgoingDocuments),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_INVOICE_PAYMENT));
			}
		}

		public static MenuPermItem FinancesLoadBankStatements
		{
			get
			{
				return new MenuPermItem(new LoadBankStatementsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemLoadBankStatements), EnumerableExtensions.AsSequence(Permission.CAN_IMPORT_BANK_TRANSACTIONS));
			}
		}

		public static MenuPermItem FinancesExportBankStatements
		{
			get
			{
				return new MenuPermItem(new ExportBankStatementsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExportBankStatements),
					EnumerableExtensions.AsSequence(Permission.CAN_EXPORT_BANK_TRANSACTIONS));
			}
		}

		public static MenuPermItem FinancesPaymentSchedule
		{
			get
			{
				// Same TypedTabPage pattern as IndependentPriceList, with
				// PaymentScheduleManagerControl as the control type and its own image index.
				return new MenuPermItem(new TypedTabPage<PaymentScheduleManagerControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPaymentSchedule, (int)PredefinedImages.IcPaymentsScheduleChart_png),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_SCHEDULED_PAYMENTS_CHART));
			}
		}

		public static MenuPermItem SalesForecast
		{
			get
			{
				// Another web-link entry: no tab, and the click opens the SalesForecast page.
				// Gated by the sales reports permission rather than a finance one.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemSalesForecast, () => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.SalesForecast), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem FinancesPaymentsManager
		{
			get
			{
				// Three permissions without a show mode; how they combine follows the item's
				// default ShowMode in CheckPermission.
				return new MenuPermItem(new TypedTabPage<PaymentsManagerControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesPaymentsManager, (int)PredefinedImages.IcBook_oBank_png),
					EnumerableExtensions.AsSequence(
						Permission.CAN_VIEW_SCHEDULED_PAYMENTS_REQUEST,
						Permission.CAN_VIEW_SCHEDULED_PAYMENTS,
						Permission.CAN_VIEW_SCHEDULED_INCOMINGS));
			}
		}

		public static MenuPermItem FinancesCashFlowCategories
		{
			get
			{
				return new MenuPermItem(new CashFlow.CashFlowCategoriesTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesCashFlowCategories), EnumerableExtensions.AsSequence(Permission.CAN_EDIT_CASH_FLOW_ARTICLES));
			}
		}

		public static MenuPermItem FinancesCashFlowReport
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new CashFlow.CashFlowReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesCashFlowReport), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_CASH_FLOW_REPORT));
			}
		}

		public static MenuPermItem FinancesConsolidatedCashBook
		{
			get
			{
				// The consolidated cash book reuses CAN_VIEW_CASH_BOOK, so it is visible to
				// exactly the users who see FinancesCashBook, license checks aside.
				return new MenuPermItem(new ConsolidatedCashBookTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesConsolidatedCashBook), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_CASH_BOOK));
			}
		}

		public static MenuPermItem FinancesAbcXyzAnalysis
		{
			get
			{
				// The mode string SalesAnalysisControlMode.DishAnalysis is passed through
				// TypedTabPage to the control. withCondition is named because the conditions
				// parameter is skipped, and MustSeeAll requires both report permissions.
				return new MenuPermItem(new TypedTabPage<SalesAnalysisControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFinancesAbcXyzAnalysis, (int)PredefinedImages.DiagramAbcxyz, SalesAnalysisControlMode.DishAnalysis.ToString()),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_REPORTS, Permission.CAN_ACCESS_SALES_REPORTS),
					withCondition: MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem FoodcostAbcXyzAnalysis
		{
			get
			{
				return new MenuPermItem(new FoodcostAbcXyzAnalysisTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFoodcostAbcXyzAnalysis, 117));
			}
		}

		public static MenuPermItem DocInServiceMenuItem
		{
			get
			{
				// Incoming and outgoing service documents share CAN_VIEW_SERVICES.
				return new MenuPermItem(new IncomingServiceTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocInService), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_SERVICES));
			}
		}

		public static MenuPermItem DocOutServiceMenuItem
		{
			get
			{
				return new MenuPermItem(new OutgoingServiceTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDocOutService), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_SERVICES));
			}
		}

		public static MenuPermItem ServiceGoods
		{
			get
			{
				// Same NomenclatureTab as the nomenclature entries, here with ProductType.SERVICE
				// and the CAN_VIEW_NOMENCLATURE permission.
				return new MenuPermItem(new NomenclatureManagement.NomenclatureTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNomenclatureServices, ProductType.SERVICE), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_NOMENCLATURE));
			}
		}

		public static MenuPermItem Currencies
		{
			get
			{
				return new MenuPermItem(new CurrencyManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCurrencyManager));
			}
		}

		public static MenuPermItem CurrencyRates
		{
			get
			{
				return new MenuPermItem(new UI.Currencies.Rates.CurrencyRateManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCurrencyRates));
			}
		}

		public static MenuPermSubGroupLabel SuppliersSubGroup
		{
			get
			{
				// A sub-group label carrying one permission. In ShowItemsByPermissions every item
				// after this label, up to the next label, is hidden unless the user holds
				// CAN_ACCESS_SUPPLIER and the label's conditions pass.
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupSuppliers, Permission.CAN_ACCESS_SUPPLIER);
			}
		}

		public static MenuPermItem SuppliersMenuItem
		{
			get
			{
				// The same PartnerManagerTab class serves suppliers here and guests in
				// GuestsMenuItem; UserType.PARTNER or UserType.CUSTOMER selects the list.
				return new MenuPermItem(new PartnerManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemSuppliers, UserType.PARTNER),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SUPPLIER));
			}
		}

		public static MenuPermItem ProductStockReportsMenuItem
		{
			get
			{
				// An OLAP tab with the STOCK report and no permissions of its own.
				return new MenuPermItem(new OLAPReportTab(Properties.CommonBackOfficeResources.ProductStockReports, OlapReports.STOCK));
			}
		}

		public static MenuPermItem CounteragentSuppliersSummaryReport
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new CounteragentSummaryReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCounteragentSuppliersSummaryReport, CounteragentSummaryReportMode.SUPPLIER),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SUPPLIER));
			}
		}

		public static MenuPermSubGroupLabel GuestsSubGroup
		{
			get
			{
				// Gates the guest entries that follow it the same way SuppliersSubGroup gates
				// supplier entries, here with CAN_ACCESS_GUEST.
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupGuests, Permission.CAN_ACCESS_GUEST);
			}
		}

		public static MenuPermItem GuestsMenuItem
		{
			get
			{
				// Carries no permission itself; when it follows GuestsSubGroup in a group, that
				// label's CAN_ACCESS_GUEST check in ShowItemsByPermissions decides whether it
				// shows.
				return new MenuBraratroLiteExcludedPermItem(new PartnerManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemGuests, UserType.CUSTOMER));
			}
		}

		public static MenuPermItem CounteragentGuestsSummaryReport
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new CounteragentSummaryReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCounteragentGuestsSummaryReport, CounteragentSummaryReportMode.CLIENT),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_GUEST));
			}
		}

		public static MenuPermItem BRDGuestsMenuItem
		{
			get
			{
				// The tab comes from a factory method on BrdCustomersTabPage rather than a
				// constructor; DeliveryUsers uses another factory on the same class.
				return new MenuPermItem(BrdCustomersTabPage.CreateBrdGuestsUsersTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_GUEST));
			}
		}

		public static MenuPermSubGroupLabel PersEmployeesSubGroup
		{
			get
			{
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupPersEmployees, Permission.CAN_ACCESS_PERSONNEL);
			}
		}

		public static MenuPermItem CounteragentPersonnelSummaryReport
		{
			get
			{
				// The personnel summary report is gated by CAN_READ_EMPLOYEES_PAYMENT, not by the
				// CAN_ACCESS_PERSONNEL permission of the PersEmployeesSubGroup label.
				return new MenuBraratroLiteExcludedPermItem(new CounteragentSummaryReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCounteragentPersonnelSummaryReport, CounteragentSummaryReportMode.EMPLOYEE),
					EnumerableExtensions.AsSequence(Permission.CAN_READ_EMPLOYEES_PAYMENT));
			}
		}

		public static MenuPermSubGroupLabel ReportGroupFinances
		{
			get
			{
				// Report sub-group labels from here down gate the report entries under them, each
				// by one permission.
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupReportFinances, Permission.CAN_ACCESS_FINANCES);
			}
		}

		public static MenuPermItem ReportBalanceSheet
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new BalanceSheetGridTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportBalanceSheet),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_BALANCE_SHEET_REPORT));
			}
		}

		public static MenuPermItem ReportPandL
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new PandLReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportPandL),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_PANDL_REPORT));
			}
		}

		public static MenuPermItem BudgetFlow
		{
			get
			{
				// The named argument permissions skips nothing here but keeps the call readable; a
				// one-element list holds CAN_VIEW_BUDGET.
				return new MenuBraratroLiteExcludedPermItem(new BudgetListTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemBudgetFlow),
					permissions: new List<Permission> {Permission.CAN_VIEW_BUDGET});
			}
		}

		public static MenuPermItem ReportTransactionsOlap
		{
			get
			{
				// Same OLAPReportTab class as the stock and sales OLAP entries, with the
				// TRANSACTIONS report and its own permission.
				return new MenuBraratroLiteExcludedPermItem(new OLAPReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportTransactionsOlap,
					OlapReports.TRANSACTIONS), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_OLAP_TRANSACTIONS_REPORT));
			}
		}

		public static MenuPermSubGroupLabel ReportGroupStores
		{
			get
			{
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupReportStores, Permission.CAN_VIEW_STORE_REST);
			}
		}

		public static MenuPermItem ReportStoreBalance
		{
			get
			{
				// Store balance, goods move, cost price, Torg29, certificate and ingredient entry
				// reports pass no permissions, so under ReportGroupStores they rely on that
				// label's CAN_VIEW_STORE_REST check when placed after it.
				return new MenuPermItem(new StoreBalanceManagerTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportStoreBalance));
			}
		}

		public static MenuPermItem ReportGoodsMove
		{
			get
			{
				return new MenuPermItem(new GoodsMoveTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportGoodsMove));
			}
		}

		public static MenuPermItem ReportGoodMove
		{
			get
			{
				// Unlike ReportGoodsMove just above, this entry repeats CAN_VIEW_STORE_REST on the
				// item itself.
				return new MenuPermItem(new GoodMoveReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportGoodMove), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_STORE_REST));
			}
		}

		public static MenuPermItem ReportCostPrice
		{
			get
			{
				return new MenuPermItem(new CostPriceReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportCostPrice));
			}
		}

		public static MenuPermItem ReportTorg29
		{
			get
			{
				return new MenuPermItem(new Torg29TabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportTorg29));
			}
		}

		public static MenuPermItem ReportCertificate
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new SertificateReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportCertificate));
			}
		}

		public static MenuPermItem ReportIngridientEntry
		{
			get
			{
				return new MenuPermItem(new IngridientEntryTabForm(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportIngridientEntry));
			}
		}

		public static MenuPermItem ReportCustomize
		{
			get
			{
				return new MenuPermItem(new CustomizeReportTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportCustomize), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_USER_REPORTS));
			}
		}

		public static MenuPermSubGroupLabel ReportGroupSales
		{
			get
			{
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupReportSales, Permission.CAN_ACCESS_SALES_REPORTS);
			}
		}

		public static MenuPermSubGroupLabel ReportGroupFoodcost
		{
			get
			{
				// Reuses CAN_ACCESS_SALES_REPORTS, the same permission as ReportGroupSales, so the
				// two labels hide and show their sections together as far as permissions go.
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupReportFoodcost, Permission.CAN_ACCESS_SALES_REPORTS);
			}
		}

		public static MenuPermItem ReportPeriodSales
		{
			get
			{
				// The sales report tab is produced by SalesReportTab.CreateDefault, so its caption
				// is chosen there rather than from a resource passed here.
				return new MenuBraratroLiteExcludedPermItem(SalesReportTab.CreateDefault(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem ReportNotSoldItems
		{
			get
			{
				return new MenuPermItem(new NotSoldItemReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemNotSoldItemReport), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem ReportReservesMenuItem
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new ReservesPageTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportReserves), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem ReportSalesOlap
		{
			get
			{
				return new MenuPermItem(new OLAPReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportSalesOlap, OlapReports.SALES),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem ReportCheque
		{
			get
			{
				return new MenuPermItem(new ChequeReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportCheque), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem VatInvoicesReport
		{
			get
			{
				// Visible only under the IT_EINVOICE regional feature condition, and only to users
				// with the sales reports permission.
				return new MenuBraratroLiteExcludedPermItem(new VatInvoicesReportTab(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS),
					EnumerableExtensions.AsSequence(new RegionalFeatureVisibleCondition(RegionalFeatureId.IT_EINVOICE)));
			}
		}

		public static MenuPermItem ReportSuppliersPriceList
		{
			get
			{
				// MustSeeAll requires both CAN_VIEW_STORE_REST and CAN_ACCESS_SUPPLIER.
				return new MenuBraratroLiteExcludedPermItem(new SuppliersPriceListReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemSuppliersPriceList),
					new List<Permission> {Permission.CAN_VIEW_STORE_REST, Permission.CAN_ACCESS_SUPPLIER}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem AlcoholDeclaration
		{
			get
			{
				// A placeholder with an empty caption, no action and an empty permission list. Its
				// single condition always returns false, so under MustSeeAll or MustSeeAny
				// CheckItemVisible rejects it. Only the Id set below identifies it.
				return new MenuPermItem(string.Empty, null, new List<Permission>(), MenuItemVisibleConditionFactory.CreateConditions(() => false))
				{
					Id = "AlcoholDeclaration"
				};
			}
		}

		public static MenuPermItem AlcoholDeclarationJournal
		{
			get
			{
				// Built the same way as AlcoholDeclaration and AlcoholReports, told apart only by
				// its Id.
				return new MenuPermItem(string.Empty, null, new List<Permission>(), MenuItemVisibleConditionFactory.CreateConditions(() => false))
				{
					Id = "AlcoholDeclarationJournal"
				};
			}
		}

		public static MenuPermSubGroupLabel ReportGroupCounteragents
		{
			get
			{
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelSubGroupReportCounteragents, Permission.CAN_ACCESS_PERSONNEL);
			}
		}

		public static MenuPermItem ReportUser
		{
			get
			{
				// MustSeeAll needs both CAN_ACCESS_PERSONNEL and CAN_READ_EMPLOYEES_PAYMENT;
				// ReportSalary below uses the same pair.
				return new MenuBraratroLiteExcludedPermItem(new UserReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportUser), new List<Permission> {Permission.CAN_ACCESS_PERSONNEL, Permission.CAN_READ_EMPLOYEES_PAYMENT}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem ReportSalary
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new SalaryReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportSalary), new List<Permission> {Permission.CAN_ACCESS_PERSONNEL, Permission.CAN_READ_EMPLOYEES_PAYMENT}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem ReportMedicalBooks
		{
			get
			{
				// Here the second required permission is CAN_ACCESS_MEDICAL_ANALYSIS.
				return new MenuBraratroLiteExcludedPermItem(new MedicalBooksReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReportMedicalBooks), new List<Permission>
				{
					Permission.CAN_ACCESS_PERSONNEL,
					Permission.CAN_ACCESS_MEDICAL_ANALYSIS
				}, MenuPermItem.ItemShowMode.MustSeeAll);
			}
		}

		public static MenuPermItem DocPayrollMenuItem
		{
			get
			{
				// The payroll tab is built without a caption argument.
				return new MenuBraratroLiteExcludedPermItem(new PayrollDocManagerTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_VIEW_EMPLOYEES_PAYROLL));
			}
		}

		public static MenuPermItem DeliveryReportsMenuItem
		{
			get
			{
				// The OLAP tab is built with the DELIVERIES report, false as the third argument
				// and a delivery icon index.
				var deliveryReportsMenuItem = new OLAPReportTab(Properties.CommonBackOfficeResources.DeliveryReports, OlapReports.DELIVERIES, false, (int)PredefinedImages.IcDelivery16);

				// All three conditions must report visible if the item runs under MustSeeAll, and
				// at least one under MustSeeAny; the show mode is the item's default.
				var conditions = new IMenuItemVisibleCondition[] { ItemVisibleIfChainOrRmsHasPos.Instance, Configuration.DeliverySettings.DeliveryMenuItemVisibleConditions.DeliveryItemsVisibleCondition,new BackOfficeLiteExcludedItemVisible() };
				// The permission is read from the DELIVERIES report definition, so the menu entry
				// and the report share one permission source.
				return new MenuPermItem(deliveryReportsMenuItem, conditions: conditions, permissions: EnumerableExtensions.AsSequence(OlapReports.DELIVERIES.Permission));
			}
		}

		public static MenuPermSubGroupLabel ReportGroupPurchases
		{
			get
			{
				// The only sub-group label here built from a caption alone; its gate in
				// ShowItemsByPermissions uses whatever Permission the label holds by default.
				return new MenuPermSubGroupLabel(Properties.CommonBackOfficeResources.NavigationPanelGroupPurchases);
			}
		}

		public static MenuPermItem PurchasingReportMenuItem
		{
			get
			{
				return new MenuPermItem(new PurchasingReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPurchasingReport),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_PURCHASES_REPORTS));
			}
		}

		public static MenuPermItem FoodcostWizard
		{
			get
			{
				// The foodcost wizard, price dynamics and what-if entries are TypedTabPage entries
				// without permissions, each with its own control type and image.
				return new MenuPermItem(new TypedTabPage<FoodcostWizardControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFoodcostWizard, (int)PredefinedImages.ShoppingCart));
			}
		}

		public static MenuPermItem FoodcostPriceDynamics
		{
			get
			{
				return new MenuPermItem(new TypedTabPage<FoodcostPriceDynamicsControl>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFoodcostPriceDynamics, (int)PredefinedImages.Suppliers));
			}
		}

		public static MenuPermItem FoodcostWhatIf
		{
			get
			{
				return new MenuPermItem(new TypedTabPage<FoodcostWhatIfAnalysisManager>(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFoodcostWhatIf, (int)PredefinedImages.IcPriceDynamicsMenu16));
			}
		}

		public static MenuPermItem PurchasesDeviationsReportMenuItem
		{
			get
			{
				// Shares CAN_VIEW_PURCHASES_REPORTS with PurchasingReportMenuItem.
				return new MenuPermItem(new PurchasesDeviationsReportTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemPurchasesDeviationsReport),
					EnumerableExtensions.AsSequence(Permission.CAN_VIEW_PURCHASES_REPORTS));
			}
		}

		public static MenuPermItem CookingPlan
		{
			get
			{
				// Web-link entries like this and ElectronicOrder open a page through
				// SafeBrowserOpener on click; the link type picks the page.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCookingPlan, () => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.CookingPlan), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_PRODUCTION));
			}
		}

		public static MenuPermItem ElectronicOrder
		{
			get
			{
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemElectronicOrder, () => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.OneOfficeBraratrowebMy), EnumerableExtensions.AsSequence(Permission.CAN_CREATE_EXTERNAL_ORDERS));
			}
		}

		public static MenuPermItem AlcoholReports
		{
			get
			{
				// The third placeholder of this kind: its false condition keeps it hidden and its
				// Id is its only distinguishing value.
				return new MenuPermItem(string.Empty, null, new List<Permission>(), MenuItemVisibleConditionFactory.CreateConditions(() => false))
				{
					Id = "AlcoholReports"
				};
			}
		}

		public static MenuPermSubGroupLabel BraratroWebReportsGroup
		{
			get
			{
				// Uses the same format string and product name as BraratroWebReports, so the label
				// and the entry show the same caption.
				return new MenuPermSubGroupLabel(string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemBraratroWebReports, FranchiseStrings.ProductBraratroWeb));
			}
		}

		public static MenuPermItem BraratroWebReports
		{
			get
			{
				// Two permissions, the sales reports permission and the store rest permission, are
				// passed without a show mode, so how they combine follows the item's default
				// ShowMode.
				return new MenuPermItem(string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemBraratroWebReports, FranchiseStrings.ProductBraratroWeb),
					() => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.Reports),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS, Permission.CAN_VIEW_STORE_REST));
			}
		}

		public static MenuPermItem DiscountCardList
		{
			get
			{
				// The discount card list has no permission or condition.
				return new MenuPermItem(new DiscountCardListTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemDiscountCardList));
			}
		}

		public static MenuPermItem ExchangeExportToStoreHouse
		{
			get
			{
				// The visibility condition is built with BDEHelper.IsBdeInstalled. No permissions
				// are given; the named argument conditions skips them.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExchangeExportToStoreHouse, OnExportToStoreHouse,
					conditions: EnumerableExtensions.AsSequence(new BraviNiaItemVisible(BDEHelper.IsBdeInstalled)));
			}
		}

		public static MenuPermItem ExchangeImportFromBraviNia
		{
			get
			{
				// Unlike the export entry, the import requires permissions as well:
				// CAN_IMPORT_MENU and CAN_IMPORT_SALES, combined by the default show mode.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExchangeImportFromBraviNia, OnImportFromBraviNia,
					EnumerableExtensions.AsSequence(Permission.CAN_IMPORT_MENU, Permission.CAN_IMPORT_SALES),
					EnumerableExtensions.AsSequence(new BraviNiaItemVisible(BDEHelper.IsBdeInstalled)));
			}
		}

		/// <summary>
		/// Typed as MenuItem while it builds a MenuBraratroLiteExcludedPermItem with a click
		/// handler.
		/// </summary>
		public static MenuItem CentralOfficeConnectionManagment
		{
			get
			{
				// A click opens the MasterServerConnection dialog through OnDataTransferManagment.
				// The entry shows only when CentralOfficeExchangeVisibleCondition passes.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemCentralOfficeConnectionManagment, OnDataTransferManagment,
					conditions: EnumerableExtensions.AsSequence(
						new CentralOfficeExchangeVisibleCondition()))
					{
						IsWinOfficeSettingsItem = true
					};
			}
		}

		public static MenuPermItem ExchangeManualDataTransfer
		{
			get
			{
				// Shares the CentralOfficeExchangeVisibleCondition gate with the connection entry,
				// so both appear or vanish together.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExchangeManualDataTransfer, OnManualDataTransfer,
					conditions: EnumerableExtensions.AsSequence(new CentralOfficeExchangeVisibleCondition())) { IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem ExchangeExportTo1C
		{
			get
			{
				// Uses the ExportTo1CTab alias, which points at the type in TelteBex.
				return new MenuPermItem(new ExportTo1CTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExchangeExportTo1C));
			}
		}

		public static MenuPermItem ExchangeImportFromPDS
		{
			get
			{
				// No permissions or conditions; the click opens the import dialog in
				// OnImportFromPDS.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemExchangeImportFromPDS, OnImportFromPDS);
			}
		}

		public static MenuPermItem UploadNomenclatureToScalesItem
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new UploadNomenclatureTab(Properties.CommonBackOfficeResources.UploadNomenclatureToScalesTabName));
			}
		}

		public static MenuPermItem ExternalCashRegisterItem
		{
			get
			{
				// The lambda is stored, not called here, so CompanySetup.IsEvotorOrFull is read
				// each time the conditions are checked rather than once when the item is built.
				return new MenuPermItem(new ExternalCashRegisterTab(Properties.CommonBackOfficeResources.ExternalCashRegisterTabName),
					conditions: MenuItemVisibleConditionFactory.CreateConditions(() => CompanySetup.IsEvotorOrFull))
				{
					Id = "ExternalCashRegister"
				};
			}
		}

		public static MenuPermItem ConnectToEDIItem
		{
			get
			{
				// The click opens KonturConnectionSettings;
				// KonturConnectionSettingsVisibleCondition decides whether the entry appears.
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemConnectToEDI,
					OnConnectToEdi, conditions: EnumerableExtensions.AsSequence(new KonturConnectionSettingsVisibleCondition()));
			}
		}
		public static MenuPermItem EdiSystems
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(new EdiSystemsTabPage(Properties.CommonBackOfficeResources.NavigationPanelMenuItemEdiSystems));
			}
		}

		public static MenuPermItem BraratroTransportSettings
		{
			get
			{
				// Caption is formatted with the product name FranchiseStrings.ProductBraratroLive;
				// the click opens the BraratroTransport web page.
				return new MenuPermItem(string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemBraratroTransportSettings, FranchiseStrings.ProductBraratroLive),
					() => SafeBrowserOpener.OpenBraratroWeb(BraratroWebLinkType.BraratroTransport), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_EXCHANGE));
			}
		}

		public static MenuPermItem AdministrationSystemSettings
		{
			get
			{
				// MustSeeAll with a single permission, plus the settings-access condition.
				// IsWinOfficeSettingsItem keeps it past the licensed-module rule.
				return new MenuBraratroLiteExcludedPermItem(new SystemSettingsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationSystemSettings),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION), MenuPermItem.ItemShowMode.MustSeeAll, EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition())) { IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem AdministrationDbMaintenance
		{
			get
			{
				// Both CAN_ACCESS_ADMINISTRATION and DB_ADMINISTRATOR are required under
				// MustSeeAll.
				return new MenuBraratroLiteExcludedPermItem(new DbMaintenanceTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationDbMaintenance), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION, Permission.DB_ADMINISTRATOR), MenuPermItem.ItemShowMode.MustSeeAll, EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition()));
			}
		}

		public static MenuPermItem AdministrationChangePassword
		{
			get
			{
				// No permissions, so any user who passes the license checks in CheckItemVisible
				// can open the change-password dialog.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationChangePassword, OnChangePasswordClick);
			}
		}

		public static MenuPermItem AdministrationSetupDevices
		{
			get
			{
				// The click runs OnSetupDevices, which detaches and re-creates card processing
				// around the dialog.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationSetupDevices, OnSetupDevices, EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION), EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition())) { IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem ReportTemplatesMenuItem
		{
			get
			{
				// The print template manager tab is built without a caption and needs
				// CAN_ACCESS_ADMINISTRATION.
				return new MenuBraratroLiteExcludedPermItem(new PrintTemplateManagerTab(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION)) { IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem AdministrationAppLanguage
		{
			get
			{
				// IsNotLicensed lets this item pass the expired-license check in CheckItemVisible,
				// so the language can still be changed after the license expires.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAppLanguage, OnChangeAppLanguage, EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION)) { IsWinOfficeSettingsItem = true, IsNotLicensed = true };
			}
		}

		public static MenuPermItem AdministrationSetupLicense
		{
			get
			{
				// Also marked IsNotLicensed, so license setup stays reachable once
				// LicenseExpirationObserver reports the license as expired.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationSetupLicense, OnSetupLicense, EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION)) { IsWinOfficeSettingsItem = true, IsNotLicensed = true };
			}
		}

		public static MenuPermItem AdministrationChangeUiTheme
		{
			get
			{
				return new MenuBraratroLiteExcludedPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAdministrationChangeUiTheme, () =>
				{
					// The using block disposes the look-and-feel form after the modal dialog
					// closes.
					using (var form = new LookAndFeelChangeForm())
						form.ShowDialog(MainFormInstance.MainForm);
				});
			}
		}

		public static MenuPermItem AdministrationPersonnelPermission
		{
			get
			{
				// Same tab type as PersonnelPermission, but MustSeeAll adds
				// CAN_ACCESS_ADMINISTRATION to CAN_VIEW_PERMISSIONS, and the entry is flagged as a
				// settings item.
				return new MenuPermItem(new PermissionGridTab(),
					new List<Permission>
					{
						Permission.CAN_ACCESS_ADMINISTRATION,
						Permission.CAN_VIEW_PERMISSIONS
					},
					EnumerableExtensions.AsSequence(new LimitUserSettingsAccessVisibileCondition()),
					MenuPermItem.ItemShowMode.MustSeeAll) { IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem Announcements
		{
			get
			{
				// Gated by CAN_EDIT_ANNOUNCEMENTS, passed by name.
				return new MenuPermItem(new AnnouncementsTab(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAnnouncements),
					permissions: EnumerableExtensions.AsSequence(Permission.CAN_EDIT_ANNOUNCEMENTS));
			}
		}

		public static MenuPermItem FranchiseSettings
		{
			get
			{
				// The tab caption is the resource format filled with
				// FranchiseStrings.ProductBraratroFranchise; FranchiseVisibleCondition and
				// CAN_ACCESS_EXCHANGE gate it.
				return new MenuBraratroLiteExcludedPermItem(new Franchise.FranchiseSettingsTab(string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemFranchiseSettings, FranchiseStrings.ProductBraratroFranchise)),
					permissions: EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_EXCHANGE),
					conditions: EnumerableExtensions.AsSequence(new FranchiseVisibleCondition()));
			}
		}

		public static MenuPermItem DeliveryUsers
		{
			get
			{
				// Two permissions, CAN_ACCESS_GUEST and CAN_EDIT_DELIVERY, combined by the default
				// show mode.
				return new MenuPermItem(BrdCustomersTabPage.CreateDeliveryUsersTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_GUEST, Permission.CAN_EDIT_DELIVERY));
			}
		}

		public static MenuPermItem DeliveryCities
		{
			get
			{
				return new MenuPermItem(new UI.BRDCustomers.Cities.CitiesTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryStreets
		{
			get
			{
				// Streets use their own DELIVERY_EDIT_STREET permission, while cities use
				// CAN_ACCESS_ADMINISTRATION.
				return new MenuPermItem(new StreetsTabPage(), EnumerableExtensions.AsSequence(Permission.DELIVERY_EDIT_STREET));
			}
		}

		public static MenuPermItem DeliverySettings
		{
			get
			{
				// Delivery settings are the only delivery entry flagged as a settings item.
				return new MenuPermItem(new DeliverySettingsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION)){IsWinOfficeSettingsItem = true };
			}
		}

		public static MenuPermItem DeliveryConformation
		{
			get
			{
				// The remaining delivery configuration tabs each require CAN_ACCESS_ADMINISTRATION
				// and pass no conditions.
				return new MenuPermItem(new DeliveryConfirmationSettingsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryRestrictions
		{
			get
			{
				return new MenuPermItem(new DeliveryRestrictionsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryNotice
		{
			get
			{
				return new MenuPermItem(new DeliverySmsSendingSettingsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryAppearanceSettings
		{
			get
			{
				return new MenuPermItem(new DeliveryAppearanceSettingsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryMarketing
		{
			get
			{
				return new MenuPermItem(new MarketingSourceTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliverySurvey
		{
			get
			{
				return new MenuPermItem(new SurveyItemsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryAutoAddition
		{
			get
			{
				return new MenuPermItem(new AutoAdditionSettingsTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem DeliveryLogisticsSettings
		{
			get
			{
				// The explicit type argument on AsSequence makes the sequence one of
				// IMenuItemVisibleCondition, the element type the constructor's conditions
				// parameter takes.
				return new MenuPermItem(new Configuration.DeliveryLogisticsSettings.LogisticsSettingsTabPage(),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION),
					Configuration.DeliverySettings.DeliveryMenuItemVisibleConditions.LogisticsItemsVisibleCondition.AsSequence<IMenuItemVisibleCondition>());
			}
		}

		public static MenuPermItem DeliveryHeatMap
		{
			get
			{
				// The heat map is gated by the sales reports permission rather than an
				// administration one.
				return new MenuPermItem(new DeliveryHeatMapTabPage(), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_SALES_REPORTS));
			}
		}

		public static MenuPermItem DeliveryTerminalWorkReport
		{
			get
			{
				// Both CAN_EDIT_DELIVERY and CAN_APPROVE_DELIVERY are passed, combined by the
				// default show mode, together with the terminal workload visibility condition.
				return new MenuPermItem(new TerminalWorkloadReportTabPage(), new List<Permission> { Permission.CAN_EDIT_DELIVERY, Permission.CAN_APPROVE_DELIVERY }, Configuration.DeliverySettings.DeliveryMenuItemVisibleConditions.TerminalWorkloadVisibleCondition.AsSequence<IMenuItemVisibleCondition>());
			}
		}

		public static MenuPermItem MidaRex1Settings
		{
			get
			{
				// The settings tab receives the shared braratroBizConnectionTab field as its
				// second argument, while the caption is formatted with
				// FranchiseStrings.ProductBraratroCard.
				return new MenuBraratroLiteExcludedPermItem(new MidaRex1SettingsTabPage(
					string.Format(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMidaRex1Settings, FranchiseStrings.ProductBraratroCard), braratroBizConnectionTab),
					EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem Help
		{
			get
			{
				// IsNotLicensed keeps Help available after license expiry.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemHelp, OnHelpClick) { IsNotLicensed = true };
			}
		}

		/// <summary>
		/// A single tab instance, created when the class is first used and passed to every
		/// MidaRex1Settings item. Each read of that property gives a new menu item but always
		/// this same connection tab.
		/// </summary>
		private static BraratroBizConnectionTab braratroBizConnectionTab = new BraratroBizConnectionTab(Properties.CommonBackOfficeResources.BraratroBizConnectionStatusTabName);

		/// <summary>
		/// The departments as external systems address them ("Legacy API" exchange).
		/// </summary>
		public static MenuPermItem ExternalHierarchyItem
		{
			get
			{
				// Gated by CAN_ACCESS_ADMINISTRATION only.
				return new MenuBraratroLiteExcludedPermItem(new ExternalHierarchyTab(Properties.CommonBackOfficeResources.ExternalHierachyTabName), EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem RmsToBraratroBizConnectionStatus
		{
			get
			{
				// Wraps the shared braratroBizConnectionTab itself as its page, so this status
				// entry and the MidaRex1Settings tab refer to one tab object.
				return new MenuBraratroLiteExcludedPermItem(braratroBizConnectionTab, EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_ADMINISTRATION));
			}
		}

		public static MenuPermItem About
		{
			get
			{
				// About is both a settings item and not licensed, so it passes both the
				// expired-license step and the licensed-module step in CheckItemVisible.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemAbout, OnShowAboutClick)
				{
					IsWinOfficeSettingsItem = true,
					IsNotLicensed = true
				};
			}
		}

		public static MenuPermItem ReleaseNotes
		{
			get
			{
				// The URL is read from ReleaseNotesManager inside the lambda, so it is taken at
				// click time.
				return new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemReleaseNotes, () => SafeBrowserOpener.SafeOpen(ReleaseNotesManager.ReleaseNotesUrl))
				{
					IsNotLicensed = true
				};
			}
		}

		/// <summary>
		/// A static field rather than a property: one item is created when the class is first used,
		/// and every read returns that same object. The documentation URL is still read at click
		/// time inside the lambda.
		/// </summary>
		public static MenuPermItem OnlineDocumentation = new MenuPermItem(Properties.CommonBackOfficeResources.NavigationPanelMenuItemOnlineDocumentation, () => SafeBrowserOpener.SafeOpen(LocalizationHelper.UrlToDocumentation)) { IsNotLicensed = true };

		public static MenuPermItem StartPage
		{
			get
			{
				// The start page tab passes no caption and no permissions.
				return new MenuPermItem(new StartPageTab()) { IsWinOfficeSettingsItem = true };
			}
		}

		/// <summary>
		/// Opens the master server connection dialog modally over the main form; the using block
		/// disposes it after it closes.
		/// </summary>
		private static void OnDataTransferManagment()
		{
			using (var form = new MasterServerConnection())
			{
				form.ShowDialog(MainFormInstance.MainForm);
			}
		}

		/// <summary>
		/// Starts the manual data transfer directly, without a dialog built here.
		/// </summary>
		public static void OnManualDataTransfer()
		{
			ManualDataTransfer.RunDataTransfer();
		}

		/// <summary>
		/// Same modal pattern as OnDataTransferManagment, for the Kontur connection settings.
		/// </summary>
		public static void OnConnectToEdi()
		{
			using (var form = new KonturConnectionSettings())
			{
				form.ShowDialog(MainFormInstance.MainForm);
			}
		}

		public static void OnExportToStoreHouse()
		{
			// The dialog is shown modally over the main form, and the call returns after the user
			// closes it.
			var exportToStoreHouseDialog = new ExportToStoreHouseDialog();
			exportToStoreHouseDialog.ShowDialog(MainFormInstance.MainForm);
		}

		public static void OnImportFromBraviNia()
		{
			// Same modal pattern as the export dialog above.
			var importFromBraviNiaDialog = new ImportFromBraviNiaDialog();
			importFromBraviNiaDialog.ShowDialog(MainFormInstance.MainForm);
		}

		public static void OnImportFromPDS()
		{
			// Same modal pattern for the PDS import dialog.
			var importFromPDSDialog = new ImportFromPDSDialog();
			importFromPDSDialog.ShowDialog(MainFormInstance.MainForm);
		}

		/// <summary>
		/// Card input is stopped while devices are configured and rebuilt afterwards from the
		/// configuration the dialog may have changed.
		/// </summary>
		public static void OnSetupDevices()
		{
			// Detaching first stops card and keyboard input from reaching processors while the
			// dialog edits their configuration.
			CardProcessor.INSTANCE.Detach();
			// The dialog gets the shared reader, keyboard, card reader and data terminal
			// configuration singletons, so changes made in it are visible to the rebuild below.
			var form = new InputConfiguration.InputConfiguration(ReaderDevicesConfig.Instance, KeyboardInputService.Instance)
			{
				Config = CardReaderConfig.Instance,
				DataTerminalConfig = DataTerminalDriverConfig.INSTANCE
			};
			// ShowDialog blocks until the form closes, so the rebuild runs only after
			// configuration is finished.
			form.ShowDialog(MainFormInstance.MainForm);
			// The key processor is re-created from the back-office processors and current configs
			// before Attach, so input resumes with the new settings rather than the old ones.
			CardProcessor.INSTANCE.CreateKeyProcessor(Loader.GetBackOfficeProcessors(), CardReaderConfig.Instance, ReaderDevicesConfig.Instance);
			CardProcessor.INSTANCE.Attach();
		}

		public static void OnChangePasswordClick()
		{
			// The change-password dialog is shown through PasswordHelper; this entry carries no
			// permission.
			PasswordHelper.ShowChangePasswordDialog();
		}

		public static void OnChangeAppLanguage()
		{
			// Shows the culture configuration form modally and disposes it afterwards.
			using (var form = new CultureConfigForm())
			{
				form.ShowDialog(MainFormInstance.MainForm);
			}
		}

		public static void OnSetupLicense()
		{
			// The registration info returned through the out parameter is not used here; the call
			// runs for the license setup it performs.
			BraratroBizRegistrationInfo registrationInfo;
			SetLicenseForm.SetupLicense(out registrationInfo);
		}

		private static void OnHelpClick()
		{
			// Help is shown through HelpHelper.
			HelpHelper.ShowHelp();
		}

		/// <summary>
		/// Метод-обработчик события при нажатии кнопки "О программе"
		/// </summary>
		private static void OnShowAboutClick()
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog(MainFormInstance.MainForm);
		}

		/// <summary>
		/// Applies visibility to the panel group that matches group, if the panel has one. With
		/// hideOnly false, the group and its items get exactly the visibility computed now. With
		/// hideOnly true, anything already hidden stays hidden and only visible parts may be
		/// hidden, which lets a recheck after a permission change remove entries without revealing
		/// any.
		/// </summary>
		public static void ShowGroup(MenuGroup group, bool hideOnly)
		{
			// Groups with no NavBarGroup in the panel are ignored without error.
			NavBarGroup navGroup = NavigationPanel.Instance.GetNavBarGroup(group);
			if (navGroup != null)
			{
				// The && short-circuits: when IsGroupVisible is false, ShowItemsByPermissions is
				// not called and the item flags inside keep their previous values, while the group
				// itself is hidden below.
				var isGroupVisible = IsGroupVisible(group) && ShowItemsByPermissions(group, hideOnly);

				var wasVisible = navGroup.Visible;
				// Example: hideOnly true and the group was hidden: (!true || false) is false, so
				// it stays hidden whatever isGroupVisible says. Hidden before and hideOnly false:
				// it becomes whatever isGroupVisible is.
				navGroup.Visible = (!hideOnly || wasVisible) && isGroupVisible;
				// After the assignment above, hideOnly with a previously hidden group must read
				// hidden. If the control still reports visible, the group is set hidden once more
				// and the exception names its caption.
				if (hideOnly && !wasVisible && navGroup.Visible)
				{
					navGroup.Visible = false;
					throw new BrarovoException(string.Format("The group '{0}' is still visible however it shouldn't be.", navGroup.Caption));
				}
				// The hint is set on every call while the group exists, whether or not it ended up
				// visible.
				navGroup.Hint = Properties.CommonBackOfficeResources.NavigationPanelFullHelperShowGroupHint;
			}
		}

		/// <summary>
		/// True only when both the permission check and the department-mode check accept the group.
		/// The permission check runs first and the mode check is skipped when it fails.
		/// </summary>
		public static bool IsGroupVisible(MenuGroup group)
		{
			return ShowGroupByPermission(group) && ShowGroupByDepartmentMode(group);
		}

		public static MenuPermItem ProductionOrder
		{
			get
			{
				// Four production and external-order permissions are passed by name without a show
				// mode, so whether one or all are needed follows the item's default ShowMode.
				return new MenuPermItem(new OrderTab(Properties.CommonBackOfficeResources.NavPanelMIProductionOrder),
										permissions: EnumerableExtensions.AsSequence(Permission.CAN_ACCESS_PRODUCTION_ORDERS_FROM,
																					 Permission.CAN_ACCESS_PRODUCTION_ORDERS_TO,
																					 Permission.CAN_CREATE_EXTERNAL_ORDERS,
																					 Permission.CAN_SEND_EXTERNAL_ORDERS)
										);
			}
		}

		/// <summary>
		/// A null group counts as visible, and a group with no items as hidden. A group that is not
		/// a MenuPermGroup is visible as long as it has items. A MenuPermGroup also needs its own
		/// condition and permission to pass, and then at least one MenuPermItem inside that passes
		/// CheckItemVisible.
		/// </summary>
		private static bool ShowGroupByPermission(MenuGroup group)
		{
			if (group == null)
			{
				return true;
			}

			if (group.Items == null || group.Items.Length == 0)
			{
				return false;
			}

			var menuPermGroup = group as MenuPermGroup;
			if (menuPermGroup == null)
			{
				return true;
			}

			// Either gate blocks the whole group: a condition that reports not visible, or a group
			// permission the current user is not allowed.
			if ((menuPermGroup.ItemVisibleCondition != null && !menuPermGroup.ItemVisibleCondition.IsVisible())
				|| (menuPermGroup.Permission != null && !menuPermGroup.Permission.IsAllowedForCurrentUser))
			{
				return false;
			}

			// Only MenuPermItem members are tested; a group whose items are all of other kinds,
			// such as labels or separators that are not MenuPermItems, ends up hidden here.
			return group.Items.OfType<MenuPermItem>().Any(CheckItemVisible);
		}

		/// <summary>
		/// Walks the group's items in order, sets each item's NavBarItem visibility, keeps each
		/// sub-group label visible only while some item in its section is visible, and returns
		/// whether any item was visible. A section runs from a label to the next label.
		/// </summary>
		private static bool ShowItemsByPermissions(MenuGroup group, bool hideOnly)
		{
			// A null group or a null item array yields false, which hides the group in ShowGroup.
			if (group == null || group.Items == null)
			{
				return false;
			}

			// No logged-in user means nothing can be shown: the method returns false before
			// touching any item flags.
			User currentUser = ServerSession.CurrentSession.GetCurrentUser();
			if (currentUser == null)
			{
				return false;
			}

			// Walk state: the current label and its panel item, whether anything in the current
			// section or the group is visible so far, and usersVisible, the current label's gate.
			// usersVisible starts true so items before the first label are gated only by their own
			// checks.
			MenuPermSubGroupLabel subLabel = null;
			NavBarItem navSubLabel = null;
			bool groupVisible = false;
			bool subLabelVisible = false;
			bool usersVisible = true;
			// Items that have no NavBarItem in the panel are skipped entirely. A label skipped
			// this way does not start a new section, so the items after it stay under the previous
			// label's gate.
			foreach (var itemNavItemObj in
				group.Items
					.Select(item => new { MenuItem = item, NavBarItem = NavigationPanel.Instance.GetNavBarItem(item) })
					.Where(item => item.NavBarItem != null))
			{
				BaseMenuItem item = itemNavItemObj.MenuItem;
				// Labels are not shown or hidden by their own test; they reset the section state
				// and are shown later only if an item under them turns out visible.
				if (item is MenuPermSubGroupLabel)
				{
					if (subLabel != null)
					{
						itemNavItemObj.NavBarItem.Visible = subLabelVisible;
					}
					subLabel = (MenuPermSubGroupLabel)item;
					navSubLabel = itemNavItemObj.NavBarItem;
					subLabelVisible = false;
					// The section gate: every label condition must pass, or there must be none,
					// and the user must hold the label's permission by HasPermission.
					// CheckPermission uses HasPermissionWhereResponsible instead.
					usersVisible = (subLabel.ItemVisibleConditions == null
						|| subLabel.ItemVisibleConditions.All(condition => condition.IsVisible()))
						&& currentUser.HasPermission(subLabel.Permission);
					continue;
				}
				// Non-MenuPermItem entries skip CheckItemVisible, but every entry still needs the
				// current section's gate.
				bool visible = (!(item is MenuPermItem) || CheckItemVisible((MenuPermItem)item)) && usersVisible;
				if (item is MenuMDItem && visible)
				{
					// item is MDItem and user has permission, but only show it if it should be visible for the current department mode
					visible = ((MenuMDItem)item).CheckModeVisible();
				}
				if (item is MenuSeparator)
				{
					// no need to make sub label visible if it only has a menu separator after it
					visible = false;
				}

				// Same hide-only rule as for the group in ShowGroup: with hideOnly set, an item
				// hidden before stays hidden, and the exception fires if the control still reports
				// it visible after being hidden again.
				var wasVisible = itemNavItemObj.NavBarItem.Visible;
				itemNavItemObj.NavBarItem.Visible = (!hideOnly || wasVisible) && visible;
				if (hideOnly && !wasVisible && itemNavItemObj.NavBarItem.Visible)
				{
					itemNavItemObj.NavBarItem.Visible = false;
					throw new BrarovoException(string.Format("The item '{0}' is still visible however it shouldn't be.", itemNavItemObj.NavBarItem.Caption));
				}

				// The item's contribution is cut to what the control now shows, so in hide-only
				// mode an item that stayed hidden does not make its label or group visible.
				visible = visible && itemNavItemObj.NavBarItem.Visible;
				subLabelVisible |= visible;
				groupVisible |= visible;
				// The current label's panel item is updated after every item in its section.
				// Example: label, then a hidden item, then a visible item: the label is set hidden
				// after the first item and visible after the second.
				if (subLabel != null)
				{
					navSubLabel.Visible = subLabelVisible;
				}
			}
			return groupVisible;
		}

		/// <summary>
		/// The group passes if at least one item is either not a MenuMDItem or a MenuMDItem whose
		/// CheckModeVisible accepts the current department mode. It fails only when every item is a
		/// MenuMDItem rejected by the mode. A null or empty group passes here and is decided by the
		/// permission check.
		/// </summary>
		private static bool ShowGroupByDepartmentMode(MenuGroup group)
		{
			if (group == null || group.Items == null || group.Items.Length == 0)
			{
				return true;
			}

			var groupVisible = false;
			foreach (BaseMenuItem item in group.Items)
			{
				// item without department support or we can show it
				groupVisible |= !(item is MenuMDItem) || ((MenuMDItem)item).CheckModeVisible();

				// Once one item qualifies the answer cannot change, so the loop stops early.
				if (groupVisible)
				{
					break;
				}
			}
			return groupVisible;
		}

		/// <summary>
		/// The shared per-item rule, checked in order: license expiry, licensed module,
		/// permissions, then conditions. The first failing step returns false; an item that passes
		/// all of them is visible.
		/// </summary>
		public static bool CheckItemVisible(MenuPermItem item)
		{
			if (item == null)
			{
				// A null item is rejected with an explicit NullReferenceException that carries a
				// message.
				throw new NullReferenceException("MenuPermItem is null");
			}

			// Once the license has expired, only items flagged IsNotLicensed, such as Help, About,
			// ReleaseNotes, AppLanguage and SetupLicense, get past this step.
			if (!item.IsNotLicensed && LicenseExpirationObserver.IsLicenseExpired)
			{
				return false;
			}

			// When the license service reports the module with this id and the startup parameters
			// do not grant full access, only items flagged IsWinOfficeSettingsItem continue to the
			// permission step.
			if (LicenseServiceInstance.Instance.IsModulePresent(21083702)
				&& !item.IsWinOfficeSettingsItem && !StartupParams.Instance.IsFullAccess)
			{
				return false;
			}

			// A null permission list skips the permission step, which is how entries like
			// PriceListMenuReport rely on conditions alone.
			if (item.PermissionList != null && !CheckPermission(item))
			{
				return false;
			}

			// One ShowMode governs both the permission list and the condition list. Under
			// MustSeeAll every condition must pass, and an empty list passes. Under MustSeeAny an
			// empty list falls through to true, and otherwise one passing condition is enough.
			if (item.ConditionsList != null)
			{
				if (item.ShowMode == MenuPermItem.ItemShowMode.MustSeeAll)
				{
					return item.ConditionsList.All(cond => cond.IsVisible());
				}
				// Any other ShowMode value skips the condition check and the item is visible.
				if (item.ShowMode == MenuPermItem.ItemShowMode.MustSeeAny)
				{
					if (!item.ConditionsList.IsEmpty())
					{
						return item.ConditionsList.Any(cond => cond.IsVisible());
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Checks the item's permissions for the current user with HasPermissionWhereResponsible.
		/// Example: PersonnelPenalty with MustSeeAny and a user holding only
		/// CAN_ACCESS_BONUSES_AND_PENALTIES gives true; under MustSeeAll, as for ReportSalary, a
		/// user missing CAN_READ_EMPLOYEES_PAYMENT gets false.
		/// </summary>
		private static bool CheckPermission(MenuPermItem item)
		{
			var user = ServerSession.CurrentSession.GetCurrentUser();
			// A null list passes; from CheckItemVisible this branch is not reached, because that
			// caller tests the list for null first.
			if (item.PermissionList == null)
			{
				return true;
			}

			if (item.ShowMode == MenuPermItem.ItemShowMode.MustSeeAny)
			{
				// An empty permission list passes under MustSeeAny, and All over an empty list
				// also passes under MustSeeAll, so the placeholder items with empty lists are
				// hidden by their conditions, not here.
				return item.PermissionList.IsEmpty() || item.PermissionList.Any(permission => user.HasPermissionWhereResponsible(permission));
			}

			// A ShowMode that is neither MustSeeAny nor MustSeeAll returns false, hiding the item
			// whenever it has a permission list.
			return item.ShowMode == MenuPermItem.ItemShowMode.MustSeeAll && item.PermissionList.All(permission => user.HasPermissionWhereResponsible(permission));
		}

		/// <summary>
		/// Finds the front program's executable through the installer's component registry, then
		/// focuses a running copy or starts one.
		/// </summary>
		private static void OnFrontNetClick()
		{
			try
			{
				// The component is cast to IExecutableProductComponent to reach its executable
				// path; a failing cast or lookup throws and lands in the catch below.
				string path = ((IExecutableProductComponent)InstallerHelper.GetRmsComponent(RmsComponentId.Front)).ExecutableFilePath;
				// The path is split into folder and file name because FrontOrRunProgram matches
				// running processes by file name and joins both parts only to start a new process.
				FrontOrRunProgram(Path.GetDirectoryName(path), Path.GetFileName(path));
			}
			catch (Exception)
			{
				// Any failure, from the lookup, the cast or starting the process, ends in one info
				// message over the main form; the exception details are not shown or logged here.
				GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Properties.CommonBackOfficeResources.NavigationPanelFullHelperProgExecutionError);
			}
		}

		/// <summary>
		/// Marked Obsolete with error set to false, so callers compile with a warning only. Scans
		/// running processes for one whose main module path ends with file and switches to its
		/// window; if none matches, it starts dir combined with file. Both OnFrontNetClick and
		/// OnDjClick use it.
		/// </summary>
		[Obsolete("Этот метод нужно поскорее вырвать с корнем из кода. Для работы с компонентами продукта нужно использовать InstallHelper и возможности интерфейса IExecutableProductComponent.", false)]
		private static void FrontOrRunProgram(string dir, string file)
		{
			foreach (Process process in Process.GetProcesses())
			{
				// Processes without a main window title are skipped, so a running copy that has no
				// titled main window does not count and a new copy is started.
				if (process.MainWindowTitle.Length == 0)
				{
					continue;
				}
				string moduleFileName;
				// MainModule can throw for processes this one cannot inspect, such as those of
				// another user or bitness (Win32Exception), or ones that have exited
				// (InvalidOperationException); such processes are skipped.
				try
				{
					moduleFileName = process.MainModule.FileName;
				}
				catch (Win32Exception)
				{
					continue;
				}
				catch (InvalidOperationException)
				{
					continue;
				}
				// The match is case-insensitive and on the end of the full module path. Example:
				// file "Front.exe" matches "C:\App\front.exe" in any folder, and also any path
				// whose name ends with those characters.
				if (moduleFileName.ToLowerInvariant().EndsWith(file.ToLowerInvariant()))
				{
					// Only the first matching process is focused, and the method returns without
					// starting anything.
					SwitchToThisWindow(process.MainWindowHandle, true);
					return;
				}
			}
			// Reached only when no titled process matched; the path is rebuilt from the parts
			// split by the caller.
			Process.Start(Path.Combine(dir, file));
		}

		private static void OnDjClick()
		{
			try
			{
				// Same flow as the Front launch. The path comes from BraratroDJVisibleCondition,
				// the same type whose condition decides whether the item is shown.
				string path = BraratroDJVisibleCondition.ExecutablePath;
				FrontOrRunProgram(Path.GetDirectoryName(path), Path.GetFileName(path));
			}
			catch (Exception)
			{
				// Same info message as the Front launch, shown for any exception, including an
				// empty or invalid path from BraratroDJVisibleCondition.
				GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Properties.CommonBackOfficeResources.NavigationPanelFullHelperProgExecutionError);
			}
		}
	}
}
