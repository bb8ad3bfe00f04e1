using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Unloads several documents to a data terminal: first the nomenclature, then each document is
    /// opened and written to the terminal's folder by its editor, then the folder is sent to the
    /// device.
    /// </summary>
    public class BulkUnloadToTerminalHandler
    {
        /// <summary>
        /// <paramref name="getDocuments"/> gives the ids and numbers of the documents to send;
        /// <paramref name="uploadOpenedDocument"/> writes the editor just opened (the flag asks it to
        /// report to the user, given for the last document only); <paramref name="unload"/> writes the
        /// nomenclature; <paramref name="sendToTerminal"/> sends the folder. Returns the results by
        /// document id.
        /// </summary>
        public IDictionary<Guid, UploadInvoiceToCsvResult> UploadDataToTerminal(Control owner,
            Func<IEnumerable<Tuple<Guid, string>>> getDocuments,
            Func<bool, UnloadToCsvResult, UploadInvoiceToCsvResult> uploadOpenedDocument,
            Func<UnloadToCsvResult> unload,
            Func<UnloadToCsvResult, UnloadToCsvResult> sendToTerminal)
        {
            var results = new Dictionary<Guid, UploadInvoiceToCsvResult>();
            var documents = getDocuments().Where(d => d.Item1 != Guid.Empty).ToList();
            if (documents.Count == 0)
                return results;

            var nomenclature = unload();
            if (nomenclature == null)
                return results;

            for (int i = 0; i < documents.Count; i++)
            {
                var id = documents[i].Item1;
                try
                {
                    StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.OUTGOING_INVOICE, id);
                    results[id] = uploadOpenedDocument(i == documents.Count - 1, nomenclature);
                }
                catch (Exception e)
                {
                    GuiUtil.ShowErrorMessage(owner, e.Message);
                    results[id] = UploadInvoiceToCsvResult.BAD_RESULT;
                }
            }

            if (results.Values.Any(r => r == UploadInvoiceToCsvResult.SUCCESS))
                sendToTerminal(nomenclature);
            return results;
        }
    }
}
