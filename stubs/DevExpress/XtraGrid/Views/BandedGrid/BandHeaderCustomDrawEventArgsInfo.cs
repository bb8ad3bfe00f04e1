// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandHeaderCustomDrawEventArgsInfo
    {
        public object Bounds { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfoInnerElements innerElementsValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfoInnerElements InnerElements { get => innerElementsValue ?? (innerElementsValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfoInnerElements()); set => innerElementsValue = value; }
    }
}
