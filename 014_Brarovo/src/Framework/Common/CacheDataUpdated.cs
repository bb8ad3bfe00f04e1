namespace Brarovo.Framework.Common
{
    /// <summary>Called with the data a cache holds after it was updated.</summary>
    public delegate void CacheDataUpdated<T>(T data);
}
