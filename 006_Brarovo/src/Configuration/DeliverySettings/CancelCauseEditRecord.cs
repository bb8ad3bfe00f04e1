using System;
using System.Linq;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings
{
    /// <summary>
    /// The values of the cancel-cause dialog: a copy of the cause's name and deleted flag, checked
    /// by the cause's own rules; the cause takes them only when the dialog is saved.
    /// </summary>
    public sealed class CancelCauseEditRecord : EditRecord
    {
        private readonly DeliverySettingsModel deliverySettingsModel;
        private readonly CancelCauseModel cause;
        private string name;
        private bool deleted;

        public CancelCauseEditRecord(DeliverySettingsModel deliverySettingsModel, CancelCauseModel cause)
        {
            if (deliverySettingsModel == null) throw new ArgumentNullException(nameof(deliverySettingsModel));
            if (cause == null) throw new ArgumentNullException(nameof(cause));
            this.deliverySettingsModel = deliverySettingsModel;
            this.cause = cause;
            name = cause.Name;
            deleted = cause.Deleted;
        }

        public string Name
        {
            get { return name; }
            set { name = value; Changed("Name"); }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; Changed("Deleted"); }
        }

        public bool System
        {
            get { return cause.System; }
        }

        internal CancelCauseModel Cause
        {
            get { return cause; }
        }

        internal DeliverySettingsModel DeliverySettingsModel
        {
            get { return deliverySettingsModel; }
        }

        /// <summary>
        /// The name is required and, for a cause that is not deleted, must differ (trimmed) from
        /// the names of the other causes that are not deleted.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("Name" != propertyName)
                return;
            if (Name.IsNullOrWhiteSpace())
            {
                info.ErrorText = Resources.InputDeliveryCancelCauseName;
                info.ErrorType = ErrorType.Critical;
            }
            else if (!Deleted && deliverySettingsModel.CancelCauses.Any(
                         c => c != cause && !c.Deleted && c.Name.TrimSafe() == Name.TrimSafe()))
            {
                info.ErrorType = ErrorType.Critical;
                info.ErrorText = Resources.DeliveryCancelCauseNameShouldBeUnique;
            }
        }
    }
}
