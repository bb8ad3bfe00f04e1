// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class SearchInfoBase
    {
        public virtual string SearchText { get; set; }
    }
}
