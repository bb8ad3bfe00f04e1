// Namespaces that the client's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.Data.Common
{
}

namespace Brarovo.Data.Versions
{
}

namespace Brarovo.Data.Printing.SystemDocuments
{
}
