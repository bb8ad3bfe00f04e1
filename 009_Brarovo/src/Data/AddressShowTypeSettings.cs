using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How delivery addresses are entered and shown in the company.</summary>
    [DataClass("AddressShowTypeSettings")]
    public class AddressShowTypeSettings
    {
        public AddressShowTypeSettings()
        {
        }

        public AddressShowTypeSettings(bool useNewFormat, AddressShowType addressShowType, bool useLiveSearch)
        {
            UseNewFormat = useNewFormat;
            AddressShowType = addressShowType;
            UseLiveSearch = useLiveSearch;
        }

        public bool UseNewFormat { get; set; }

        public AddressShowType AddressShowType { get; set; }

        public bool UseLiveSearch { get; set; }
    }
}
