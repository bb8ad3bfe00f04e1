namespace Brarovo.Framework.Data
{
    /// <summary>
    /// What happened to an entity in the cache.
    /// </summary>
    public enum EntityEventType
    {
        INSERT,
        UPDATE,
        DELETE,
        /// <summary>A product or group was moved to another parent group.</summary>
        GROUP_PRODUCT_MOVED
    }
}
