// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string customEditName, global::System.Type type, global::System.Type type2, global::System.Type type3, global::DevExpress.XtraEditors.Drawing.TextEditPainter painter, bool @bool, global::System.Drawing.Image image, global::System.Type type4) { }
        public EditorClassInfo() { }
        public EditorClassInfo(string experimentalRepositoryItemDateEditName, global::System.Type type, global::System.Type type2, global::System.Type type3, global::DevExpress.XtraEditors.Drawing.TextEditPainter painter, bool @bool, object @object, global::System.Type type4) { }
    }
}
