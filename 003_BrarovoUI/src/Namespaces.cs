// Namespaces that files of part 003 import and that no file declares: declared here so that
// those using directives resolve.
namespace Brarovo.Controls.Groups.Hierarchy
{
}

namespace Brarovo.DiscountSystem
{
}

namespace Brarovo.Framework.Data.LazyLoaders
{
}

namespace Brarovo.Front.Api.UI
{
}

namespace Brarovo.PluginInterfaces.PrintTemplate
{
}

namespace Brarovo.Positions
{
}

namespace Brarovo.UI.Controls
{
}

namespace Brarovo.UI.Core.Common
{
}

namespace Brarovo.UI.Documents.Invoices.Expanders
{
}

namespace Brarovo.UI.Finances.Controllers
{
}

namespace Brarovo.UI.Finances.Documents
{
}

namespace Brarovo.UI.Finances.ServicePointSupply
{
}

namespace Brarovo.UI.Products.Dialogs
{
}

namespace Brarovo.UI.Reports.Spoilage
{
}

namespace Brarovo.Ui.Core.Events
{
}

namespace Common.Extensions
{
}

namespace Common.I8n
{
}

namespace DocumentManager.Common
{
}

namespace GuiCommon.CommonDialogs
{
}

namespace GuiCommon.Events
{
}

namespace ConsolidatedAccounting.Expanders
{
}

namespace Diagnostic.Tracer
{
}

namespace KitchenPrintersManagement
{
}

namespace PluginInterfaces.DocumentManager.IncomingInvoice
{
}

namespace Reports.Builders
{
}

namespace VisualConfigurations
{
}

namespace Replication
{
}

namespace Brarovo.PluginInterfaces.DocumentManager.IncomingInvoice
{
}

namespace Brarovo.UI.PrintTemplates.Controls
{
}

namespace Brarovo.UI.PrintTemplates.Core.Templates
{
}

namespace Brarovo.UI.Reports.Builders
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Invoice
{
}
