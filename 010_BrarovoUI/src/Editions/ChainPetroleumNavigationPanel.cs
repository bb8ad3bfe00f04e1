/*
 * Builds the navigation menu for the chain edition of the back office.
 * ChainPetroleumNavigationPanel.GetMenuGroups returns an array of permission-guarded groups. Each
 * group has a title from a resources class, an optional group permission, an ordered list of items
 * and a fixed name string. The items come from the shared NavigationPanelFullHelper and from
 * ChainNavigationPanelFullHelper below. Every ChainNavigationPanelFullHelper property constructs a
 * new item, and usually a new tab control, each time it is read, so separate calls to
 * GetMenuGroups share none of those chain objects. Every Permission.X here resolves through the
 * alias to Brarovo.Data.Permission.
 */
using Brarovo.BackApi.Core;
using Brarovo.Framework.Common;
// using Brarovo.Resources; -- names no namespace of the client (declaring one would hide the "Resources" classes from "Resources." names in Brarovo)
using Brarovo.UI.Cards.TransportCardsManagment;
using Brarovo.UI.Certificates;
using Brarovo.Configuration;
using Brarovo.UI.Common;
using Brarovo.UI.DbMaintenance;
using Brarovo.UI.Editions;
using Brarovo.UI.ExportTo1c;
using Brarovo.UI.ImportFromPds;
using Brarovo.UI.ImportFromRk;
using Brarovo.UI.Integrations.HostEvents;
using Brarovo.UI.IntegrationTools;
using static Brarovo.UI.NomenclatureManagement.Conceptions;
using Brarovo.UI.NomenclatureManagement.Dishes;
using Brarovo.UI.NomenclatureManagement.Dishes.Core;
using Brarovo.UI.NomenclatureManagement.Goods;
using Brarovo.UI.NomenclatureManagement.MenuTemplates;
using Brarovo.UI.NomenclatureManagement.Nomenclature;
using Brarovo.UI.NomenclatureManagement.Nomenclature.Categories;
using Brarovo.UI.NomenclatureManagement.Nomenclature.MeasureUnits;
using Brarovo.UI.NomenclatureManagement.Nomenclature.PriceCategories;
using Brarovo.UI.NomenclatureManagement.Nomenclature.SourceNaturesSupport;
using Brarovo.UI.NomenclatureManagement.Products.Production;
using Brarovo.UI.NomenclatureManagement.RemoteServerPriceLists;
using Brarovo.UI.NomenclatureManagement.Supplier;
using Brarovo.UI.NomenclatureManagement.Supplier.ProductPricelist;
using Brarovo.UI.NomenclatureManagement.Suppliers;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Manager.Helpers;
using Brarovo.UI.ProductAccounting.InternalProductTransfer;
using Brarovo.UI.ProductAccounting.InternalProductTransfer.InternalInvoice;
using Brarovo.UI.ProductAccounting.MovingBetweenStores;
using Brarovo.UI.ProductAccounting.ProductFlow.Writeoff;
using Brarovo.UI.ProductAccounting.Production;
using Brarovo.UI.ProductAccounting.StoreDocument;
using Brarovo.UI.ProductAccounting.Supplier.Invoice;
using Brarovo.UI.ProductAccounting.Supplier.ReturnedInvoice;
using Brarovo.UI.ProductAccounting.Transformation;
using Brarovo.UI.Properties;
using Brarovo.UI.Reports.Olap;
using Brarovo.UI.Reports.Visits;
using Brarovo.UI.Reports.Web;
using Brarovo.UI.Revision;
using Brarovo.UI.Sales;
using Brarovo.UI.Staff.Bonuses;
using Brarovo.UI.Staff.Employees;
using Brarovo.UI.Staff.EmployeesPermission;
using Brarovo.UI.Staff.MotivationProgram;
using Brarovo.UI.Staff.Penalties;
using Brarovo.UI.Staff.Scheduling;
using Brarovo.UI.Staff.Scheduling.Timetable;
using Brarovo.UI.Staff.Scheduling.WeeklyPlanning;
using Brarovo.UI.Staff.SessionTypes;
using Brarovo.UI.Staff.SessionTypes.AttendanceType;
using Brarovo.UI.Staff.Statuses;
using Brarovo.UI.Staff.Users.UserRoles;
using Brarovo.UI.Tools;
using Brarovo.UI.Writeoffs;
using Task = System.Threading.Tasks.Task;
using Permission = Brarovo.Data.Permission;

