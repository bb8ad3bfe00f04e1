using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// The view info registered for BrarovoTextEdit: that of a plain text editor.
    /// </summary>
    public class BrarovoTextEditViewInfo : TextEditViewInfo
    {
        public BrarovoTextEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
}
