/*
 * Owns the one BindingList that the grid's binding source wraps and its Records property returns.
 */
namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    using System.ComponentModel;

    internal class DeliveryTerminalsModel
    {
        private readonly BindingList<DeliveryTerminalListRecord> listRecords = new BindingList<DeliveryTerminalListRecord>();

        public BindingList<DeliveryTerminalListRecord> ListRecords
        {
            get { return listRecords; }
        }
    }
}
