// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>The view registrators a grid knows.</summary>
    public class InfoCollection : System.Collections.CollectionBase
    {
        public void Add(BaseInfoRegistrator registrator) { List.Add(registrator); }
    }
}
