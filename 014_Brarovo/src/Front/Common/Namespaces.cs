// Namespaces that the client's files import and that no file declares: declared here so
// that those using directives resolve.
namespace Brarovo.Front.Common.Data
{
}

namespace Brarovo.Front.Common.Data.JsonSerialization
{
}

namespace Brarovo.Front.Common.Data.Meta
{
}

namespace Brarovo.Front.Common.Data.Olap
{
}

namespace Brarovo.Front.Common.Data.Olap.Helpers
{
}

namespace Brarovo.Front.Common.JS.Invoker
{
}

namespace Brarovo.Front.Common.Legacy
{
}

namespace Brarovo.Front.Common.Managers
{
}

namespace Brarovo.Front.Common.Meta
{
}

namespace Brarovo.Front.Common.OLAP
{
}

namespace Brarovo.Front.Common.Sorting
{
}
