using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How one kitchen stage behaves: whether it is used, whether it moves on by itself after an
    /// interval (seconds), and what is printed at it.
    /// </summary>
    [DataClass("KitchenProductCookingStatusSettings")]
    public class KitchenProductCookingStatusSettings
    {
        public KitchenProductCookingStatusSettings()
        {
        }

        public KitchenProductCookingStatusSettings(KitchenProductCookingStatus kitchenProductCookingStatus, string name)
        {
            KitchenProductCookingStatus = kitchenProductCookingStatus;
            Name = name;
        }

        public KitchenProductCookingStatus KitchenProductCookingStatus { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public bool IsAutoComplete { get; set; }

        public int AutoCompleteInterval { get; set; }

        public bool NeedPrintServiceCheque { get; set; }

        public bool NeedPrintDeliverySticker { get; set; }
    }
}
