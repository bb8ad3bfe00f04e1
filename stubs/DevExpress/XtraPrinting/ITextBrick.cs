// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public interface ITextBrick
    {
        global::DevExpress.XtraPrinting.BorderSide Sides { get; set; }
        string TextValueFormatString { get; set; }
        object TextValue { get; set; }
    }
}
