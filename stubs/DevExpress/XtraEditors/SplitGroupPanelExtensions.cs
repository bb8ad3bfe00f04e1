// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
// The panels of the SplitContainerControl stand-in are the Windows Forms SplitterPanels; the members
// DevExpress adds to its split panels are added to them here (in their namespace, so no using is needed).
namespace System.Windows.Forms
{
    public static class SplitGroupPanelExtensions
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<SplitterPanel, object> minSizes = new System.Runtime.CompilerServices.ConditionalWeakTable<SplitterPanel, object>();

        extension(SplitterPanel panel)
        {
            /// <summary>The least size of the panel (kept; the stand-in lays nothing out by it).</summary>
            public int MinSize
            {
                get { return minSizes.TryGetValue(panel, out var size) ? (int)size : 0; }
                set { minSizes.Remove(panel); minSizes.Add(panel, value); }
            }
        }
    }
}
