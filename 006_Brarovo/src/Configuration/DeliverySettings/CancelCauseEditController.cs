using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliverySettings
{
    /// <summary>
    /// Saves the cancel-cause dialog into the cause of the delivery settings; the settings screen
    /// sends the changed causes to the server when it is saved.
    /// </summary>
    public sealed class CancelCauseEditController
    {
        private readonly CancelCauseRepository repository;

        public CancelCauseEditController(CancelCauseRepository repository)
        {
            if (repository == null) throw new ArgumentNullException(nameof(repository));
            this.repository = repository;
        }

        /// <summary>Fails (and changes nothing) while the dialog's values have a critical error.</summary>
        public SaveDataResult Save(CancelCauseEditRecord record)
        {
            if (record == null) throw new ArgumentNullException(nameof(record));
            if (record.GetAllPropertyErrors().Values.Any(e => e.ErrorType == ErrorType.Critical))
                return new SaveDataResult(false);

            record.Cause.Name = record.Name;
            // System causes keep their deleted flag.
            if (!record.System)
                record.Cause.Deleted = record.Deleted;
            record.CancelChanging();
            return new SaveDataResult(true);
        }
    }
}
