/*
 * Copies the values edited on a terminal record back onto the terminal object that the record
 * holds, then passes that object to the repository and returns the repository's save result.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals {
    internal sealed class DeliveryTerminalEditController : CachedEntityEditController< DeliveryTerminal, DeliveryTerminalEditRecord > {
        private readonly DeliveryTerminalRepository repository;

        public DeliveryTerminalEditController(DeliveryTerminalRepository repository)
        {
            this.repository = repository;
        }

        /// <summary>
        /// Writes into record.SourceTerminal itself and returns that same object, so the entity is
        /// changed in place before the save is attempted.
        /// </summary>
        private DeliveryTerminal CreateOrUpdateEntity(DeliveryTerminalEditRecord record) {
            var deliveryTerminal = record.SourceTerminal;
            // Only the two name fields are trimmed; the address and the technical information are
            // stored exactly as entered.
            deliveryTerminal.Name = record.Name.TrimSafe();
            deliveryTerminal.CustomName = record.CustomName.TrimSafe();
            deliveryTerminal.Deleted = record.IsDeleted;
            deliveryTerminal.Registered = record.IsRegistered;
            deliveryTerminal.Address = record.Address;
            deliveryTerminal.TechnicalInformation = record.TechnicalInformation;

            return deliveryTerminal;
        }

        protected override SaveDataResult SaveData(DeliveryTerminalEditRecord record) {
            return repository.Save(CreateOrUpdateEntity(record));
        }
    }
}
