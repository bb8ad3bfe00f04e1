/*
 * Kinds of change the allergen groups control model reports: items or deleted-visibility.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public enum AllergenGroupsControlModelChangeType
    {
        Items,
        ShowDeleted
    }
}
