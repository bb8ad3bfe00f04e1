/*
 * Flattens an assembly chart into printable rows. ACRecord reads the chart's product header and
 * builds one ACRecordInternal per chart item, passing the chart's AssembledAmount so that each
 * item amount is expressed per unit of output. ACRecordInternal copies the name, code, a goods or
 * non-goods label and the loss figures from its item, and keeps blank defaults when the item or
 * its product is null.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
// using Brarovo.Data.Properties; -- names no namespace of the client, and nothing of it is used

namespace Brarovo.UI.NomenclatureManagement
{
    public class ACRecordInternal
    {
        private readonly decimal percent1;
        private readonly decimal percent2;
        private readonly decimal percentCold;
        private readonly decimal percentHot;

        public ACRecordInternal(AssemblyChartItem item, decimal loadNorm)
        {
            Type = "";
            Code = "";
            Name = "";
            Ammountin = 0.0M;
            Ammountmiddle = 0.0M;
            Ammountout = 0.0M;
            Unit = "";

            // A zero divisor is replaced by 1 so the divisions below cannot throw, and the amounts
            // then stay unscaled. Example: AmountIn 5 with loadNorm 2 gives 2.5, and with loadNorm
            // 0 it gives 5.
            if (loadNorm == 0.0M)
            {
                loadNorm = 1.0M;
            }

            if ((item != null) && (item.Product != null))
            {
                Name = item.Product.NameLocal;
                Code = item.Product.Num;
                Type = item.Product.Type == ProductType.GOODS ? Properties.Resources.ACRecordInternalGoodsShortName : Properties.Resources.ACRecordInternalNotGoodsShortName;
                Ammountin = item.AmountIn/loadNorm;
                Ammountmiddle = item.AmountMiddle/loadNorm;
                Ammountout = item.AmountOut/loadNorm;
                percent1 = item.ColdLossPercent;
                percent2 = item.HotLossPercent;
                percentCold = item.CalculatedColdLoss;
                percentHot = item.CalculatedHotLoss;
                Unit = item.Product.MainUnit.NameLocal;
            }
        }

        public string Type { get; private set; }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public decimal Ammountin { get; private set; }

        public decimal Ammountmiddle { get; private set; }

        public decimal Ammountout { get; private set; }

        /// <summary>
        /// The stored loss percentages are divided by 100, so 15 becomes 0.15. The calculated cold
        /// and hot values below are returned exactly as stored.
        /// </summary>
        public decimal Percent1
        {
            get { return percent1/100; }
        }

        public decimal Percent2
        {
            get { return percent2/100; }
        }

        public decimal PercentCold
        {
            get { return percentCold; }
        }

        public decimal PercentHot
        {
            get { return percentHot; }
        }

        public string Unit { get; private set; }
    }

    public class ACRecord
    {
        public ACRecord(AssemblyChart chart)
        {
            Records = new List<ACRecordInternal>();
            Name = chart.Product.NameLocal;
            Code = chart.Product.Num;
            // Weight is the sum of AmountOutMU over the non-null items, divided by the amount
            // assembled. For example, 1.2 over 4 gives 0.3. When AssembledAmount is zero, Weight
            // keeps its default of 0.
            if ((chart != null) && (chart.AssembledAmount != 0.0M))
            {
                Weight = chart.Items.Where(item => item != null).Sum(item => item.AmountOutMU)/chart.AssembledAmount;
            }
            Unit = chart.Product.MainUnit.NameLocal;

            // Rows keep the chart's item order, and a null item still yields a row with blank
            // fields.
            foreach (AssemblyChartItem item in chart.Items)
            {
                Records.Add(new ACRecordInternal(item, chart.AssembledAmount));
            }
        }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public List<ACRecordInternal> Records { get; private set; }

        public decimal Weight { get; private set; }

        public string Unit { get; private set; }
    }
}
