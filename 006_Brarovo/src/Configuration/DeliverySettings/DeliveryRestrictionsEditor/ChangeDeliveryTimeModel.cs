/*
 * Holds the settings for one bulk change of delivery time: how many rows it affects, whether it
 * adds or otherwise applies, and the minutes.
 */
namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    class ChangeDeliveryTimeModel
    {
        /// <summary>
        /// Fixed at construction; Mode and ValueInMinutes stay editable.
        /// </summary>
        public readonly int RowsForChangeCount;

        public ChangeDeliveryTimeModel(int rowsForChangeCount)
        {
            this.RowsForChangeCount = rowsForChangeCount;
            // A new model starts in Add mode, and ValueInMinutes starts at 0.
            Mode = ChangeDeliveryTimeMode.Add;
        }

        public ChangeDeliveryTimeMode Mode { get; set; }
        public int ValueInMinutes { get; set; }
    }
}
