// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines buttonPredefines, string @string, int @int, bool @bool, bool @bool2, bool @bool3, global::DevExpress.XtraEditors.ImageLocation imageLocation, global::System.Drawing.Image image, global::DevExpress.Utils.KeyShortcut keyShortcut, global::DevExpress.Utils.AppearanceObject appearanceObject, string @string2, object @object, global::DevExpress.Utils.SuperToolTip superToolTip, bool @bool4) : this(buttonPredefines, @string) { Enabled = @bool; Visible = @bool2; IsLeft = @bool3; Image = image; ToolTip = @string2 ?? string.Empty; }
        public EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines buttonPredefines, string @string, int @int, bool @bool, bool @bool2, bool @bool3, global::DevExpress.XtraEditors.ImageLocation imageLocation, global::System.Drawing.Image image, global::DevExpress.Utils.KeyShortcut keyShortcut, global::DevExpress.Utils.SerializableAppearanceObject styleFormatAppearance1, string @string2, object @object, global::DevExpress.Utils.SuperToolTip superToolTip, bool @bool4) : this(buttonPredefines, @string) { Enabled = @bool; Visible = @bool2; IsLeft = @bool3; Image = image; ToolTip = @string2 ?? string.Empty; }
        public EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines buttonPredefines, string @string, int @int, bool @bool, bool @bool2, bool @bool3, global::DevExpress.XtraEditors.ImageLocation imageLocation, global::System.Drawing.Image image, string @string2, global::DevExpress.Utils.KeyShortcut keyShortcut, global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1, global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2, global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3, global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4, string @string3, object @object, global::DevExpress.Utils.SuperToolTip superToolTip, bool @bool4) : this(buttonPredefines, @string) { Enabled = @bool; Visible = @bool2; IsLeft = @bool3; Image = image; ToolTip = @string3 ?? string.Empty; }
        private global::DevExpress.XtraEditors.Controls.ButtonPredefines kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
        private bool visible = true, enabled = true;
        private string caption;
        public global::DevExpress.XtraEditors.Controls.ButtonPredefines Kind { get => kind; set { kind = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        /// <summary>Shown at the left of the text.</summary>
        public bool IsLeft { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        /// <summary>Raised when the button's kind, caption, visibility or enabled state changes.</summary>
        internal event System.EventHandler Changed;
        public EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines buttonPredefines, string @string)
        {
            Kind = buttonPredefines;
            Caption = @string;
        }
        public EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines buttonPredefines)
        {
            Kind = buttonPredefines;
        }
        public EditorButton() { }
        /// <summary>The place in the editor's buttons; -1 for a button in none (the stand-in's collection sets none).</summary>
        public int Index { get; set; } = -1;
        public string ToolTip { get; set; } = string.Empty;
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
