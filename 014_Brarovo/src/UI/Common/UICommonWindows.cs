using System.Windows.Forms;

using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.LiteWindow;

namespace Brarovo.UI.Common {
}
