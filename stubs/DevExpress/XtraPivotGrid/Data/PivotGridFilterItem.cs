// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    public class PivotGridFilterItem
    {
        public PivotGridFilterItem() { }
        public PivotGridFilterItem(object @value, string @string, bool isChecked)
        {
            Value = @value;
            Text = @string;
            IsChecked = isChecked;
        }
        public object Value { get; set; }
        public string Text { get; set; }
        public bool IsChecked { get; set; }
        public override string ToString() { return Text; }
    }
}
