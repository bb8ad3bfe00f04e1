using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A store as it is sent with the corporation's entities to be saved.</summary>
    [DataClass("StoreInfo")]
    public class StoreInfo
    {
        public StoreInfo()
        {
        }

        public StoreInfo(Store store)
        {
            Store = store;
        }

        public Store Store { get; set; }
    }
}
