// Namespaces that the print templates' files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.UI.PrintTemplates.Core.Providers
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Data
{
}

namespace Brarovo.UI.PrintTemplates.Documents.InvoiceBill
{
}

namespace Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice
{
}

namespace Brarovo.UI.PrintTemplates.Manager.Helpers
{
}

namespace BRAROVO.Utils.LinqUtils
{
}
