/*
 * Creates, sends, confirms and rejects EGAIS repeal requests. CreateAndOpenBlank builds a new
 * request dated today and opens it in the document editor. Each of the other methods calls one
 * repeal service method by id through an AsyncCallHelper and returns the repeal it gets back, or
 * null when Call returns false.
 */
namespace Brarovo.UI.EGAIS.Utils {
    using System;
    using System.Windows.Forms;

    using Brarovo.Data;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Egais;
    using Brarovo.UI.Properties;

    public static class EgaisRequestRepealHelper {

        public static void CreateAndOpenBlank() {
            // The new request gets a fresh Guid, NO_ACK as its internal document status and
            // REQUESTED as its repeal status.
            var repealRequest = new EgaisRequestRepeal(
                Guid.NewGuid(),
                null,
                string.Empty,
                EgaisInternalDocumentStatus.NO_ACK,
                null, // must be initialized during serverside processing
                EgaisRequestRepealStatus.REQUESTED,
                null, // must be initialized during serverside processing
                null,
                string.Empty) {
                    DateIncoming = DateTime.Today
            };

            EgaisDocumentHelper.OpenDocument(repealRequest, true, "EgaisDocuments");
        }

        /// <summary>
        /// The user is asked first, with a separate warning text for incoming invoices, and the
        /// document's full caption is formatted into it. Any answer other than Yes returns null
        /// without calling the service.
        /// </summary>
        public static EgaisRequestRepeal CreateAndSend(EgaisAbstractDocument document) {
            var resourceStringToFormat = document.Type == EgaisDocumentTypes.EGAIS_INCOMING_INVOICE
                               ? Resources.EgaisCreateIncomingInvoiceRepealWarning
                               : Resources.EgaisCreateDocumentRepealWarning;
            var messageText = string.Format(resourceStringToFormat, document.DocumentFullCaption);
            if(GuiUtil.ShowWarningMessage(null, messageText, false) != DialogResult.Yes)
                return null;

            // The request is made from the document id alone.
            var methodCall = ServiceClientFactory.EgaisRepealService.SendRequestRepeal(document.Id);
            var ackHelper = new AsyncCallHelper<EgaisRequestRepeal>();
            if(!ackHelper.Call(methodCall)) { // Пользователь отменил вызов данного метода
                return null;
            }

            return ackHelper.Value;
        }

        /// <summary>
        /// Confirm and reject follow the same steps and differ only in the service method they
        /// call.
        /// </summary>
        public static EgaisRequestRepeal ConfirmRequestRepeal(Guid repealId) {
            var methodCall = ServiceClientFactory.EgaisRepealService.ConfirmRequestRepeal(repealId);
            var ackHelper = new AsyncCallHelper<EgaisRequestRepeal>();
            if (!ackHelper.Call(methodCall)) // Пользователь отменил вызов данного метода
                return null;

            return ackHelper.Value;
        }

        public static EgaisRequestRepeal RejectRequestRepeal(Guid repealId) {
            var methodCall = ServiceClientFactory.EgaisRepealService.RejectRequestRepeal(repealId);
            var ackHelper = new AsyncCallHelper<EgaisRequestRepeal>();
            if (!ackHelper.Call(methodCall)) // Пользователь отменил вызов данного метода
                return null;

            return ackHelper.Value;
        }
    }
}
