namespace Brarovo.UI.PrintTemplates.Documents.Torg12
{
    /// <summary>
    /// A row of the TORG-12 consignment note.
    /// </summary>
    public class Torg12TemplateItem
    {
        public Torg12TemplateItem(int num, string productFullName, string productNum, string mainUnitName, string mainUnitCode,
            string containerName, decimal containerCount, decimal priceForContainer, decimal priceForMainUnitWtNds, decimal amount,
            decimal sumWithoutDiscountWithoutNds, decimal sumWithoutNds, decimal ndsPercent, decimal ndsSum, decimal sumWithNds)
            : this(num.ToString(), productFullName, productNum, mainUnitName, mainUnitCode, containerName, containerCount, priceForContainer,
                priceForMainUnitWtNds, amount, sumWithoutDiscountWithoutNds, sumWithoutNds, ndsPercent, ndsSum, sumWithNds)
        {
        }

        public Torg12TemplateItem(string num, string productFullName, string productNum, string mainUnitName, string mainUnitCode,
            string containerName, decimal containerCount, decimal priceForContainer, decimal priceForMainUnitWtNds, decimal amount,
            decimal sumWithoutDiscountWithoutNds, decimal sumWithoutNds, decimal ndsPercent, decimal ndsSum, decimal sumWithNds)
        {
            Num = num;
            ProductFullName = productFullName;
            ProductNum = productNum;
            MainUnitName = mainUnitName;
            MainUnitCode = mainUnitCode;
            ContainerName = containerName;
            ContainerCount = containerCount;
            PriceForContainer = priceForContainer;
            PriceForMainUnitWtNds = priceForMainUnitWtNds;
            Amount = amount;
            SumWithoutDiscountWithoutNds = sumWithoutDiscountWithoutNds;
            SumWithoutNds = sumWithoutNds;
            NdsPercent = ndsPercent;
            NdsSum = ndsSum;
            SumWithNds = sumWithNds;
        }

        public string Num { get; private set; }

        public string ProductFullName { get; private set; }

        public string ProductNum { get; private set; }

        public string MainUnitName { get; private set; }

        public string MainUnitCode { get; private set; }

        public string ContainerName { get; private set; }

        public decimal ContainerCount { get; private set; }

        public decimal PriceForContainer { get; private set; }

        public decimal PriceForMainUnitWtNds { get; private set; }

        public decimal Amount { get; private set; }

        public decimal SumWithoutDiscountWithoutNds { get; private set; }

        public decimal SumWithoutNds { get; private set; }

        public decimal NdsPercent { get; private set; }

        public decimal NdsSum { get; private set; }

        public decimal SumWithNds { get; private set; }
    }
}
