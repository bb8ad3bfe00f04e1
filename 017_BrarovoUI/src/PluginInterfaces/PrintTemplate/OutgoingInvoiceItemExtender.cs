namespace Brarovo.PluginInterfaces.PrintTemplate
{
    /// <summary>A line of an outgoing invoice as it is handed to a plug-in print action.</summary>
    public class OutgoingInvoiceItemExtender
    {
        public OutgoingInvoiceItemExtender(int num, string productNum, string productName, string productNameEnglish,
            string containerName, decimal packageAmount, decimal amount, decimal price, decimal sum, decimal vatPercent,
            decimal vatSum, decimal sumWithoutVat, decimal costPrice, decimal costSum, decimal changeBefore, decimal changeAfter)
        {
            Num = num;
            ProductNum = productNum;
            ProductName = productName;
            ProductNameEnglish = productNameEnglish;
            ContainerName = containerName;
            PackageAmount = packageAmount;
            Amount = amount;
            Price = price;
            Sum = sum;
            VatPercent = vatPercent;
            VatSum = vatSum;
            SumWithoutVat = sumWithoutVat;
            CostPrice = costPrice;
            CostSum = costSum;
            ChangeBefore = changeBefore;
            ChangeAfter = changeAfter;
        }

        public int Num { get; private set; }
        public string ProductNum { get; private set; }
        public string ProductName { get; private set; }
        public string ProductNameEnglish { get; private set; }
        public string ContainerName { get; private set; }
        public decimal PackageAmount { get; private set; }
        public decimal Amount { get; private set; }
        public decimal Price { get; private set; }
        public decimal Sum { get; private set; }
        public decimal VatPercent { get; private set; }
        public decimal VatSum { get; private set; }
        public decimal SumWithoutVat { get; private set; }
        public decimal CostPrice { get; private set; }
        public decimal CostSum { get; private set; }
        public decimal ChangeBefore { get; private set; }
        public decimal ChangeAfter { get; private set; }
    }
}
