namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Removes entity caches left by earlier sessions. The entities provider keeps no local
    /// cache (the server holds the entities), so no old cache exists to remove.
    /// </summary>
    public static class EntitiesCacheCleaner
    {
        public static void ClearOldCache()
        {
        }
    }
}
