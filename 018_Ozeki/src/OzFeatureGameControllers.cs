/*
 * Provides one lazily created game-controllers feature; its initialize, start, stop and
 * type-registration hooks do no work.
 */
namespace Ozeki
{
    [OzA_NiceTypeName("Game controllers")]
    public class OzFeatureGameControllers : OzFeature
    {
        #region Singleton (in .NET 4.0)

        private static readonly object _sync = new object();
        private static OzFeatureGameControllers _instance;

        protected override void DoInitialize()
        {
        }

        protected override void DoStart()
        {

        }

        protected override void DoStop()
        {

        }

        protected override void DoRegisterTypes()
        {

        }

        public static OzFeatureGameControllers Instance
        {
            get
            {
                // Once the instance exists, this returns it without taking the lock.
                if (_instance != null) return _instance;

                lock (_sync)
                {
                    // This second check stops two threads that both saw null from each creating an
                    // instance.
                    if (_instance != null) return _instance;

                    _instance = new OzFeatureGameControllers();

                    // return the singleton object
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Outside code can only get an instance through Instance, though subclasses can still call
        /// this constructor.
        /// </summary>
        protected OzFeatureGameControllers() { }

        #endregion
    }
}
