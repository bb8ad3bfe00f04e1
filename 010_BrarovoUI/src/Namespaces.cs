// Namespaces that the editions' navigation panels import and that no file declares: declared here so
// that those using directives resolve.
namespace Brarovo.Data.BraratroCardData
{
}

namespace Brarovo.Data.DeliveryReferenceData
{
}

namespace Brarovo.Data.Logistics.Orders
{
}

namespace Brarovo.Data.RboReports.Reports.HeatMap
{
}

namespace Brarovo.Data.RboReports.Reports.Olap
{
}

namespace Brarovo.Front.Api.Connection
{
}

namespace Brarovo.Licensing.Client.Core.Signature
{
}

namespace Brarovo.Network
{
}

namespace Brarovo.Transfer.DocumentExchange
{
}

namespace Brarovo.Transfer.HistoryExchange
{
}

namespace Brarovo.Transfer.InfoExchange
{
}

namespace Brarovo.Transfer.PaymentSchedule
{
}

namespace Brarovo.UI.NomenclatureManagement.Products.Production
{
}

namespace Brarovo.UI.NomenclatureManagement.Supplier.ProductPricelist
{
}

namespace Brarovo.UI.Reports.Olap
{
}

namespace Brarovo.UI.Reports.Reserves
{
}

namespace Brarovo.UI.Reports.Salary
{
}

namespace Brarovo.UI.Reports.Sales
{
}

namespace Brarovo.UI.Reports.TransactionJournal
{
}

namespace Brarovo.UI.Reports.Visits
{
}

namespace Brarovo.UI.Reports.Web
{
}

namespace Brarovo.UI.template.Login
{
}

namespace Configuration.Rms
{
}

namespace Finances.BankStatements
{
}

namespace Finances.CashBook
{
}

namespace Finances.CashFlow
{
}

namespace Finances.ChartOfAccounts
{
}

namespace Finances.CostPriceReport
{
}

namespace Finances.CounteragentReport
{
}

namespace Finances.Module.Budgeting.BudgetFlow
{
}

namespace InventoryManager
{
}
