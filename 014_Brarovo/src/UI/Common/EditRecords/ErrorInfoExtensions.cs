using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.UI.Common.EditRecords
{
    public static class ErrorInfoExtensions
    {
        /// <summary>
        /// True when an edit record put an error into the info.
        /// </summary>
        public static bool HasError(this ErrorInfo info)
        {
            return !string.IsNullOrEmpty(info.ErrorText);
        }
    }
}
