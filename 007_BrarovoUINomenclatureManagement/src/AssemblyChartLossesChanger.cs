/*
 * Adjusts cold and hot losses on assembly chart items whose product matches a source product. The
 * loss values and direction flag go to the base class. MakeOperation picks the matching items and
 * hands each one to the inherited UpdateAssemblyChartItem, and SourceProduct exposes the product
 * that AssemblyChartCollection.SetProperties checks against its ingredient.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartLossesChanger : AbstractAssembyChartOperation
    {
        public AssemblyChartLossesChanger(decimal? coldLoss, decimal? hotLoss, bool forwardDirection, Product sourceProduct) 
            : base(coldLoss, hotLoss, forwardDirection)
        {            
            this.sourceProduct = sourceProduct;
        }

        public override Product SourceProduct
        {
            get { return sourceProduct; }
        }

        public override void MakeOperation(AssemblyChart assemblyChart, bool isFirstChart)
        {
            if (assemblyChart == null)
            {
                throw new System.ArgumentNullException("assemblyChart");
            }

            // Items match by Id, not by Equals, and isFirstChart plays no part here.
            var items = assemblyChart.Items.FindAll(curItem => curItem.Product.Id == sourceProduct.Id);
            if (items.Count != 0)
            {
                foreach (var item in items)
                {
                    UpdateAssemblyChartItem(item);
                }                
            }
        }

        private readonly Product sourceProduct;
    }
}
