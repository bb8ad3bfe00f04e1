// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object @object, string payInOutTypeFormSurgeryRevenueWithdrawal)
        {
            Value = @object;
            Description = payInOutTypeFormSurgeryRevenueWithdrawal;
        }
        public RadioGroupItem(int @int, string payInOutTypeFormSurgeryWithdrawal)
        {
            Value = @int;
            Description = payInOutTypeFormSurgeryWithdrawal;
        }
        public bool Enabled { get; set; } = true;
        public RadioGroupItem(string @string, string @string2)
        {
            Value = @string;
            Description = @string2;
        }
        public object Value { get; set; }
        public string Description { get; set; }
    }
}
