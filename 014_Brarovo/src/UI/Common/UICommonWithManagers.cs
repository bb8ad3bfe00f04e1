/*
 * Declares a pair of layout delegates: LoadLayoutDelegate takes a layout string and returns
 * nothing, and SaveLayoutDelegate takes no arguments and returns a string, so a layout passes both
 * ways as a single string.
 */
using DevExpress.XtraEditors;

using Brarovo.UI.Common.Controls.Completion;

using Brarovo.Data;
using Brarovo.Front.Api.UI;
using Brarovo.Front.Common.Data.Olap;
using Brarovo.Front.Common.Data.Olap.Helpers;
using Brarovo.Framework.Detailing;
using Brarovo.Front.Common.Data.Meta;
using Brarovo.Front.Common.Legacy;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Common.Meta;
using Brarovo.UI.Common.LiteWindow;

using Control=System.Windows.Forms.Control;
using Form = System.Windows.Forms.Form;
using DialogResult=System.Windows.Forms.DialogResult;

namespace Brarovo.UI.Common {
  public delegate void LoadLayoutDelegate (string layout);
  public delegate string SaveLayoutDelegate ();
}
