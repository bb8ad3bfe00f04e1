namespace Brarovo.UI.PrintTemplates.Documents.ServiceReport
{
    /// <summary>A row of the act of completed services.</summary>
    public class ServiceReportTemplateItem
    {
        public ServiceReportTemplateItem(string num, string name, decimal price, decimal amount, string unit, decimal sum)
        {
            Num = num;
            Name = name;
            Price = price;
            Amount = amount;
            Unit = unit;
            Sum = sum;
        }

        public string Num { get; private set; }

        public string Name { get; private set; }

        public decimal Price { get; private set; }

        public decimal Amount { get; private set; }

        public string Unit { get; private set; }

        public decimal Sum { get; private set; }
    }
}
