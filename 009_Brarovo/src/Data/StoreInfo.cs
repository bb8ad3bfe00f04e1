using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A store sent by value with the corporation settings or the corporated entities being saved.
    /// </summary>
    [DataClass("StoreInfo")]
    public class StoreInfo
    {
        private Store store;

        public StoreInfo()
        {
        }

        public StoreInfo(Store store)
        {
            this.store = store;
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }
    }
}
