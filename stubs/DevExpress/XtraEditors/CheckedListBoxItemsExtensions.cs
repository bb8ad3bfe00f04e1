// Stand-in for the DevExpress WinForms library (not served by NuGet): BeginUpdate/EndUpdate of a checked list's items.
namespace DevExpress.XtraEditors
{
    public static class CheckedListBoxItemsExtensions
    {
        // The list repaints after each change anyway; the calls only bracket a rebuild.
        public static void BeginUpdate(this System.Windows.Forms.CheckedListBox.ObjectCollection items) { }
        public static void EndUpdate(this System.Windows.Forms.CheckedListBox.ObjectCollection items) { }
    }
}
