// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Controls
{
    /// <summary>A control that reports the smallest size its content needs.</summary>
    public interface IXtraResizableControl
    {
        global::System.Drawing.Size MinSize { get; }
    }
}
