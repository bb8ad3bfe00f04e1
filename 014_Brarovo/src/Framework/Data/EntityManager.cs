using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Holds the client's entity manager. INSTANCE is made by EntitiesProviderFactory on first use;
    /// ResetInstance drops it so the next use makes a new one.
    /// </summary>
    public static class EntityManager
    {
        private static readonly object sync = new object();

        private static IBaseEntityManager instance;

        private static IEntitiesProviderFactory entitiesProviderFactory = new CommonEntitiesProviderFactory();

        public static IEntitiesProviderFactory EntitiesProviderFactory
        {
            get { return entitiesProviderFactory; }
            set { entitiesProviderFactory = value; }
        }

        public static IBaseEntityManager INSTANCE
        {
            get
            {
                lock (sync)
                {
                    if (instance == null)
                    {
                        instance = entitiesProviderFactory.CreateEntityManager();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Drops the current manager; one made by the factory takes its place on the next use. The
        /// old one raises OnReset.
        /// </summary>
        public static void ResetInstance()
        {
            IBaseEntityManager old;
            lock (sync)
            {
                old = instance;
                instance = null;
            }
            var rms = old as RMSEntityManager;
            if (rms != null)
            {
                rms.RaiseReset();
            }
        }
    }
}
