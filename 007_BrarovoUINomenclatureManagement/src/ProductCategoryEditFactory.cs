/*
 * Entity-edit factory for product categories: MakeNewEntity creates a category on the server from
 * a name, and ShowEntityEditor opens the category list dialog.
 */
using System;
using System.Windows.Forms;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;

using Common = Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {

/// <summary>Фабрика создания и редактирования категорий из справочника категорий</summary>
public class ProductCategoryEditFactory : IEntityEditFactory<Data.ProductCategory>
{
    /// <summary>
    /// Returns null for a blank name, for a name the validator rejects, or when the server call
    /// fails; otherwise it returns the created category. The name is trimmed for both the check and
    /// the request.
    /// </summary>
    public Data.ProductCategory MakeNewEntity(string name)
    {
        // Новая категория продукта:
        if(name.Trim() != "" && Common.ValidatorHelper.validateNameUniqueness((Data.ProductCategory)null, "Name", name.Trim())) {
            var helper = new AsyncCallHelper<Data.ProductCategory>();
            var call = Data.ServiceClientFactory.ProductsService.CreateProductCategory(name.Trim());
            if (helper.Call(call)) {
                return helper.Value;
            }
        }
        return null;
    }

    /// <summary> Отображение окна редактирования категорий</summary>
    public void ShowEntityEditor(Data.ProductCategory entity)
    {
        // The dialog edits the whole category list and is disposed when it closes.
        using(var form = new ProductCategoriesList()) {
            form.ShowDialog(Framework.Common.MainFormInstance.MainForm);
        }
    }
}

}
