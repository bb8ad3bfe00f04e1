/*
 * Builds the static layout of the back-office navigation panel for this chain edition as a fixed
 * array of menu groups. Each group has a localized title, an optional required Permission, an
 * ordered list of menu items and a string key such as "Retail" or "Finances". Most items are
 * static members of NavigationPanelFullHelper; chain-specific entries such as corporation control,
 * consolidated order and report templates come from ChainNavigationPanelFullHelper. Items are
 * grouped inside a group by MenuPermSubGroupLabel headings or broken up by MenuSeparator entries.
 * Some labels carry their own Permission, a RegionalFeatureVisibleCondition (EGAIS, MERCURY), or
 * both.
 */
using System.Drawing;
using Brarovo.Data;
using Brarovo.DiscountSystem;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.BackApi.Core;
using Brarovo.Data.RboReports;
using Brarovo.Data.RboReports.Reports.HeatMap;
using Brarovo.Data.RboReports.Reports.Olap;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using Resources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Editions
{
	/// <summary>
	/// Holds no state; its only member is the static GetMenuGroups factory.
	/// </summary>
	internal class ChainTSNavigationPanel
	{
		/// <summary>
		/// Returns 16 groups in a fixed order, which is the order they appear in the panel:
		/// Favourites, Corporation, Retail, GoodsAndStores, PriceList, Production, Staff, Finances,
		/// Counteragents, Reports, DiscountSystem, DataExchange, Administration, Journals, Delivery
		/// and MidaRex1. Six groups use the constructor without a Permission argument: Favourites,
		/// Corporation, Administration, Journals, Delivery and MidaRex1. Only Favourites sets an
		/// Icon. Some helper members are listed in more than one group. For example,
		/// ReportPeriodSales appears under Retail, GoodsAndStores and Reports, and
		/// CorporationSynchroMonitor appears under both Corporation and Journals. Removing such an
		/// entry from one group leaves the others unchanged.
		/// </summary>
		internal static MenuPermGroup[] GetMenuGroups()
		{
			// Builds a new array on every call, and the discount group's MenuPermItem wraps a
			// DiscountSystemControlTab created right here, so each call also produces a new tab
			// object. Item order inside each BaseMenuItem[] is the display order. A
			// MenuPermSubGroupLabel heads the items that follow it, up to the next label or
			// separator. That is why, for example, the Mercury label sits directly above
			// OpenMercuryXC at the end of GoodsAndStores. When inserting an item, put it after the
			// label it belongs under. Some arrays keep a trailing comma after their last element,
			// which C# array initializers accept.
			return new[]
			{
				new MenuPermGroup(
					CommonBackOfficeResources.MenuGroupFavourites,
					new BaseMenuItem[] {NavigationPanelFullHelper.FastAccessPage},
					"Favourites") {Icon = CommonBackOfficeResources.fav_menu_group_icon},

				new MenuPermGroup(
					ChainBackOfficeResources.NavigationPanelGroupCorporation,
					new BaseMenuItem[]
					{
						ChainNavigationPanelFullHelper.CorporationChangeChainMode,
						ChainNavigationPanelFullHelper.CorporationControl,
						ChainNavigationPanelFullHelper.CorporationClosePeriodReport,
						ChainNavigationPanelFullHelper.CorporationSynchroMonitor,
						ChainNavigationPanelFullHelper.CorporationConceptions
					},
					"Corporation"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupRetailSales,
					Permission.CAN_ACCESS_SALES,
					new BaseMenuItem[]
					{
						// Продажи
						ChainNavigationPanelFullHelper.CashSessions,
						new MenuSeparator(),
						NavigationPanelFullHelper.PayInOut,
						NavigationPanelFullHelper.PaymentTypes,
						NavigationPanelFullHelper.OrderType,
						NavigationPanelFullHelper.DeletionReasons,
						NavigationPanelFullHelper.SalesForecast,
						NavigationPanelFullHelper.ServiceFeeDiscount,
						NavigationPanelFullHelper.LocalTaxes,
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupRetailSalesReport, Permission.CAN_ACCESS_SALES_REPORTS),
						NavigationPanelFullHelper.ReportPeriodSales,
						NavigationPanelFullHelper.ReportReservesMenuItem,
						NavigationPanelFullHelper.ReportSalesOlap,
						NavigationPanelFullHelper.ReportCheque,
						NavigationPanelFullHelper.FinancesAbcXyzAnalysis,
						NavigationPanelFullHelper.FoodcostAbcXyzAnalysis
					},
					"Retail"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupGoodsAndStore,
					Permission.CAN_ACCESS_INVENTORY,
					new BaseMenuItem[]
					{
						#region -- Номенклатура --

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupNomenclature, Permission.CAN_VIEW_NOMENCLATURE),
						NavigationPanelFullHelper.NomenclatureGoods,
						NavigationPanelFullHelper.NomenclatureDish,
						NavigationPanelFullHelper.NomenclaturePrepared,
						NavigationPanelFullHelper.NomenclatureModifier,
						NavigationPanelFullHelper.Nomenclature,
						NavigationPanelFullHelper.NomenclatureOuter,
						NavigationPanelFullHelper.OuterEconomicActivityNomenclature,
						NavigationPanelFullHelper.AllergenGroups,
						NavigationPanelFullHelper.SourceNatures,
						NavigationPanelFullHelper.MeasureUnits,
						NavigationPanelFullHelper.AccountingCategory,
						NavigationPanelFullHelper.TaxCategory,
						NavigationPanelFullHelper.SuppliersMenuItem,
						NavigationPanelFullHelper.ProductScales,
						NavigationPanelFullHelper.ModifierSchemas,
						NavigationPanelFullHelper.ProductItemCategoryManager,
						NavigationPanelFullHelper.ProductTags,
						// Цены
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelMenuItemIndependentPriceList, Permission.CAN_VIEW_INDEPENDENT_PRICE_LIST),
						NavigationPanelFullHelper.IndependentPriceList,

						#endregion -- Номенклатура --

						#region -- Документы --

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupDocuments),
						NavigationPanelFullHelper.DocInvoiceMenuItem,
						NavigationPanelFullHelper.DocReturnedInvoiceMenuItem,
						NavigationPanelFullHelper.DocIncomingReturnedInvoiceMenuItem,
						NavigationPanelFullHelper.DocInventoryMenuItem,
						NavigationPanelFullHelper.MobileInventory,
						NavigationPanelFullHelper.DocWriteOffMenuItem,
						NavigationPanelFullHelper.DocInternalInvoicesMenuItem,
						NavigationPanelFullHelper.DocProductionMenuItem,
						NavigationPanelFullHelper.DocTransformationMenuItem,
						NavigationPanelFullHelper.DocumentDisassembleMenuItem,
						NavigationPanelFullHelper.DocSalesMenuItem,

						#endregion -- Документы --

						#region -- ЕГАИС --

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupEgais, new RegionalFeatureVisibleCondition(RegionalFeatureId.EGAIS, show: true)),
						NavigationPanelFullHelper.EgaisDocumentsMenuItem,
						NavigationPanelFullHelper.EgaisBalanceReportMenuItem,
						NavigationPanelFullHelper.EgaisUtmReferenceMenuItem,
						NavigationPanelFullHelper.EgaisOrganizationReferenceMenuItem,
						NavigationPanelFullHelper.EgaisUnsealReportMenuItem,
						NavigationPanelFullHelper.EgaisProductReferenceMenuItem,

						#endregion -- ЕГАИС --

						#region -- Отчеты --

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupGoodsAndStoreReport, Permission.CAN_VIEW_STORE_REST),
						NavigationPanelFullHelper.ReportStoreBalance,
						NavigationPanelFullHelper.ReportGoodsMove,
						NavigationPanelFullHelper.ReportGoodMove,
						NavigationPanelFullHelper.ReportPeriodSales,
						NavigationPanelFullHelper.ReportTorg29,
						NavigationPanelFullHelper.ReportCertificate,
						NavigationPanelFullHelper.ReportIngridientEntry,
						NavigationPanelFullHelper.ReportSuppliersPriceList,
						NavigationPanelFullHelper.ReportCustomize,
						NavigationPanelFullHelper.ProductStockReportsMenuItem,
						// Меркурий
						new MenuPermSubGroupLabel("Меркурий", new RegionalFeatureVisibleCondition(RegionalFeatureId.MERCURY, show: true).AsSequence(), Permission.CAN_ACCESS_MERCURY),
						NavigationPanelFullHelper.OpenMercuryXC

						#endregion -- Отчеты --
					},
					"GoodsAndStores"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupPriceList,
					Permission.CAN_ACCESS_MENU_ORDERS,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.PriceListMenuChanges,
						NavigationPanelFullHelper.MenuTemplates,
						NavigationPanelFullHelper.PriceListMenuReport,
						NavigationPanelFullHelper.PriceListPriceCategories,
						NavigationPanelFullHelper.PriceListFastMenuEditor,
						NavigationPanelFullHelper.ConsolidatedPriceList,
						NavigationPanelFullHelper.Schedules
					},
					"PriceList"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupProduction,
					Permission.CAN_ACCESS_PRODUCTION,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.ProductionOrder,
						NavigationPanelFullHelper.ElectronicOrder,
						NavigationPanelFullHelper.CookingPlan,
						ChainNavigationPanelFullHelper.ConsolidatedOrder,
						ChainNavigationPanelFullHelper.ProductionOrderBlank,
						NavigationPanelFullHelper.PreparedRegister,
						NavigationPanelFullHelper.DocInternalInvoicesMenuItem,
						NavigationPanelFullHelper.DocProductionMenuItem,
						NavigationPanelFullHelper.DocTransformationMenuItem,
						NavigationPanelFullHelper.DocSalesMenuItem,
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupGoodsAndStoreReport),
						NavigationPanelFullHelper.PurchasingReportMenuItem,
						NavigationPanelFullHelper.PurchasesDeviationsReportMenuItem,
					},
					"Production"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupPersonnel,
					Permission.CAN_ACCESS_PERSONNEL,
					new BaseMenuItem[]
					{
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelDirectory),
						NavigationPanelFullHelper.PersonnelEmployees,
						NavigationPanelFullHelper.PersonnelRoles,
						NavigationPanelFullHelper.PersonnelSessionTimetable,
						NavigationPanelFullHelper.PersonnelAttendanceType,
						NavigationPanelFullHelper.PersonnelPenaltyType,
						NavigationPanelFullHelper.PersonnelBonusType,
						NavigationPanelFullHelper.PersonnelMedicalBooks,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelJournal, Permission.CAN_VIEW_EMPLOYEES_JOURNAL),
						NavigationPanelFullHelper.PersonnelSchedule,
						NavigationPanelFullHelper.PlanningSchedule,
						NavigationPanelFullHelper.SetSessionsToEmployee,
						NavigationPanelFullHelper.PersonnelAttendance,
						NavigationPanelFullHelper.PersonnelPenalty,
						NavigationPanelFullHelper.PersonnelBonus,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelReports),
						NavigationPanelFullHelper.ReportUser,
						NavigationPanelFullHelper.ReportSalary,
						NavigationPanelFullHelper.DocPayrollMenuItem,
						NavigationPanelFullHelper.ReportMedicalBooks,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelPreference),
						NavigationPanelFullHelper.PersonnelPermission,
						NavigationPanelFullHelper.PersonnelMotivationPrograms
					},
					"Staff"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupFinances,
					Permission.CAN_ACCESS_FINANCES,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.FinancesChartOfAccounts,
						NavigationPanelFullHelper.FinancesCashBook,
						NavigationPanelFullHelper.DocInServiceMenuItem,
						NavigationPanelFullHelper.DocOutServiceMenuItem,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupNomenclature),
						NavigationPanelFullHelper.FinancesCashFlowCategories,
						NavigationPanelFullHelper.ServiceGoods,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelMenuItemPayments),
						NavigationPanelFullHelper.FinancesUnpaidInvoices,
						NavigationPanelFullHelper.FinancesUnpaidOutgoingDocuments,
						NavigationPanelFullHelper.FinancesLoadBankStatements,
						NavigationPanelFullHelper.FinancesExportBankStatements,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelMenuItemPlanning),
						NavigationPanelFullHelper.BudgetFlow,
						NavigationPanelFullHelper.FinancesPaymentsManager,
						NavigationPanelFullHelper.FinancesPaymentSchedule,
						NavigationPanelFullHelper.SalesForecast,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelGroupReports),
						NavigationPanelFullHelper.ReportPandL,
						NavigationPanelFullHelper.ReportBalanceSheet,
						NavigationPanelFullHelper.FinancesCashFlowReport,
						NavigationPanelFullHelper.ReportTransactionsOlap,
						NavigationPanelFullHelper.FinancesConsolidatedCashBook,

						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupCurrencies, Permission.CAN_EDIT_CONFIGURATION),
						NavigationPanelFullHelper.Currencies,
						NavigationPanelFullHelper.CurrencyRates
					},
					"Finances"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupCountaragents,
					Permission.CAN_ACCESS_COUNTERAGENTS,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.SuppliersSubGroup,
						NavigationPanelFullHelper.SuppliersMenuItem,
						NavigationPanelFullHelper.CounteragentSuppliersSummaryReport,
						new MenuSeparator(),
						NavigationPanelFullHelper.GuestsSubGroup,
						NavigationPanelFullHelper.GuestsMenuItem,
						NavigationPanelFullHelper.BRDGuestsMenuItem,
						NavigationPanelFullHelper.CounteragentGuestsSummaryReport,
						new MenuSeparator(),
						NavigationPanelFullHelper.PersEmployeesSubGroup,
						NavigationPanelFullHelper.PersonnelEmployees,
						NavigationPanelFullHelper.CounteragentPersonnelSummaryReport
					},
					"Counteragents"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupReports,
					Permission.CAN_ACCESS_REPORTS,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.BraratroWebReportsGroup,
						NavigationPanelFullHelper.BraratroWebReports,
						NavigationPanelFullHelper.ReportGroupFinances,
						NavigationPanelFullHelper.ReportBalanceSheet,
						NavigationPanelFullHelper.FinancesCashFlowReport,
						NavigationPanelFullHelper.ReportPandL,
						NavigationPanelFullHelper.BudgetFlow,
						NavigationPanelFullHelper.ReportTransactionsOlap,
						NavigationPanelFullHelper.ReportGroupStores,
						NavigationPanelFullHelper.ReportStoreBalance,
						NavigationPanelFullHelper.ReportGoodsMove,
						NavigationPanelFullHelper.ReportGoodMove,
						NavigationPanelFullHelper.ReportCostPrice,
						NavigationPanelFullHelper.ReportTorg29,
						NavigationPanelFullHelper.ReportCertificate,
						NavigationPanelFullHelper.ReportIngridientEntry,
						NavigationPanelFullHelper.ReportCustomize,
						NavigationPanelFullHelper.ProductStockReportsMenuItem,
						NavigationPanelFullHelper.AlcoholReports,
						NavigationPanelFullHelper.ReportGroupPurchases,
						NavigationPanelFullHelper.ReportSuppliersPriceList,
						NavigationPanelFullHelper.PurchasingReportMenuItem,
						NavigationPanelFullHelper.PurchasesDeviationsReportMenuItem,
						NavigationPanelFullHelper.ReportGroupSales,
						NavigationPanelFullHelper.ReportPeriodSales,
						NavigationPanelFullHelper.ReportNotSoldItems,
						NavigationPanelFullHelper.ReportReservesMenuItem,
						NavigationPanelFullHelper.ReportSalesOlap,
						NavigationPanelFullHelper.ReportCheque,
						NavigationPanelFullHelper.AlcoholDeclaration,
						NavigationPanelFullHelper.AlcoholDeclarationJournal,
						NavigationPanelFullHelper.ReportGroupFoodcost,
						NavigationPanelFullHelper.FoodcostWizard,
						NavigationPanelFullHelper.FoodcostPriceDynamics,
						NavigationPanelFullHelper.FoodcostWhatIf,
						NavigationPanelFullHelper.FinancesAbcXyzAnalysis,
						NavigationPanelFullHelper.FoodcostAbcXyzAnalysis,
						NavigationPanelFullHelper.ReportGroupCounteragents,
						NavigationPanelFullHelper.ReportUser,
						NavigationPanelFullHelper.ReportSalary,
						NavigationPanelFullHelper.CounteragentPersonnelSummaryReport,
						NavigationPanelFullHelper.CounteragentSuppliersSummaryReport,
						NavigationPanelFullHelper.CounteragentGuestsSummaryReport,
						new MenuPermSubGroupLabel(CommonBackOfficeResources.Delivery, OlapReports.DELIVERIES.Permission),
						NavigationPanelFullHelper.DeliveryReportsMenuItem
					},
					"Reports"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupDiscountSystem,
					Permission.CAN_USE_DISCOUNT_SYSTEM,
					new BaseMenuItem[]
						{
							NavigationPanelFullHelper.DiscountCardList,
							new MenuPermItem(new DiscountSystemControlTab(Resources.RMSDiscountSystemAdapterMenuItemDiscounts))
						},
					"DiscountSystem"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupExchange,
					Permission.CAN_ACCESS_EXCHANGE,
					new BaseMenuItem[]
					{
						new MenuPermSubGroupLabel(CommonBackOfficeResources.UCS),
						NavigationPanelFullHelper.ExchangeImportFromBraviNia,
						NavigationPanelFullHelper.ExchangeImportFromPDS,

						new MenuPermSubGroupLabel(CommonBackOfficeResources._1C),
						NavigationPanelFullHelper.ExchangeExportTo1C,

						new MenuPermSubGroupLabel("Legacy API"),
						NavigationPanelFullHelper.ExternalHierarchyItem,
						NavigationPanelFullHelper.RmsToBraratroBizConnectionStatus,

						new MenuPermSubGroupLabel("Talrodex DocFlow"),
						NavigationPanelFullHelper.ConnectToEDIItem,
						NavigationPanelFullHelper.EdiSystems,

                        new MenuPermSubGroupLabel("Talrodex Franchise"),
						NavigationPanelFullHelper.FranchiseSettings,
						
						new MenuPermSubGroupLabel("Talrodex Live"),
						NavigationPanelFullHelper.BraratroTransportSettings,
					},
					"DataExchange"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupAdministration,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.AdministrationSystemSettings,
						ChainNavigationPanelFullHelper.DbMaitenance,
						NavigationPanelFullHelper.AdministrationChangePassword,
						NavigationPanelFullHelper.AdministrationSetupDevices,
						NavigationPanelFullHelper.AdministrationPersonnelPermission,
						ChainNavigationPanelFullHelper.ReportTemplates,
						NavigationPanelFullHelper.AdministrationAppLanguage,
						NavigationPanelFullHelper.AdministrationSetupLicense,
						NavigationPanelFullHelper.AdministrationChangeUiTheme, 
						NavigationPanelFullHelper.Announcements
					},
					"Administration"),

				new MenuPermGroup(
					ChainBackOfficeResources.NavigationPanelGroupJournal,
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.TransactionsJournal,
						ChainNavigationPanelFullHelper.CorporationSynchroMonitor
					},
					"Journals"),

				new MenuPermGroup(
					CommonBackOfficeResources.NavigationPanelGroupDelivery,
					new BaseMenuItem[]
					{
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupNomenclature),
						NavigationPanelFullHelper.DeliveryUsers,
						NavigationPanelFullHelper.DeliveryCities,
						NavigationPanelFullHelper.DeliveryStreets,
						new MenuPermSubGroupLabel(CommonBackOfficeResources.DeliverySettings, Permission.CAN_ACCESS_ADMINISTRATION),
						NavigationPanelFullHelper.DeliveryConformation,
						NavigationPanelFullHelper.DeliveryRestrictions,
						NavigationPanelFullHelper.DeliveryNotice,
						NavigationPanelFullHelper.DeliveryMarketing,
						NavigationPanelFullHelper.DeliverySurvey,
						NavigationPanelFullHelper.DeliveryAutoAddition,
						new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupDeliveryReports, OlapReports.DELIVERIES.Permission),
						NavigationPanelFullHelper.DeliveryReportsMenuItem,
						NavigationPanelFullHelper.DeliveryHeatMap
					},
					"Delivery"),

				new MenuPermGroup(
					"Talrodex Loyalty",
					new BaseMenuItem[]
					{
						NavigationPanelFullHelper.MidaRex1Settings,
					},
					"MidaRex1"),
			};
		}
	}
}
