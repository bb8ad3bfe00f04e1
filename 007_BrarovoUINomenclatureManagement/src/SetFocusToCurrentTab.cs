
/*
 * Callback signature that receives the product editor tab to focus.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public delegate void SetFocusToCurrentTab(ProductEditorTab page);
}
