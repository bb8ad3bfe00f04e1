// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class CreateAreaEventArgsGraphClientPageSize
    {
        public float Width { get; set; }
    }
}
