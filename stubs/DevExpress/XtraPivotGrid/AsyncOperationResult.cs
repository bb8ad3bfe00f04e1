// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>What an asynchronous grid operation ended with.</summary>
    public class AsyncOperationResult
    {
        public object Value { get; set; }
        public System.Exception Exception { get; set; }
    }
}
