namespace Brarovo.Framework.Data
{
    public delegate void EntityEventListener<in T>(T entity, EntityEventType eventType);
}
