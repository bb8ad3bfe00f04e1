// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    /// <summary>The common part of the diagram's X and Y axes.</summary>
    public abstract class Axis
    {
        /// <summary>The axis' whole range (the same object as the typed WholeRange of the axis).</summary>
        public global::DevExpress.XtraCharts.WholeAxisRange WholeRange => GetWholeRange();
        protected abstract global::DevExpress.XtraCharts.WholeAxisRange GetWholeRange();
    }
}