namespace Brarovo.UI.Editions
{
  /// <summary>
  /// Класс с пунктами меню для сети
  /// </summary>
  internal class ChainPetroleumNavigationPanel
  {
    /// <summary>
    /// Takes no arguments and reads no fields, so its result depends only on what the helper
    /// properties return. The array holds thirteen groups, from "Corporation" to "Journals", and
    /// their trailing name arguments are distinct fixed strings. Inside each group, items keep the
    /// order in which they are written in the array literal.
    /// </summary>
    internal static MenuPermGroup[] GetMenuGroups()
    {
      // A new array is built on every call. Corporation, Administration and Journals use the
      // constructor overload that takes no group permission. The other ten groups pass one
      // permission right after the title. MenuPermSubGroupLabel entries start headed sections
      // inside a group; some carry their own permission, such as CAN_VIEW_NOMENCLATURE, and others
      // pass only a title. Several entries appear in more than one group. For example,
      // ReportPeriodSales is under both Retail and GoodsAndStores, the four Doc*MenuItem entries
      // are under both GoodsAndStores and Production, and CorporationSynchroMonitor is under both
      // Corporation and Journals.
      return new[]
      {
        // Корпорация
        new MenuPermGroup(ChainBackOfficeResources.NavigationPanelGroupCorporation,
          new BaseMenuItem[]
          {
            ChainNavigationPanelFullHelper.CorporationChangeChainMode,
            ChainNavigationPanelFullHelper.CorporationControl,
            ChainNavigationPanelFullHelper.CorporationClosePeriodReport,
            ChainNavigationPanelFullHelper.CorporationSynchroMonitor,
            ChainNavigationPanelFullHelper.CorporationConceptions
          },
          name: "Corporation"),

        // Ритейл
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupRetailSales, Permission.CAN_ACCESS_SALES,
          new BaseMenuItem[]
          {
            ChainNavigationPanelFullHelper.CashSessions,
            new MenuSeparator(),

            NavigationPanelFullHelper.PayInOut,
            NavigationPanelFullHelper.PaymentTypes,
            NavigationPanelFullHelper.DeletionReasons,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupRetailSalesReport,
              Permission.CAN_ACCESS_SALES_REPORTS),
            NavigationPanelFullHelper.ReportPeriodSales,
            NavigationPanelFullHelper.ReportSalesOlap,
            NavigationPanelFullHelper.ReportCheque,
            NavigationPanelFullHelper.AlcoholDeclaration,
            NavigationPanelFullHelper.AlcoholDeclarationJournal
          },
          name: "Retail"),

        // Товары и склад
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupGoodsAndStore,
          Permission.CAN_ACCESS_INVENTORY,
          new BaseMenuItem[]
          {
            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupNomenclature,
              Permission.CAN_VIEW_NOMENCLATURE),
            NavigationPanelFullHelper.NomenclatureGoods,
            NavigationPanelFullHelper.NomenclatureDish,
            NavigationPanelFullHelper.NomenclaturePrepared,
            NavigationPanelFullHelper.NomenclatureModifier,
            NavigationPanelFullHelper.Nomenclature,
            NavigationPanelFullHelper.SourceNatures,
            NavigationPanelFullHelper.MeasureUnits,

