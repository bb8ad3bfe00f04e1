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

namespace Brarovo.UI.PrintTemplates.Documents.OP9
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Output.OP8
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Output.Torg15
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Output.WriteoffProduct
{
}

namespace Brarovo.UI.PrintTemplates.Documents.WriteoffProduct
{
}

namespace Brarovo.UI.PrintTemplates.Documents.UniversalTransferDocumentForm
{
}

namespace Brarovo.UI.PrintTemplates.Data.Figures
{
}

namespace Brarovo.UI.PrintTemplates.Data.OfficialDocuments
{
}

namespace Brarovo.UI.PrintTemplates.Core.Factories
{
}

namespace Brarovo.UI.PrintTemplates.Core.Converter
{
}

namespace Brarovo.UI.PrintTemplates.Models.Factories
{
}

namespace Brarovo.UI.PrintTemplates.Models.Models
{
}

namespace Brarovo.UI.PrintTemplates.Providers
{
}
