using System.Collections.Generic;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>The converter (row type and columns) of every document type of the 1C export.</summary>
    public static class Csv1CDictionary
    {
        /// <summary>The columns of every export file: the document's header figures, sums summed in the preview.</summary>
        public static List<DocumentPreviewItemInfo> Headers()
        {
            return new List<DocumentPreviewItemInfo>
            {
                new DocumentPreviewItemInfo("Number", "Number", GridType.String),
                new DocumentPreviewItemInfo("Date", "Date", GridType.Date),
                new DocumentPreviewItemInfo("Counteragent", "Counteragent", GridType.String),
                new DocumentPreviewItemInfo("StoreFrom", "StoreFrom", GridType.String),
                new DocumentPreviewItemInfo("StoreTo", "StoreTo", GridType.String),
                new DocumentPreviewItemInfo("SumWithNds", "SumWithNds", GridType.Money, true, true),
                new DocumentPreviewItemInfo("NdsSum", "NdsSum", GridType.Money, true, true),
                new DocumentPreviewItemInfo("SumWithoutNds", "SumWithoutNds", GridType.Money, true, true),
                new DocumentPreviewItemInfo("Comment", "Comment", GridType.String, false)
            };
        }

        public static readonly Dictionary<ExternalDocumentType, ICsv1CDataConverter> DocTypeToConverter =
            new Dictionary<ExternalDocumentType, ICsv1CDataConverter>
            {
                { ExternalDocumentType.SALES_DOCUMENT, new Csv1CDataConverter<ExternalSaleDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.INCOMING_INVOICE, new Csv1CDataConverter<ExternalInvoiceDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.PRODUCTION_DOCUMENT, new Csv1CDataConverter<ExternalProductionDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.TRANSFORMATION_DOCUMENT, new Csv1CDataConverter<ExternalTransformationDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.INTERNAL_TRANSFER, new Csv1CDataConverter<ExternalInternalTransferPreviewItem>(Headers()) },
                { ExternalDocumentType.WRITEOFF_DOCUMENT, new Csv1CDataConverter<ExternalWriteoffPreviewItem>(Headers()) },
                { ExternalDocumentType.OUTGOING_INVOICE, new Csv1CDataConverter<ExternalOutgoingInvoicePreviewItem>(Headers()) },
                { ExternalDocumentType.PROFIT_TAKING_DOCUMENT, new Csv1CDataConverter<ExternalProfitTakingPreviewItem>(Headers()) },
                { ExternalDocumentType.INCOMING_INVENTORY, new Csv1CDataConverter<ExternalInventoryPreviewItem>(Headers()) },
                { ExternalDocumentType.RETURNED_INVOICE, new Csv1CDataConverter<ExternalReturnedInvoicePreviewItem>(Headers()) },
                { ExternalDocumentType.INCOMING_RETURNED_INVOICE, new Csv1CDataConverter<ExternalIncomingReturnedInvoicePreviewItem>(Headers()) },
                { ExternalDocumentType.CASH_FLOW, new Csv1CDataConverter<ExternalCashFlowPreviewItem>(Headers()) },
                { ExternalDocumentType.EMPLOYEE_TIME_ACCOUNTING, new Csv1CDataConverter<ExternalEmploeeTimeSheetPreviewItem>(Headers()) },
                { ExternalDocumentType.SESSION_ORDERS, new Csv1CDataConverter<ExternalOrderDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.INCOMING_SERVICE, new Csv1CDataConverter<ExternalIncomingServiceDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.OUTGOING_SERVICE, new Csv1CDataConverter<ExternalOutgoingServiceDocumentPreviewItem>(Headers()) },
                { ExternalDocumentType.DISASSEMBLE_DOCUMENT, new Csv1CDataConverter<ExternalDisassembleDocumentPreviewItem>(Headers()) },
            };
    }
}
