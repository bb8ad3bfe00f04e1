namespace Brarovo.Framework.Data
{
    public delegate void EntityEventListener(IEntity entity, EntityEventType eventType);
}
