// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>The registered editor classes.</summary>
    public class EditorInfoCollection : System.Collections.CollectionBase
    {
        public void Add(EditorClassInfo info) { List.Add(info); }
    }
}
