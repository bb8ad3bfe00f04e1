/*
 * Swaps one product for another in assembly chart items, scaling each swapped amount by a
 * coefficient and passing the item to the inherited loss update. The losses and direction flag go
 * to the base class. dateFrom lets the first chart of a processed interval start earlier than it
 * did.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartProductChanger : AbstractAssembyChartOperation
    {
        public AssemblyChartProductChanger(DateTime dateFrom, Product productFrom, Product productTo, decimal coefficient, decimal? coldLosses, decimal? hotLosses, bool forwardDirection)
            : base(coldLosses, hotLosses, forwardDirection)
        {
            if (productFrom == null)
            {
                throw new System.ArgumentNullException("productFrom");
            }
            if (productTo == null)
            {
                throw new System.ArgumentNullException("productTo");
            }
            // Only GOODS, PREPARED and DISH targets are accepted; any other type throws.
            if (productTo.Type != ProductType.GOODS && productTo.Type != ProductType.PREPARED && productTo.Type != ProductType.DISH)
            {
                throw new BrarovoException("The type of productTo product must be good or prepared");
            }
            this.dateFrom = dateFrom;
            this.coefficient = coefficient;
            this.productFrom = productFrom;
            this.productTo = productTo;
        }

        public override Product SourceProduct
        {
            get { return productFrom; }
        }

        public override void MakeOperation(AssemblyChart assemblyChart, bool isFirstChart)
        {
            if (assemblyChart == null)
            {
                throw new System.ArgumentNullException("assemblyChart");
            }
            
            // Only the first chart is widened, and only if it uses productFrom. A chart starting
            // on day 10 with dateFrom on day 1 now starts on day 1, while one starting before
            // dateFrom keeps its date. A null DateFrom makes the comparison false, so an open
            // start stays open.
            if (isFirstChart && assemblyChart.Items.Any(item => Equals(item.Product, productFrom)) && (assemblyChart.DateFrom > dateFrom) )
            { // первая карта
                assemblyChart.DateFrom = dateFrom; // начинаем считать с выбранной даты
            }

            foreach (var item in assemblyChart.Items)
            {
                if (item.Product.Id.Equals(productFrom.Id))
                {                                                                                                           
                    // The amount is scaled before the product is replaced, so 200 with a
                    // coefficient of 0.5 becomes 100 of productTo.
                    item.AmountInMU *= coefficient;
                    item.Product = productTo;                    
                    UpdateAssemblyChartItem(item);                    
                }
            }
        }

        #region Поля
        
        private readonly DateTime dateFrom;
        private readonly Product productFrom;
        private readonly Product productTo;
        private readonly decimal coefficient;
        #endregion
    }
}
