/*
 * Prints a set of documents of a single type. StartPrint fetches them by id, then fetches item
 * costs for those documents and hands the costs to the printer factory. It then queues one print
 * work item per document. The id collection can be updated through the SetDocumentIds overloads
 * before printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public class DocumentPrintManager : AbstractPrintManager, IPrintManagerWithDocumentIds
    {
        private readonly DocumentType documentType;
        private readonly ICollection<Guid> documentsId;

        #region AbstractPrintManager Members

        public DocumentPrintManager(AbstractDocumentPrinterFactory reportPrinterFactory, ICollection<Guid> documentsId, DocumentType documentType) 
            : base(reportPrinterFactory)
        {
            this.documentsId = documentsId;
            this.documentType = documentType;
        }

        public ICollection<Guid> DocumentIds
        {
            get { return documentsId; }
        }

        public override bool StartPrint(PrinterSettings printerSettings)
        {
            // If either service call fails, StartPrint returns false before anything is queued.
            var call = ServiceClientFactory.DocumentService.GetDocuments(documentType, documentsId.ToList());
            var helper = new AsyncCallHelper<List<AbstractDocument>>();
            if (!helper.Call(call))
                return false;
            var documents = helper.Value;

            // Costs are requested by document id but come back keyed by Guid.
            // InternalTransferReportFactory looks them up by item id.
            var getItemsCostsCall = ServiceClientFactory.DocumentService.GetDocumentsItemsCosts(documents.Select(doc => doc.Id).ToList());
            var costsHelper = new AsyncCallHelper<Dictionary<Guid, decimal>>();
            if (!costsHelper.Call(getItemsCostsCall))
                return false;
            // The costs must reach the factory before CreateReportPrinter runs in the loop below,
            // since factories read them while building lines.
            var costs = costsHelper.Value;
            ((AbstractDocumentPrinterFactory)(object)ReportPrinterFactory).InitializeDocumentCosts(costs);

            // Documents are queued in the order the service returned them.
            foreach (var document in documents)
            {
                queue.Add(new ReportPrintWorkItem(ReportPrinterFactory.CreateReportPrinter(document), printerSettings));
            }
            return true;
        }

        #endregion



        #region IPrintManagerWithDocumentIds Members

        /// <summary>
        /// Updates the ids without checking the document type.
        /// </summary>
        public void SetDocumentIds(ICollection<Guid> newDocumentIds)
        {
            documentsId.Set(newDocumentIds);
        }
        #endregion



        #region IPrintManagerWithDocuments Members

        /// <summary>
        /// Only the manager's own document type is accepted. For any other type it returns false
        /// and changes nothing.
        /// </summary>
        public bool SetDocumentIds(DocumentType docType, ICollection<Guid> newDocumentIds)
        {
            if (Equals(documentType, docType))
            {
                documentsId.Set(newDocumentIds);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns a copy of the ids for the matching type, otherwise null.
        /// </summary>
        public System.Collections.Generic.ICollection<System.Guid> GetDocumentIds(DocumentType docType)
        {
            if (Equals(documentType, docType))
                return documentsId.ToList();
            else
                return null;
        }

        #endregion
    }
}
