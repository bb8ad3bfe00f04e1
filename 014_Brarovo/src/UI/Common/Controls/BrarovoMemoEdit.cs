using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// The multi-line text editor of the client's forms.
    /// </summary>
    public class BrarovoMemoEdit : MemoEdit
    {
    }
}
