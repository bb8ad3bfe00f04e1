namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Packs the local copy of the entity cache at the end of a session. The entities are kept by
    /// the server (the entities provider saves nothing locally), so there is no local copy to pack.
    /// </summary>
    public sealed class EntitiesCacheArchiver
    {
        public static readonly EntitiesCacheArchiver Instance = new EntitiesCacheArchiver();

        private EntitiesCacheArchiver()
        {
        }

        public void ProcessArchiveCache(bool force)
        {
        }
    }
}
