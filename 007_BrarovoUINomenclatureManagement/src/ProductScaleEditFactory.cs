/*
 * Lets generic entity editors create or edit a product scale through the scale dialog: new scales
 * come from the add dialog, and existing ones open together with their stored sizes.
 */
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Класс фабрики по созданию и редактированию шкал.
    /// </summary>
    public class ProductScaleEditFactory : IEntityEditFactory<ProductScale>
    {
        /// <see cref="Brarovo.UI.Common.Controls.IEntityEditFactory{T}.MakeNewEntity"/>
        public ProductScale MakeNewEntity(string name)
        {
            // The name argument is not used; the result is null whenever the dialog returns null.
            var scaleWithSizes = ProductScaleDialog.AddProductScale();

            return scaleWithSizes?.Scale;
        }

        /// <see cref="Brarovo.UI.Common.Controls.IEntityEditFactory{T}.ShowEntityEditor"/>
        public void ShowEntityEditor( ProductScale productScale )
        {
            // Collects every size whose scale equals the given one, so the dialog opens with the
            // full size list.
            var productSizes =
                EntityManager.INSTANCE.GetAll<ProductSize>(
                    productSize => productSize.ProductScale == productScale);

            ProductScaleDialog.EditProductScale( new ProductScaleWithSizes( productScale, productSizes ) );
        }
    }
}
