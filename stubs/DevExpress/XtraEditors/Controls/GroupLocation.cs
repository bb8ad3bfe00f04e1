// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class GroupLocation
    {
        public bool Deleted { get; set; }
        public string LocationId { get; set; }
        public string NameLocal { get; set; }
    }
}
