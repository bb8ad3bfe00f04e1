// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>The registered editor classes.</summary>
    public class EditorInfoCollection : System.Collections.CollectionBase
    {
        public void Add(EditorClassInfo info) { List.Add(info); }
        /// <summary>The editor class registered under the name; null when none is.</summary>
        public EditorClassInfo this[string name] { get { foreach (EditorClassInfo info in List) if (info.Name == name) return info; return null; } }
    }
}
