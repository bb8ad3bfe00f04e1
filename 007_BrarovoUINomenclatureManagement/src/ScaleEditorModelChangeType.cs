/*
 * Names the part of the scale editor model that changed, from scale to editability.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public enum ScaleEditorModelChangeType
    {
        Scale,
        FactorList,
        FactorValues,
        EnabledSizes,
        IsModifier,
        IsScaleEditable
    }
}
