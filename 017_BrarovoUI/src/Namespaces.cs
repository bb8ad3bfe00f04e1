// Namespaces that the document manager's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.UI.Documents
{
}

namespace Brarovo.Data.StoresProductsBalanceUtils
{
}
