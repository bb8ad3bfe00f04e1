// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class EditValueChangedEventArgsEditor
    {
        public object OldEditValue { get; set; }
        public object EditValue { get; set; }
    }
}
