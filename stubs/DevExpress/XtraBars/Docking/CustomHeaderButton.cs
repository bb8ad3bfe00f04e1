// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton : global::DevExpress.XtraEditors.ButtonPanel.BaseButton
    {
        public CustomHeaderButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines kind)
        {
            Kind = kind;
        }

        public CustomHeaderButton(string caption, global::System.Drawing.Image image, int imageIndex, global::DevExpress.XtraBars.Docking2010.HorizontalImageLocation imageLocation, global::DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, bool useCaption, int visibleIndex, bool enabled, global::DevExpress.Utils.SuperToolTip superTip, bool visible, bool @checked, bool isLeft, global::DevExpress.Utils.SerializableAppearanceObject appearance, object tag, string groupName, int groupIndex)
        {
            Caption = caption;
            Image = image;
            Style = style;
            Visible = visible;
            Checked = @checked;
            Tag = tag;
        }

        public global::DevExpress.XtraEditors.Controls.ButtonPredefines Kind { get; }
        public global::System.Drawing.Image Image { get; set; }
        public global::DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public object Tag { get; set; }
    }
}
