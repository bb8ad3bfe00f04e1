/*
 * Parameterless callbacks used to signal that an object or a collection has changed.
 */
namespace Brarovo.UI {
    public delegate void ObjectChanged();
    public delegate void CollectionChanged();
}
