/*
 * Parameterless callback signature, invoked to signal that something changed.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public delegate void ChangedDelegate();
}
