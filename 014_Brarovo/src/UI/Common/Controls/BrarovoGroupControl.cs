using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// The captioned group box of the client's forms.
    /// </summary>
    public class BrarovoGroupControl : GroupControl
    {
    }
}