            NavigationPanelFullHelper.AccountingCategory,
            NavigationPanelFullHelper.SuppliersMenuItem,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupDocuments),
            NavigationPanelFullHelper.DocInvoiceMenuItem,
            NavigationPanelFullHelper.DocReturnedInvoiceMenuItem,
            NavigationPanelFullHelper.DocIncomingReturnedInvoiceMenuItem,
            NavigationPanelFullHelper.DocInventoryMenuItem,
            NavigationPanelFullHelper.DocWriteOffMenuItem,
            NavigationPanelFullHelper.DocInternalInvoicesMenuItem,
            NavigationPanelFullHelper.DocProductionMenuItem,
            NavigationPanelFullHelper.DocTransformationMenuItem,
            NavigationPanelFullHelper.DocumentDisassembleMenuItem,
            NavigationPanelFullHelper.DocSalesMenuItem,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupGoodsAndStoreReport,
              Permission.CAN_VIEW_STORE_REST),
            NavigationPanelFullHelper.ReportStoreBalance,
            NavigationPanelFullHelper.ReportGoodsMove,
            NavigationPanelFullHelper.ReportGoodMove,
            NavigationPanelFullHelper.ReportPeriodSales,
            NavigationPanelFullHelper.ReportTorg29,
            NavigationPanelFullHelper.ReportCertificate,
            NavigationPanelFullHelper.ReportIngridientEntry,
            NavigationPanelFullHelper.ReportSuppliersPriceList,
            NavigationPanelFullHelper.ReportCustomize

          },
          name: "GoodsAndStores"),

        // Прайс-лист
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupPriceList,
            Permission.CAN_ACCESS_MENU_ORDERS,
            new BaseMenuItem[]
          {
            NavigationPanelFullHelper.PriceListMenuChanges,
            NavigationPanelFullHelper.MenuTemplates,
            NavigationPanelFullHelper.PriceListMenuReport,
            NavigationPanelFullHelper.PriceListPriceCategories,
            NavigationPanelFullHelper.ConsolidatedPriceList
          },
            name: "PriceList"),

        // Производство
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupProduction,
          Permission.CAN_ACCESS_PRODUCTION,
          new BaseMenuItem[]
          {
            NavigationPanelFullHelper.ProductionOrder,
            ChainNavigationPanelFullHelper.ConsolidatedOrder,
            ChainNavigationPanelFullHelper.ProductionOrderBlank,
            NavigationPanelFullHelper.PreparedRegister,

            NavigationPanelFullHelper.DocInternalInvoicesMenuItem,
            NavigationPanelFullHelper.DocProductionMenuItem,
            NavigationPanelFullHelper.DocTransformationMenuItem,
            NavigationPanelFullHelper.DocSalesMenuItem
          },
          name: "Production"),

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

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelJournal,
              Permission.CAN_VIEW_EMPLOYEES_JOURNAL),
            NavigationPanelFullHelper.PersonnelSchedule,
            NavigationPanelFullHelper.PlanningSchedule,
            NavigationPanelFullHelper.SetSessionsToEmployee,
            NavigationPanelFullHelper.PersonnelAttendance,
            NavigationPanelFullHelper.PersonnelPenalty,
            NavigationPanelFullHelper.PersonnelBonus,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelReports,
              Permission.CAN_READ_EMPLOYEES_PAYMENT),
            NavigationPanelFullHelper.ReportUser,
            NavigationPanelFullHelper.ReportSalary,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelSubGroupPersonnelPreference),
            NavigationPanelFullHelper.PersonnelPermission,
            NavigationPanelFullHelper.PersonnelMotivationPrograms,
          },
          name: "Staff"),

        // Финансы
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupFinances,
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

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelMenuItemPlanning),
            NavigationPanelFullHelper.BudgetFlow,

            new MenuPermSubGroupLabel(CommonBackOfficeResources.NavigationPanelGroupReports),
            NavigationPanelFullHelper.ReportPandL,
            NavigationPanelFullHelper.ReportBalanceSheet,
            NavigationPanelFullHelper.FinancesCashFlowReport,
            NavigationPanelFullHelper.ReportTransactionsOlap,
            NavigationPanelFullHelper.FinancesConsolidatedCashBook
          },
          name: "Finances"),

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
            NavigationPanelFullHelper.CounteragentGuestsSummaryReport,
            new MenuSeparator(),

            NavigationPanelFullHelper.PersEmployeesSubGroup,
            NavigationPanelFullHelper.PersonnelEmployees,
            NavigationPanelFullHelper.CounteragentPersonnelSummaryReport
          },
          name: "Counteragents"),

        // Отчеты
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupReports,
          Permission.CAN_ACCESS_REPORTS,
          new BaseMenuItem[]
          {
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
            NavigationPanelFullHelper.ReportSuppliersPriceList,
            NavigationPanelFullHelper.ReportCustomize,
            

            NavigationPanelFullHelper.ReportGroupSales,
            NavigationPanelFullHelper.ReportPeriodSales,
            NavigationPanelFullHelper.ReportNotSoldItems,
            NavigationPanelFullHelper.ReportSalesOlap,
            NavigationPanelFullHelper.ReportCheque,

            NavigationPanelFullHelper.ReportGroupCounteragents,
            NavigationPanelFullHelper.ReportUser,
            NavigationPanelFullHelper.ReportSalary,
            NavigationPanelFullHelper.CounteragentPersonnelSummaryReport,
            NavigationPanelFullHelper.CounteragentSuppliersSummaryReport,
            NavigationPanelFullHelper.CounteragentGuestsSummaryReport
          },
          name: "Reports"),

        // Discount-система
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupDiscountSystem,
          Permission.CAN_USE_DISCOUNT_SYSTEM,
          new BaseMenuItem[]
          {
            NavigationPanelFullHelper.DiscountCardList,
          },
          name: "DiscountSystem"),

        // Обмен данными
        new MenuPermGroup(CommonBackOfficeResources.NavigationPanelGroupExchange,
          Permission.CAN_ACCESS_EXCHANGE,
          new BaseMenuItem[]
          {
            NavigationPanelFullHelper.ExchangeImportFromBraviNia,
            NavigationPanelFullHelper.ExchangeExportTo1C,
            NavigationPanelFullHelper.ExchangeImportFromPDS,
          },
          name: "DataExchange"),

        // Администрирование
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
            NavigationPanelFullHelper.AdministrationSetupLicense
          },
          name: "Administration"),

        // Журналы
        new MenuPermGroup(ChainBackOfficeResources.NavigationPanelGroupJournal,
          new BaseMenuItem[]
          {
            NavigationPanelFullHelper.TransactionsJournal,
            ChainNavigationPanelFullHelper.CorporationSynchroMonitor,
          },
          name: "Journals")
      };
    }
  }

  /// <summary>
  /// Holds the menu items that only the chain panel uses. Every property is computed and has no
  /// backing field, so each read returns a new object. A caller that needs the same item instance
  /// twice must keep the first result and not read the property again.
  /// </summary>
  public static class ChainNavigationPanelFullHelper
  {
    /// <summary>
    /// Unlike the other items here, this one takes an action instead of a tab. The anonymous
    /// delegate is stored, not run, when the item is built. MainFormInstance.MainForm is read and
    /// cast to MainForm only when the delegate runs, and the cast throws InvalidCastException if
    /// the object is not a MainForm at that time.
    /// </summary>
    public static MenuPermItem CorporationChangeChainMode
    {
      get
      {
        // IsWinOfficeSettingsItem is set in an object initializer, so it is assigned after the
        // constructor returns. This constructor overload receives no permission, so the only
        // gating it gets is the Corporation group's, and that group passes no group permission
        // either.
        var menuItem = new MenuPermItem(ChainBackOfficeResources.NavPanelMICorporationChangeChainMode,
          delegate { ((MainForm)MainFormInstance.MainForm).MainControl.ChangeCurrentChainMode(); }) { IsWinOfficeSettingsItem = true };
        return menuItem;
      }
    }

    public static MenuPermItem CorporationControl
    {
      get
      {
        // Built as a MenuMDItem but returned through the MenuPermItem-typed property. It passes a
        // two-element permission array, one LimitUserSettingsAccessVisibileCondition wrapped into
        // a sequence by AsSequence, and the OnlyFirstDepartment show mode. DbMaitenance below
        // passes the same condition and show mode with a different pair of permissions.
        var menuItem =
          new MenuMDItem(new CorporationControlTab(ChainBackOfficeResources.NavPanelMICorporationControl),
            new[] { Permission.CAN_ACCESS_ADMINISTRATION, Permission.CAN_EDIT_CONFIGURATION },
            new LimitUserSettingsAccessVisibileCondition().AsSequence(),
            MenuMDItem.MultiDepartmentShowMode.OnlyFirstDepartment) { IsWinOfficeSettingsItem = true };
        return menuItem;
      }
    }

    public static MenuPermItem CorporationClosePeriodReport
    {
      get
      {
        // Uses the plain MenuPermItem constructor, not MenuMDItem, so no multi-department show
        // mode is given. Its single permission is passed as a one-element array, while other
        // single-permission items here pass it through AsSequence instead.
        var menuItem = new MenuPermItem(new ClosePeriodReportTab(ChainBackOfficeResources.NavPanelMICorporationClosePeriodReport),
          new[] { Permission.CAN_VIEW_CLOSE_PERIOD_SETTINGS }) { IsWinOfficeSettingsItem = true };
        return menuItem;
      }
    }

    public static MenuPermItem CorporationSynchroMonitor
    {
        get
        {
            // GetMenuGroups lists this item in both the Corporation and Journals groups. Each
            // listing reads the getter again, so each group gets its own MenuPermItem and its own
            // SynchroMonitorTab. A change to one tab instance does not reach the other.
            var menuItem = new MenuPermItem(new SynchroMonitorTab(ChainBackOfficeResources.NavPanelMICorporationSynchroMonitor),
                Permission.CAN_ACCESS_SYNCHRO_MONITOR.AsSequence()) { IsWinOfficeSettingsItem = true };
            return menuItem;
        }
    }

    public static MenuPermItem CorporationConceptions
    {
      get
      {
        // Of the five Corporation entries, this is the only one that does not set
        // IsWinOfficeSettingsItem, so it keeps whatever value construction leaves there. Its
        // permission is CAN_ACCESS_ADMINISTRATION, passed alone through AsSequence, and no
        // visibility condition or show mode is supplied.
        return new MenuMDItem(
          new ConceptionsTab(ChainBackOfficeResources.NavPanelMICorporationConceptions, 218),
          Permission.CAN_ACCESS_ADMINISTRATION.AsSequence());
      }
    }

    /// <summary>
    /// Управление кассовыми сменами.
    /// </summary>
    public static MenuPermItem CashSessions
    {
      get
      {
        // First entry of the Retail group, placed before its MenuSeparator. It names its own
        // permission, CAN_ACCESS_TO_CASH_OPERATIONS, which is separate from the group's
        // CAN_ACCESS_SALES, and it sets IsWinOfficeSettingsItem like most Corporation entries.
        return new MenuPermItem(new CashSessionsControlTab(ChainBackOfficeResources.NavPanelMICashSessions),
          Permission.CAN_ACCESS_TO_CASH_OPERATIONS.AsSequence()) { IsWinOfficeSettingsItem = true };
      }
    }

    /// <summary>
    /// Сводный заказ.
    /// </summary>
    public static MenuPermItem ConsolidatedOrder
    {
      get
      {
        // Placed in the Production group between the shared ProductionOrder and PreparedRegister
        // entries. Unlike CorporationControl and DbMaitenance, this MenuMDItem is built with only
        // a tab and a permission array, with no visibility condition and no show mode. It does not
        // set IsWinOfficeSettingsItem.
        return new MenuMDItem(new ConsolidatedOrderTab(ChainBackOfficeResources.NavPanelMIConsolidatedOrder),
          new[] { Permission.CAN_ACCESS_CONSOLIDATED_ORDERS });
      }
    }

    public static MenuPermItem ProductionOrderBlank
    {
      get
      {
        // Follows ConsolidatedOrder in the Production group and has the same shape: a MenuMDItem
        // with a new tab and a one-element permission array, here CAN_ACCESS_PRODUCTION_BLANKS,
        // with no initializer.
        return new MenuMDItem(new ProductionOrderBlankTabControl(ChainBackOfficeResources.NavPanelMIProductionOrderBlank),
          new[] { Permission.CAN_ACCESS_PRODUCTION_BLANKS });
      }
    }

    /// <summary>
    /// Expression-bodied, so like the block getters it builds a new MenuMDItem and a new
    /// CertificatesGridTab on every read. Only two items in this class are built without a
    /// permission argument: this one and CorporationChangeChainMode.
    /// </summary>
    public static MenuPermItem CertificatesMenuItem => new MenuMDItem(new CertificatesGridTab(ChainBackOfficeResources.NavPanelMICertificates));

    public static MenuPermItem DbMaitenance
    {
      get
      {
        // Requires two permissions, CAN_ACCESS_ADMINISTRATION and DB_ADMINISTRATOR. It reuses the
        // LimitUserSettingsAccessVisibileCondition and OnlyFirstDepartment arguments that
        // CorporationControl passes. Its title comes from CommonBackOfficeResources, while the
        // titled items above take theirs from ChainBackOfficeResources.
        return new MenuMDItem(
          new DbMaintenanceTab(CommonBackOfficeResources.NavigationPanelMenuItemAdministrationDbMaintenance,
            1102),
          new[] { Permission.CAN_ACCESS_ADMINISTRATION, Permission.DB_ADMINISTRATOR },
          new LimitUserSettingsAccessVisibileCondition().AsSequence(), MenuMDItem.MultiDepartmentShowMode.OnlyFirstDepartment);
      }
    }

    public static MenuPermItem ReportTemplates
    {
      get
      {
        // The tab constructor gets no title string, only the two arguments shown. The item needs
        // CAN_ACCESS_ADMINISTRATION and sets IsWinOfficeSettingsItem. It sits in the
        // Administration group among the shared NavigationPanelFullHelper entries, between
        // AdministrationPersonnelPermission and AdministrationAppLanguage.
        return new MenuPermItem(
          new PrintTemplateManagerTab(1101, false),
          new[] { Permission.CAN_ACCESS_ADMINISTRATION }) { IsWinOfficeSettingsItem = true };
      }
    }
  }
}
