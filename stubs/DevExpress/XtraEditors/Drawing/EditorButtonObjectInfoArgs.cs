// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        private global::DevExpress.XtraEditors.Controls.EditorButton buttonValue;
        public global::DevExpress.XtraEditors.Controls.EditorButton Button { get => buttonValue ?? (buttonValue = new global::DevExpress.XtraEditors.Controls.EditorButton()); set => buttonValue = value; }
        public EditorButtonObjectInfoArgs() { }
        public EditorButtonObjectInfoArgs(global::DevExpress.XtraEditors.Controls.EditorButton editorButton, global::DevExpress.Utils.AppearanceObject appearanceObject, object @object) { buttonValue = editorButton; }
    }
}
