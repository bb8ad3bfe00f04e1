/*
 * Wraps one delivery cancel cause as an editable, validated row. It is built either empty with a
 * fresh Guid or from a stored DeliveryCancelCause, and each setter reports its change. Its name is
 * checked against the sibling rows in the owning DeliverySettingsModel.CancelCauses, and ToEntity
 * turns it back into an entity. Whether the row is new, system or reserved is read from the source
 * entity, so a row built without one is new and neither system nor reserved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class CancelCauseModel : EditRecord
    {
        /// <summary>
        /// Owner whose CancelCauses list is scanned for duplicate names during validation.
        /// </summary>
        private readonly DeliverySettingsModel deliverySettingsModel;
        private readonly DeliveryCancelCause sourceCancelCause;
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; Changed("Name"); }
        }

        private Guid id;
        /// <summary>
        /// Private because the Id is fixed at construction; it leaves the row only through ToEntity
        /// and the reserved-Id check below.
        /// </summary>
        private Guid Id
        {
            get { return id; }
            set { id = value; Changed("Id"); }
        }

        public bool IsNew => sourceCancelCause == null;

        public bool System => sourceCancelCause != null && sourceCancelCause.System;

        public bool Reserved => sourceCancelCause != null && sourceCancelCause.Reserved;

        private bool deleted;
        public bool Deleted
        {
            get => deleted;
            set { deleted = value; Changed("Deleted"); }
        }

        public CancelCauseModel(DeliverySettingsModel deliverySettingsModel)
        {
            if (deliverySettingsModel == null) throw new ArgumentNullException(nameof(deliverySettingsModel));
            this.deliverySettingsModel = deliverySettingsModel;
            Id = Guid.NewGuid();
        }

        public CancelCauseModel(DeliverySettingsModel deliverySettingsModel, DeliveryCancelCause cancelCause)
        {
            if (deliverySettingsModel == null) throw new ArgumentNullException(nameof(deliverySettingsModel));
            if (cancelCause == null) throw new ArgumentNullException(nameof(cancelCause));
            this.deliverySettingsModel = deliverySettingsModel;
            sourceCancelCause = cancelCause;
            Id = cancelCause.Id;
            Name = cancelCause.NameLocal;
            Deleted = cancelCause.Deleted;
            // Runs after every source value has gone through the reporting setters above.
            CancelChanging();
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // A blank name is critical; otherwise the name is compared after TrimSafe with every
            // other non-deleted row, so "Refund" and "Refund " clash, and a deleted row is never
            // flagged as a duplicate.
            if ("Name" == propertyName)
            {
                if (Name.IsNullOrWhiteSpace())
                {
                    info.ErrorText = Resources.InputDeliveryCancelCauseName;
                    info.ErrorType = ErrorType.Critical;
                }
                else if (!Deleted &&
                         deliverySettingsModel.CancelCauses.Any(
                             c => c != this && !c.Deleted && c.Name.TrimSafe() == Name.TrimSafe()))
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.DeliveryCancelCauseNameShouldBeUnique;
                }
                // Runs after the checks above, so for the predefined Id this warning overwrites
                // any critical error already set, such as one for a blank name.
                if (Id == PredefinedGuids.DELIVERY_CANCEL_CAUSE_ES_DELETED.Id)
                {
                    info.ErrorType = ErrorType.Warning;
                    info.ErrorText = Resources.DeliveryCancelCauseIsReserved;
                }
            }
        }

        public DeliveryCancelCause ToEntity()
        {
            // Builds a new entity from the edited values; unlike DeliveryRegionModel.ToEntity, the
            // name is stored untrimmed.
            var entity = new DeliveryCancelCause(Id, new LocalizableValue(Name))
            {
                Deleted = Deleted
            };
            return entity;
        }
    }
}
