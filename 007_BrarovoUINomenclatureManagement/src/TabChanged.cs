
/*
 * Callback signature that receives the product editor tab involved in a tab change.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public delegate void TabChanged(ProductEditorTab page);
}
