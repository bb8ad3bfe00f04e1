// Stand-in for the DevExpress WinForms library: the appearance of a split container's panel (Panel1/Panel2).
using System.Runtime.CompilerServices;

public static class SplitterPanelAppearanceExtensions
{
    private static readonly ConditionalWeakTable<System.Windows.Forms.SplitterPanel, global::DevExpress.Utils.AppearanceObject> appearances =
        new ConditionalWeakTable<System.Windows.Forms.SplitterPanel, global::DevExpress.Utils.AppearanceObject>();

    extension(System.Windows.Forms.SplitterPanel panel)
    {
        public global::DevExpress.Utils.AppearanceObject Appearance => appearances.GetValue(panel, p => new global::DevExpress.Utils.AppearanceObject());
    }
}
