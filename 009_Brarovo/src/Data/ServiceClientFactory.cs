namespace Brarovo.Data
{
	/// <summary>
	/// The clients of the server's services, one per service; they call the server of the current session.
	/// </summary>
	public static class ServiceClientFactory
	{
		public static IReplicationMasterServerService ReplicationMasterServerService { get; } = new global::Brarovo.Data.ReplicationMasterServerService();

		public static ICorporationService CorporationService { get; } = new global::Brarovo.Data.CorporationService();

		public static ICorporationSettingsService CorporationSettingsService { get; } = new global::Brarovo.Data.CorporationSettingsService();

		public static IAccountingService AccountingService { get; } = new global::Brarovo.Data.AccountingService();

		public static IProductsService ProductsService { get; } = new global::Brarovo.Data.ProductsService();

		public static ISessionsService SessionsService { get; } = new global::Brarovo.Data.SessionsService();

		public static IEventsService EventsService { get; } = new global::Brarovo.Data.EventsService();

		public static IEmployeesService EmployeesService { get; } = new global::Brarovo.Data.EmployeesService();

		public static IDocumentService DocumentService { get; } = new global::Brarovo.Data.DocumentService();

		public static IPayrollService PayrollService { get; } = new global::Brarovo.Data.PayrollService();

		public static IStoreReportsService StoreReportsService { get; } = new global::Brarovo.Data.StoreReportsService();

		public static IAccountingReportsService AccountingReportsService { get; } = new global::Brarovo.Data.AccountingReportsService();

		public static IStoreService StoreService { get; } = new global::Brarovo.Data.StoreService();

		public static IEmployeesReportsService EmployeesReportsService { get; } = new global::Brarovo.Data.EmployeesReportsService();

		public static IBraratroNetService BraratroNetService { get; } = new global::Brarovo.Data.BraratroNetService();

		public static IProductPriceFixedMarkupService ProductPriceFixedMarkupService { get; } = new global::Brarovo.Data.ProductPriceFixedMarkupService();

		public static IMidaRexSettingsService MidaRexSettingsService { get; } = new global::Brarovo.Data.MidaRexSettingsService();

		public static ICounteragentSummaryReportsService CounteragentSummaryReportsService { get; } = new global::Brarovo.Data.CounteragentSummaryReportsService();

		public static IProductsAssemblyChartService ProductsAssemblyChartService { get; } = new global::Brarovo.Data.ProductsAssemblyChartService();

		public static IProductionService ProductionService { get; } = new global::Brarovo.Data.ProductionService();

		public static ICashFlowReportService CashFlowReportService { get; } = new global::Brarovo.Data.CashFlowReportService();

		public static ICashFlowService CashFlowService { get; } = new global::Brarovo.Data.CashFlowService();

		public static IEgaisIncomingInvoicesService EgaisIncomingInvoicesService { get; } = new global::Brarovo.Data.EgaisIncomingInvoicesService();

		public static IEgaisDocumentsService EgaisDocumentsService { get; } = new global::Brarovo.Data.EgaisDocumentsService();

		public static IEgaisEntitiesService EgaisEntitiesService { get; } = new global::Brarovo.Data.EgaisEntitiesService();

		public static IEgaisOutgoingInvoicesService EgaisOutgoingInvoicesService { get; } = new global::Brarovo.Data.EgaisOutgoingInvoicesService();

		public static IEgaisService EgaisService { get; } = new global::Brarovo.Data.EgaisService();

		public static IEgaisInventoryService EgaisInventoryService { get; } = new global::Brarovo.Data.EgaisInventoryService();

		public static IEgaisBalanceService EgaisBalanceService { get; } = new global::Brarovo.Data.EgaisBalanceService();

		public static ISalesAnalysisService SalesAnalysisService { get; } = new global::Brarovo.Data.SalesAnalysisService();

		public static IScheduledPaymentService ScheduledPaymentService { get; } = new global::Brarovo.Data.ScheduledPaymentService();

		public static IUnpaidDocumentsService UnpaidDocumentsService { get; } = new global::Brarovo.Data.UnpaidDocumentsService();

		public static ICurrencyService CurrencyService { get; } = new global::Brarovo.Data.CurrencyService();

		public static IBrarovoSetupService BrarovoSetupService { get; } = new global::Brarovo.Data.BrarovoSetupService();

		public static ILocalTaxService LocalTaxService { get; } = new global::Brarovo.Data.LocalTaxService();

		public static IFoodcostAnalysisService FoodcostAnalysisService { get; } = new global::Brarovo.Data.FoodcostAnalysisService();

		public static IIncomingReturnedInvoiceService IncomingReturnedInvoiceService { get; } = new global::Brarovo.Data.IncomingReturnedInvoiceService();

		public static IEdiService EdiService { get; } = new global::Brarovo.Data.EdiService();

		public static IServiceFeeService ServiceFeeService { get; } = new global::Brarovo.Data.ServiceFeeService();

		public static IDiscountService DiscountService { get; } = new global::Brarovo.Data.DiscountService();

		public static IPurchasingReportService PurchasingReportService { get; } = new global::Brarovo.Data.PurchasingReportService();

		public static IEgaisUnsealService EgaisUnsealService { get; } = new global::Brarovo.Data.EgaisUnsealService();

		public static IEgaisRepealService EgaisRepealService { get; } = new global::Brarovo.Data.EgaisRepealService();

		public static IEgaisSalesService EgaisSalesService { get; } = new global::Brarovo.Data.EgaisSalesService();

		public static IEgaisInvoicesService EgaisInvoicesService { get; } = new global::Brarovo.Data.EgaisInvoicesService();

		public static ICurrencyRateService CurrencyRateService { get; } = new global::Brarovo.Data.CurrencyRateService();

		public static IMonthlyPnLBudgetService MonthlyPnLBudgetService { get; } = new global::Brarovo.Data.MonthlyPnLBudgetService();

		public static IExport1CService Export1CService { get; } = new global::Brarovo.Data.Export1CService();

		public static IReplicationSlaveServerService ReplicationSlaveServerService { get; } = new global::Brarovo.Data.ReplicationSlaveServerService();

		public static IUsersService UsersService { get; } = new global::Brarovo.Data.UsersService();

		public static IPriceListUpdateService PriceListUpdateService { get; } = new global::Brarovo.Data.PriceListUpdateService();

		public static IMenuService MenuService { get; } = new global::Brarovo.Data.MenuService();

		public static IPricingService PricingService { get; } = new global::Brarovo.Data.PricingService();

		public static IDocumentGroupOperationService DocumentGroupOperationService { get; } = new global::Brarovo.Data.DocumentGroupOperationService();

		public static IProductsAssemblyInfoService ProductsAssemblyInfoService { get; } = new global::Brarovo.Data.ProductsAssemblyInfoService();

		public static ICustomerService CustomerService { get; } = new global::Brarovo.Data.CustomerService();

		public static IReservesService ReservesService { get; } = new global::Brarovo.Data.ReservesService();

		public static IPreparedRegisterService PreparedRegisterService { get; } = new global::Brarovo.Data.PreparedRegisterService();

		public static IVatInvoiceService VatInvoiceService { get; } = new global::Brarovo.Data.VatInvoiceService();

		public static IOlapReportService OlapReportService { get; } = new global::Brarovo.Data.OlapReportService();

		public static IDeliveryOrderGeocodeService DeliveryOrderGeocodeService { get; } = new global::Brarovo.Data.DeliveryOrderGeocodeService();

		public static IDeliveryExternalAssignationService DeliveryExternalAssignationService { get; } = new global::Brarovo.Data.DeliveryExternalAssignationService();

		public static IImageService ImageService { get; } = new global::Brarovo.Data.ImageService();

		public static ICompositeUpdateService CompositeUpdateService { get; } = new global::Brarovo.Data.CompositeUpdateService();

		public static IModifierSchemasService ModifierSchemasService { get; } = new global::Brarovo.Data.ModifierSchemasService();

		public static IAuthorizationService AuthorizationService { get; } = new global::Brarovo.Data.AuthorizationService();

		public static IInformationService InformationService { get; } = new global::Brarovo.Data.InformationService();

		public static ILicenseService LicenseService { get; } = new global::Brarovo.Data.LicenseService();

		public static IAnnualPnLBudgetService AnnualPnLBudgetService { get; } = new global::Brarovo.Data.AnnualPnLBudgetService();

		public static ISupplierPriceListService SupplierPriceListService { get; } = new global::Brarovo.Data.SupplierPriceListService();

		public static IIndependentPriceListService IndependentPriceListService { get; } = new global::Brarovo.Data.IndependentPriceListService();

		public static IBraratroBizService BraratroBizService { get; } = new global::Brarovo.Data.BraratroBizService();

		public static ISystemService SystemService { get; } = new global::Brarovo.Data.SystemService();

		public static IAnnouncementService AnnouncementService { get; } = new global::Brarovo.Data.AnnouncementService();

		public static IBraratroNewsService BraratroNewsService { get; } = new global::Brarovo.Data.BraratroNewsService();

		public static IDiagnosticsService DiagnosticsService { get; } = new global::Brarovo.Data.DiagnosticsService();

		public static IBinaryStorageService BinaryStorageService { get; } = new global::Brarovo.Data.BinaryStorageService();

		public static IStiReportService StiReportService { get; } = new global::Brarovo.Data.StiReportService();

		public static ITablesEditorService TablesEditorService { get; } = new global::Brarovo.Data.TablesEditorService();

		public static IAgentService AgentService { get; } = new global::Brarovo.Data.AgentService();

		public static ICardProcessingService CardProcessingService { get; } = new global::Brarovo.Data.CardProcessingService();

		public static IDeliveryTerminalService DeliveryTerminalService { get; } = new global::Brarovo.Data.DeliveryTerminalService();

		public static IHoistConfigurationService HoistConfigurationService { get; } = new global::Brarovo.Data.HoistConfigurationService();

		public static IRegionsService RegionsService { get; } = new global::Brarovo.Data.RegionsService();

		public static IChequeTemplateService ChequeTemplateService { get; } = new global::Brarovo.Data.ChequeTemplateService();

		public static IFrontReportsService FrontReportsService { get; } = new global::Brarovo.Data.FrontReportsService();

		public static IDeliveryTerminalWorkloadService DeliveryTerminalWorkloadService { get; } = new global::Brarovo.Data.DeliveryTerminalWorkloadService();

		public static IEdelweissConfigurationService EdelweissConfigurationService { get; } = new global::Brarovo.Data.EdelweissConfigurationService();

		public static IEpitomeConfigurationService EpitomeConfigurationService { get; } = new global::Brarovo.Data.EpitomeConfigurationService();
	}
}
