// Namespaces of the front's print templates that the client's files import but in which they
// use no type: declared here so that those using directives resolve.
namespace Brarovo.Front.PrintTemplates.Documents
{
}

namespace Brarovo.Front.PrintTemplates.Extensions
{
}

namespace Brarovo.Front.PrintTemplates.Models
{
}
