using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.DropDownMemo
{
    /// <summary>
    /// A one-line comment field that opens into a memo for longer text.
    /// </summary>
    public class DropDownMemo : MemoExEdit
    {
    }
}
