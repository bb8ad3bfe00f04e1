// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public global::DevExpress.XtraEditors.Controls.EditorButton Button { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButton();
        public EditorButtonObjectInfoArgs() { }
        public EditorButtonObjectInfoArgs(global::DevExpress.XtraEditors.Controls.EditorButton editorButton, global::DevExpress.Utils.AppearanceObject appearanceObject, object @object) { }
    }
}
