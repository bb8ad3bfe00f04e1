// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public interface IPanelBrick
    {
        global::DevExpress.XtraPrinting.BorderSide Sides { get; set; }
        System.Collections.IList Bricks { get; set; }
        bool SeparableHorz { get; set; }
    }
}
