using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.Common.Controllers
{
    /// <summary>
    /// Saves an edit record into its cached entity: a record with an error, or one its
    /// controller's own check refuses, is not saved.
    /// </summary>
    public abstract class CachedEntityEditController<TEntity, TRecord>
        where TRecord : EditRecord
    {
        public virtual SaveDataResult Save(TRecord record)
        {
            var info = new ErrorInfo();
            record.GetError(info);
            if (info.HasError() || !CustomValidation(record))
                return new SaveDataResult(false);
            return SaveData(record);
        }

        /// <summary>
        /// Writes the record into the entity and stores it.
        /// </summary>
        protected abstract SaveDataResult SaveData(TRecord record);

        /// <summary>
        /// The controller's own check before saving; true lets the save go ahead.
        /// </summary>
        protected virtual bool CustomValidation(TRecord record)
        {
            return true;
        }

        /// <summary>
        /// The check of a controller that validates its record itself: no error on the record, no
        /// critical error on any of its properties, and the controller's own check passes.
        /// </summary>
        protected bool ValidateRecord(TRecord record)
        {
            var info = new ErrorInfo();
            record.GetError(info);
            return !info.HasError()
                && !System.Linq.Enumerable.Any(record.GetAllPropertyErrors().Values, e => e.ErrorType == ErrorType.Critical)
                && CustomValidation(record);
        }
    }
}
