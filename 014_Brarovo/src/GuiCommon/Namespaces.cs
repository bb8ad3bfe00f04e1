// Namespaces that the client's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.GuiCommon.AccessServices
{
}

namespace Brarovo.GuiCommon.Controls
{
}

namespace Brarovo.GuiCommon.Controls.IntegerEdit
{
}

namespace Brarovo.GuiCommon.Data
{
}

namespace Brarovo.GuiCommon.Extensions
{
}

namespace Brarovo.GuiCommon.Forms
{
}

namespace Brarovo.GuiCommon.Helpers
{
}

namespace Brarovo.GuiCommon.TreeAndList
{
}

namespace Brarovo.GuiCommon.UserEvents
{
}

namespace Brarovo.GuiCommon.Util
{
}

namespace Brarovo.GuiCommon.Utils
{
}

namespace Brarovo.GuiCommon.ValidationAttributes
{
}

namespace Brarovo.GuiCommon.src.Controls.PeriodSelector
{
}

namespace Brarovo.GuiCommon.src.Unlimagine
{
}

