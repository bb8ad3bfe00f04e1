/*
 * Kinds of modifier entry: simple, group or child.
 */
namespace Brarovo.UI.NomenclatureManagement.ModifiersList
{
    internal enum ModifierType
    {
        Simple,
        Group,
        Child
    }
}
