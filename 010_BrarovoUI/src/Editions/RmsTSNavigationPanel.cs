/*
 * Builds the full navigation-panel layout for the edition as an array of fourteen MenuPermGroup
 * objects, one per panel section. Each group takes a localized or literal title, then optional
 * visibility conditions, an optional Permission, its items, and a distinct string key (for example
 * "Retail" or "Finances"). Most items are taken from the static NavigationPanelFullHelper and
 * RmsNavigationPanelFullHelper members, so the same item object can appear in several groups. For
 * example, ReportPeriodSales appears in the retail, goods-and-store and reports groups. Subgroup
 * labels sit inline among the items and carry their own permission or regional-feature condition.
 */
using System.Collections.Generic;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.DiscountSystem;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.MenuItemsVisibleConditions;
using Brarovo.UI.Common.Modules.Sales.Manager;
using Brarovo.UI.Plugins.DispatcherManager;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Has no state and only one static member, which RmsTSEdition.GetMenuGroups calls.
    /// </summary>
    internal class RmsTSNavigationPanel
    {
        /// <summary>
        /// Returns a newly allocated array on every call. Items built inline here, such as
        /// separators, subgroup labels and the discount-system tab, are also new each time, while
        /// the helper items are shared between calls. The group constructors come in several
        /// overloads. Favourites and Administration pass neither a condition nor a permission.
        /// Production, Finances and Delivery pass a BackOfficeLiteExcludedItemVisible condition,
        /// and only Production and Finances pair it with a permission. The last group is gated only
        /// by MidaRex1VisibleCondition. Some labels, such as "Меркурий" and the product-named
        /// exchange subgroups, are string literals rather than resource lookups, so they do not
        /// change with the culture chosen in SetLocalizationInfo.
        /// </summary>
        internal static MenuPermGroup[] GetMenuGroups()
        {
            // The groups appear in the array in exactly this source order, and the items within
            // each group keep their written order. Moving an entry changes its position in the
            // returned data.
            return new[]
            {
				// Часто используемое
                new MenuPermGroup(CommonBackOfficeResources.MenuGroupFavourites,
                    new[]
                    {
                        NavigationPanelFullHelper.FastAccessPage,
                    },
                    "Favourites"
                )
                {
                    // Set through an object initializer after construction. Favourites is the only
                    // group given an explicit icon here, and the other groups leave Icon at
                    // whatever the MenuPermGroup constructors assign.
                    Icon = CommonBackOfficeResources.fav_menu_group_icon
                },

                // Сбыт и продажи
				new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupRetailSales,
				    Permission.CAN_ACCESS_SALES,
				    new BaseMenuItem[]
				    {
				        NavigationPanelFullHelper.CashControl,
				        NavigationPanelFullHelper.PayInOut,
				        NavigationPanelFullHelper.PaymentTypes,
				        NavigationPanelFullHelper.OrderType,
				        NavigationPanelFullHelper.DeletionReasons,
				        NavigationPanelFullHelper.Conceptions,
				        RmsNavigationPanelFullHelper.LiveVideo,
				        NavigationPanelFullHelper.TransactionsJournal,
				        NavigationPanelFullHelper.FrontOffice,
				        NavigationPanelFullHelper.ServiceFeeDiscount,
				        NavigationPanelFullHelper.LocalTaxes,
				        NavigationPanelFullHelper.SalesForecast,
				        NavigationPanelFullHelper.BraratroDj,
				        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupRetailSalesReport, Permission.CAN_ACCESS_SALES_REPORTS),
				        NavigationPanelFullHelper.ReportPeriodSales,
				        NavigationPanelFullHelper.ReportReservesMenuItem,
				        NavigationPanelFullHelper.ReportSalesOlap,
				        NavigationPanelFullHelper.ReportCheque,
				        NavigationPanelFullHelper.FinancesAbcXyzAnalysis,
				        NavigationPanelFullHelper.FoodcostAbcXyzAnalysis,
				        NavigationPanelFullHelper.VatInvoicesReport,
                    },
				    "Retail"
				),

                // Товары и склад
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupGoodsAndStore,
                    Permission.CAN_ACCESS_INVENTORY,
                    new BaseMenuItem[]
                    {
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
                        NavigationPanelFullHelper.ProductScales,
                        NavigationPanelFullHelper.ModifierSchemas,
                        NavigationPanelFullHelper.ProductItemCategoryManager,
                        NavigationPanelFullHelper.ProductTags,
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelMenuItemIndependentPriceList,
                            Permission.CAN_VIEW_INDEPENDENT_PRICE_LIST),
                        NavigationPanelFullHelper.IndependentPriceList,
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupStore, Permission.CAN_VIEW_STORE_REST),
                        NavigationPanelFullHelper.StoreList,
                        NavigationPanelFullHelper.SuppliersMenuItem,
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
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupEgais,
                            new RegionalFeatureVisibleCondition(RegionalFeatureId.EGAIS, true)),
                        NavigationPanelFullHelper.EgaisDocumentsMenuItem,
                        NavigationPanelFullHelper.EgaisBalanceReportMenuItem,
                        NavigationPanelFullHelper.EgaisUtmReferenceMenuItem,
                        NavigationPanelFullHelper.EgaisOrganizationReferenceMenuItem,
                        NavigationPanelFullHelper.EgaisUnsealReportMenuItem,
                        NavigationPanelFullHelper.EgaisSalesReportMenuItem,
                        NavigationPanelFullHelper.EgaisProductReferenceMenuItem,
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
                        new MenuPermSubGroupLabel("Меркурий",
                            new List<IMenuItemVisibleCondition> { new RegionalFeatureVisibleCondition(RegionalFeatureId.MERCURY, true) }, Permission.CAN_ACCESS_MERCURY),
                        NavigationPanelFullHelper.OpenMercuryXC
                    },
                    "GoodsAndStores"
				),

                // Производство и заказы
				new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupProduction,
				    new BackOfficeLiteExcludedItemVisible(),
				    Permission.CAN_ACCESS_PRODUCTION,
				    new BaseMenuItem[]
				    {
				        NavigationPanelFullHelper.ProductionOrder,
				        NavigationPanelFullHelper.ElectronicOrder,
				        NavigationPanelFullHelper.CookingPlan,
				        NavigationPanelFullHelper.PreparedRegister,
				        NavigationPanelFullHelper.PurchasingReportMenuItem,
				        NavigationPanelFullHelper.PurchasesDeviationsReportMenuItem
				    },
				    "Production"
				),

                // Персонал
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupPersonnel,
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
                        NavigationPanelFullHelper.PersonnelLaborCost,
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
                    "Staff"
                ),

                // Меню и цены
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupPriceList,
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
                    "PriceList"
                ),

                // Финансы
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupFinances,
                    new BackOfficeLiteExcludedItemVisible(),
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
                        NavigationPanelFullHelper.BudgetFlow,
                        NavigationPanelFullHelper.ReportBalanceSheet,
                        NavigationPanelFullHelper.FinancesCashFlowReport,
                        NavigationPanelFullHelper.ReportTransactionsOlap,
                        NavigationPanelFullHelper.FinancesConsolidatedCashBook,
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupCurrencies,
                            Permission.CAN_EDIT_CONFIGURATION),
                        NavigationPanelFullHelper.Currencies,
                        NavigationPanelFullHelper.CurrencyRates
                    },
                    "Finances"
                ),

                // Контрагенты
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupCountaragents,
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
                    "Counteragents"
                ),

                // Отчеты
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupReports,
                    Permission.CAN_ACCESS_REPORTS,
                    new BaseMenuItem[]
                    {
                        // Финансы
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
                        NavigationPanelFullHelper.VatInvoicesReport,
                        NavigationPanelFullHelper.ReportGroupFoodcost,
                        NavigationPanelFullHelper.FoodcostWizard,
                        NavigationPanelFullHelper.FoodcostPriceDynamics,
                        NavigationPanelFullHelper.FoodcostWhatIf,
                        NavigationPanelFullHelper.FinancesAbcXyzAnalysis,
                        NavigationPanelFullHelper.FoodcostAbcXyzAnalysis,

                        // Контрагенты
                        NavigationPanelFullHelper.ReportGroupCounteragents,
                        NavigationPanelFullHelper.ReportUser,
                        NavigationPanelFullHelper.ReportSalary,
                        NavigationPanelFullHelper.CounteragentPersonnelSummaryReport,
                        NavigationPanelFullHelper.CounteragentSuppliersSummaryReport,
                        NavigationPanelFullHelper.CounteragentGuestsSummaryReport,

                        // Доставка
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.Delivery, OlapReports.DELIVERIES.Permission),
                        NavigationPanelFullHelper.DeliveryReportsMenuItem
                    },
                    "Reports"
                ),

                // Дисконтная система
				new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupDiscountSystem,
				    Permission.CAN_USE_DISCOUNT_SYSTEM,
				    new BaseMenuItem[]
				    {
				        NavigationPanelFullHelper.DiscountCardList,
				        new MenuPermItem(new DiscountSystemControlTab(GuiCommon.Properties.Resources.RMSDiscountSystemAdapterMenuItemDiscounts))
				    },
				    "DiscountSystem"
				),

                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupExchange,
                    Permission.CAN_ACCESS_EXCHANGE,
                    new BaseMenuItem[]
                    {
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.UCS),
                        NavigationPanelFullHelper.ExchangeExportToStoreHouse,
                        NavigationPanelFullHelper.ExchangeImportFromBraviNia,
                        NavigationPanelFullHelper.ExchangeImportFromPDS,

                        // Офис-центр
                        new MenuPermSubGroupLabel("Talrodex HQ"),

                        NavigationPanelFullHelper.CentralOfficeConnectionManagment,
                        NavigationPanelFullHelper.ExchangeManualDataTransfer,

                        // 1С
                        new MenuPermSubGroupLabel(CommonBackOfficeResources._1C),
                        NavigationPanelFullHelper.ExchangeExportTo1C,

                        //Синхронизация данных (внешние справочники)
                        new MenuPermSubGroupLabel("Legacy API"),
                        NavigationPanelFullHelper.ExternalHierarchyItem,

                        // Статус подключения этого РМС к облачному сервису
                        NavigationPanelFullHelper.RmsToBraratroBizConnectionStatus,

                        // Электронный документооборот
                        new MenuPermSubGroupLabel("Talrodex DocFlow"),

                        NavigationPanelFullHelper.ConnectToEDIItem,
                        NavigationPanelFullHelper.EdiSystems,

                        // Франшиза
                        new MenuPermSubGroupLabel("Talrodex Franchise"),
                        NavigationPanelFullHelper.FranchiseSettings,

                        // Прочее
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.Others),
                        NavigationPanelFullHelper.UploadNomenclatureToScalesItem,
                        NavigationPanelFullHelper.ExternalCashRegisterItem,

                        new MenuPermSubGroupLabel("Talrodex Live"),
                        NavigationPanelFullHelper.BraratroTransportSettings
                    },
                    "DataExchange"
				),

                // Администрирование
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupAdministration,
                    new BaseMenuItem[]
                    {
                        RmsNavigationPanelFullHelper.AdministrationConfiguration,
                        RmsNavigationPanelFullHelper.AdministrationSchemas,
                        RmsNavigationPanelFullHelper.AdministrationDeviceControl,
                        NavigationPanelFullHelper.AdministrationSystemSettings,
                        new MenuSeparator(),
                        NavigationPanelFullHelper.AdministrationDbMaintenance,
                        RmsNavigationPanelFullHelper.AdministrationAccountingSettings,
                        NavigationPanelFullHelper.AdministrationChangePassword,
                        NavigationPanelFullHelper.AdministrationSetupDevices,
                        NavigationPanelFullHelper.AdministrationPersonnelPermission,
                        NavigationPanelFullHelper.ReportTemplatesMenuItem,
                        RmsNavigationPanelFullHelper.AdministrationChequeTemplates,
                        RmsNavigationPanelFullHelper.AdministrationFrontReports,
                        NavigationPanelFullHelper.AdministrationAppLanguage,
                        NavigationPanelFullHelper.AdministrationSetupLicense,
                        NavigationPanelFullHelper.AdministrationChangeUiTheme,
                        NavigationPanelFullHelper.Announcements
                    },
                    "Administration"
                ),

                // Доставка
                new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupDelivery,
                    new BackOfficeLiteExcludedItemVisible(),
                    new BaseMenuItem[]
                    {
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupNomenclature),
                        NavigationPanelFullHelper.DeliveryUsers,
                        NavigationPanelFullHelper.DeliveryCities,
                        NavigationPanelFullHelper.DeliveryStreets,
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.DeliverySettings, Permission.CAN_ACCESS_ADMINISTRATION),
                        NavigationPanelFullHelper.DeliverySettings,
                        NavigationPanelFullHelper.DeliveryConformation,
                        NavigationPanelFullHelper.DeliveryRestrictions,
                        NavigationPanelFullHelper.DeliveryNotice,
                        NavigationPanelFullHelper.DeliveryAppearanceSettings,
                        NavigationPanelFullHelper.DeliveryMarketing,
                        NavigationPanelFullHelper.DeliverySurvey,
                        NavigationPanelFullHelper.DeliveryAutoAddition,
                        NavigationPanelFullHelper.DeliveryLogisticsSettings,
                        new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupDeliveryReports),
                        NavigationPanelFullHelper.DeliveryReportsMenuItem,
                        NavigationPanelFullHelper.DeliveryHeatMap,
                        NavigationPanelFullHelper.DeliveryTerminalWorkReport
                    },
                    "Delivery"
                ),
                
                new MenuPermGroup("Talrodex Loyalty", new MidaRex1VisibleCondition(), new[]
                {
                    NavigationPanelFullHelper.MidaRex1Settings
                },
                "MidaRex1")
            };
        }
    }
}
