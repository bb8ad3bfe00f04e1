// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool AllowFocused { get; set; }
        public global::DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceDisabled { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public event System.EventHandler SelectedIndexChanged;
        public int Columns { get; set; }
        public global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get; set; } = new global::DevExpress.XtraEditors.Controls.RadioGroupItemCollection();
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
