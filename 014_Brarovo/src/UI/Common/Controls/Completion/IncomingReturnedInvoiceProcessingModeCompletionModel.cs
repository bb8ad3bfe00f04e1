/*
 * Offers three fixed invoice processing modes for completion, in the order GetDataList lists them,
 * and renders each by ToString.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Completion
{
    public sealed class IncomingReturnedInvoiceProcessingModeCompletionModel : SimpleCompletionDataModel
    {
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        public IncomingReturnedInvoiceProcessingModeCompletionModel() : base(GetDataList())
        {
            this.stringHandler = (o =>
            {
                // The as cast yields null both for null and for objects of another type, and both
                // cases fall through to the empty string.
                var typedO = o as IncomingReturnedInvoiceProcessingMode;

                if (typedO != null)
                {
                    return typedO.ToString();
                }

                return string.Empty;
            });
        }

        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Static because it is called in the base constructor call, before the instance exists;
        /// each call builds a new list.
        /// </summary>
        private static List<IncomingReturnedInvoiceProcessingMode> GetDataList()
        {
            return new List<IncomingReturnedInvoiceProcessingMode>
            {
                IncomingReturnedInvoiceProcessingMode.RETURN_DISH,
                IncomingReturnedInvoiceProcessingMode.RETURN_GOOD,
                IncomingReturnedInvoiceProcessingMode.DO_NOT_RETURN
            };
        }
    }
}
