using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The kitchen stages of a restaurant section, one settings object per stage. A new scenario has
    /// every stage, named after it, switched on.
    /// </summary>
    [DataClass("KitchenProductCookingScenario")]
    public class KitchenProductCookingScenario
    {
        public KitchenProductCookingScenario()
        {
            QueuedSettings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.QUEUED, "QUEUED") { IsActive = true };
            ReadyForCookingSettings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.READY_FOR_COOKING, "READY_FOR_COOKING") { IsActive = true };
            Cooking1Settings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.COOKING1, "COOKING1") { IsActive = true };
            Cooking2Settings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.COOKING2, "COOKING2") { IsActive = true };
            Cooking3Settings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.COOKING3, "COOKING3") { IsActive = true };
            Cooking4Settings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.COOKING4, "COOKING4") { IsActive = true };
            CompletedSettings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.COMPLETED, "COMPLETED") { IsActive = true };
            ServedSettings = new KitchenProductCookingStatusSettings(KitchenProductCookingStatus.SERVED, "SERVED") { IsActive = true };
        }

        public KitchenProductCookingStatusSettings QueuedSettings { get; set; }

        public KitchenProductCookingStatusSettings ReadyForCookingSettings { get; set; }

        public KitchenProductCookingStatusSettings Cooking1Settings { get; set; }

        public KitchenProductCookingStatusSettings Cooking2Settings { get; set; }

        public KitchenProductCookingStatusSettings Cooking3Settings { get; set; }

        public KitchenProductCookingStatusSettings Cooking4Settings { get; set; }

        public KitchenProductCookingStatusSettings CompletedSettings { get; set; }

        public KitchenProductCookingStatusSettings ServedSettings { get; set; }
    }
}
