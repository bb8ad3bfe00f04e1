// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>The drawing information of a text editor; the stand-in draws nothing, so it only keeps its repository item.</summary>
    public class TextEditViewInfo
    {
        public TextEditViewInfo(global::DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            Item = item;
        }

        public global::DevExpress.XtraEditors.Repository.RepositoryItem Item { get; }
    }
}
