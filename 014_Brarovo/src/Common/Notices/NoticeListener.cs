using System.Windows.Forms;

namespace Brarovo.Common.Notices
{
    /// <summary>
    /// Shows the notices the server sends; they are shown over the window given by UseParent.
    /// </summary>
    public sealed class NoticeListener
    {
        public static readonly NoticeListener Instance = new NoticeListener();

        private NoticeListener()
        {
        }

        /// <summary>
        /// The window notices are shown over.
        /// </summary>
        public IWin32Window Parent { get; private set; }

        public void UseParent(IWin32Window parent)
        {
            Parent = parent;
        }
    }
}
