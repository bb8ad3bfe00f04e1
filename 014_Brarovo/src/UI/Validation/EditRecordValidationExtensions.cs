using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Validation
{
    /// <summary>
    /// Validation of edit records (models that describe their own errors through IDXDataErrorInfo):
    /// the first error of a record or of a list of records.
    /// </summary>
    public static class EditRecordValidationExtensions
    {
        /// <summary>
        /// The first property error of the record (in the order its type declares the public
        /// properties), else its record-level error; ErrorType None when it is valid.
        /// </summary>
        public static ErrorInfo ValidateData(this IDXDataErrorInfo record)
        {
            var info = new ErrorInfo { ErrorType = ErrorType.None };
            foreach (var property in record.GetType().GetProperties())
            {
                record.GetPropertyError(property.Name, info);
                if (info.HasError())
                    return info;
            }
            record.GetError(info);
            return info;
        }

        /// <summary>The first error among the records; ErrorType None when all are valid.</summary>
        public static ErrorInfo ValidateRecords<T>(this IEnumerable<T> records) where T : IDXDataErrorInfo
        {
            foreach (var record in records)
            {
                var info = record.ValidateData();
                if (info.HasError())
                    return info;
            }
            return new ErrorInfo { ErrorType = ErrorType.None };
        }

        /// <summary>
        /// Validates the record and shows its critical error to the user; true when nothing blocks
        /// going on (no error, or only a warning or information).
        /// </summary>
        public static bool ValidateDataWithProcessing(this IDXDataErrorInfo record)
        {
            var info = record.ValidateData();
            if (info.HasError() && info.ErrorType == ErrorType.Critical)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, info.ErrorText);
                return false;
            }
            return true;
        }
    }
}
