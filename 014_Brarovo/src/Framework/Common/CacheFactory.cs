namespace Brarovo.Framework.Common
{
    /// <summary>The one shared instance of a cache class.</summary>
    public static class CacheFactory<T> where T : class, new()
    {
        public static readonly T instance = new T();
    }
}
