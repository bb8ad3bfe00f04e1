namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
    /// <summary>
    /// One product row of the turnover statement: remains at the start, each kind of movement and
    /// remains at the end, as amount and sum.
    /// </summary>
    public class GoodsMoveTemplateItem
    {
        public GoodsMoveTemplateItem(string productCode,
                                     string productName,
                                     string mainUnit,
                                     decimal countRemainsBegin,
                                     decimal sumRemainsBegin,
                                     decimal countIncome,
                                     decimal sumIncome,
                                     decimal countSales,
                                     decimal sumSales,
                                     decimal countInternalTransfer,
                                     decimal sumInternalTransfer,
                                     decimal countWriteOff,
                                     decimal sumWriteOff,
                                     decimal countInventoryPlus,
                                     decimal sumInventoryPlus,
                                     decimal countInventoryMinus,
                                     decimal sumInventoryMinus,
                                     decimal countRemainsEnd,
                                     decimal sumRemainsEnd)
        {
            ProductCode = productCode;
            ProductName = productName;
            MainUnit = mainUnit;
            CountRemainsBegin = countRemainsBegin;
            SumRemainsBegin = sumRemainsBegin;
            CountIncome = countIncome;
            SumIncome = sumIncome;
            CountSales = countSales;
            SumSales = sumSales;
            CountInternalTransfer = countInternalTransfer;
            SumInternalTransfer = sumInternalTransfer;
            CountWriteOff = countWriteOff;
            SumWriteOff = sumWriteOff;
            CountInventoryPlus = countInventoryPlus;
            SumInventoryPlus = sumInventoryPlus;
            CountInventoryMinus = countInventoryMinus;
            SumInventoryMinus = sumInventoryMinus;
            CountRemainsEnd = countRemainsEnd;
            SumRemainsEnd = sumRemainsEnd;
        }

        public string ProductCode { get; }

        public string ProductName { get; }

        public string MainUnit { get; }

        public decimal CountRemainsBegin { get; }

        public decimal SumRemainsBegin { get; }

        public decimal CountIncome { get; }

        public decimal SumIncome { get; }

        public decimal CountSales { get; }

        public decimal SumSales { get; }

        public decimal CountInternalTransfer { get; }

        public decimal SumInternalTransfer { get; }

        public decimal CountWriteOff { get; }

        public decimal SumWriteOff { get; }

        public decimal CountInventoryPlus { get; }

        public decimal SumInventoryPlus { get; }

        public decimal CountInventoryMinus { get; }

        public decimal SumInventoryMinus { get; }

        public decimal CountRemainsEnd { get; }

        public decimal SumRemainsEnd { get; }
    }
}
