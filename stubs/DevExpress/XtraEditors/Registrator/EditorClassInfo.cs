// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        /// <summary>An editor class: its name, the editor type and its repository item (properties) type.</summary>
        public EditorClassInfo(string customEditName, global::System.Type type, global::System.Type type2, global::System.Type type3, global::DevExpress.XtraEditors.Drawing.TextEditPainter painter, bool @bool, global::System.Drawing.Image image, global::System.Type type4) { Name = customEditName; EditorType = type; PropertiesType = type2; }
        public string Name { get; private set; }
        public global::System.Type EditorType { get; private set; }
        public global::System.Type PropertiesType { get; private set; }
        public EditorClassInfo() { }
        public EditorClassInfo(string experimentalRepositoryItemDateEditName, global::System.Type type, global::System.Type type2, global::System.Type type3, global::DevExpress.XtraEditors.Drawing.TextEditPainter painter, bool @bool, object @object, global::System.Type type4) { Name = experimentalRepositoryItemDateEditName; EditorType = type; PropertiesType = type2; }
    }
}
