// Namespaces that the client's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.BackApi.Core.BackgroundTask.Extensions
{
}

namespace Brarovo.BackApi.Core.Departments
{
}

namespace Brarovo.BackApi.Core.Extensions
{
}

namespace Brarovo.BackApi.Core.Helpers
{
}

namespace Brarovo.BackApi.Core.RestApi
{
}

namespace Brarovo.BackApi.UI.Core
{
}

