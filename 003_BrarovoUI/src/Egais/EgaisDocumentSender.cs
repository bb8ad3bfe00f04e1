/*
 * Sends EGAIS documents and invoice responses to the back-end service from the WinForms UI and
 * tells the user the outcome. Each public method checks the document locally, builds a call
 * through ServiceClientFactory and runs it with AsyncCallHelper, whose Call result becomes the
 * method's success flag. Local failures and some service failures are shown in a message box.
 * Resend queries run in two rounds: a first send without skipping validation, then a prompt for
 * each invoice the service reports as needing confirmation, then a second send with skipValidation
 * set for the chosen ones. All members are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brarovo.BackApi;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Brarovo.UI.Egais
{
	public static class EgaisDocumentSender
	{
		/// <summary>
		/// The readiness check runs only for the action it belongs to. Any other EgaisAction passes
		/// both checks and then throws InvalidEnumArgumentException when the call is built.
		/// </summary>
		public static bool SendEgaisIncomingInvoiceResponse(IWin32Window owner, EgaisIncomingInvoice incomingInvoice, EgaisAction action)
		{
			if (incomingInvoice == null)
			{
				throw new ArgumentNullException();
			}
			var message = default(string);
			if (action == EgaisAction.Confirm && !incomingInvoice.IsReadyToConfirmInvoice(out message))
			{
				GuiUtil.ShowMessageBox(owner, message, Resources.Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			if (action == EgaisAction.Reject && !incomingInvoice.IsReadyToRejectInvoice(out message))
			{
				GuiUtil.ShowMessageBox(owner, message, Resources.Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			IServiceMethodCall<object> call;
			switch (action)
			{
				case EgaisAction.Confirm:
					call = ServiceClientFactory.EgaisIncomingInvoicesService.ConfirmEgaisInvoice(incomingInvoice.Id);
					break;
				case EgaisAction.Reject:
					call = ServiceClientFactory.EgaisIncomingInvoicesService.RejectEgaisInvoice(incomingInvoice.Id);
					break;
				default:
					throw new InvalidEnumArgumentException();
			}
			var helper = new AsyncCallHelper<object>();
			if (helper.Call(call))
			{
				return true;
			}
			// The switch needs no default, because any action other than Confirm or Reject has
			// already thrown above.
			switch (action)
			{
				case EgaisAction.Confirm:
					message = Resources.FailedConfirmEgaisInvoice;
					break;
				case EgaisAction.Reject:
					message = Resources.FailedRejectEgaisInvoice;
					break;
			}
			GuiUtil.ShowErrorMessage(owner, message);
			return false;
		}

		/// <summary>
		/// Отправляет накладную на отправку
		/// </summary>
		public static bool SendEgaisOutgoingInvoice(IWin32Window owner, EgaisOutgoingInvoice outgoingInvoice)
		{
			if (outgoingInvoice == null)
			{
				throw new ArgumentNullException();
			}
			string message;
			if (!outgoingInvoice.IsReadyToSend(out message))
			{
				GuiUtil.ShowMessageBox(owner, message, Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			var call = ServiceClientFactory.EgaisOutgoingInvoicesService.SendEgaisOutgoingInvoice(outgoingInvoice.Id);
			var helper = new AsyncCallHelper<object>();
			if (helper.Call(call))
			{
				return true;
			}
			GuiUtil.ShowErrorMessage(owner, Resources.FailedToSendEgaisInvoice);
			return false;
		}
		/// <summary>
		/// Unlike the incoming variant, one readiness check covers both Confirm and Reject. The
		/// call answers the recipient's act with changes, not the invoice itself.
		/// </summary>
		public static bool SendEgaisOutgoingInvoiceResponse(IWin32Window owner, EgaisOutgoingInvoice outgoingInvoice, EgaisAction action)
		{
			if (outgoingInvoice == null)
			{
				throw new ArgumentNullException();
			}
			var message = default(string);
			if (!outgoingInvoice.IsReadyToConfirmOrReject(out message))
			{
				GuiUtil.ShowMessageBox(owner, message, Resources.Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			IServiceMethodCall<object> call;
			switch (action)
			{
				case EgaisAction.Confirm:
					call = ServiceClientFactory.EgaisOutgoingInvoicesService.ConfirmRecipientActWithChanges(outgoingInvoice.Id);
					break;
				case EgaisAction.Reject:
					call = ServiceClientFactory.EgaisOutgoingInvoicesService.RejectRecipientActWithChanges(outgoingInvoice.Id);
					break;
				default:
					throw new InvalidEnumArgumentException();
			}
			var helper = new AsyncCallHelper<object>();
			if (helper.Call(call))
			{
				return true;
			}
			switch (action)
			{
				case EgaisAction.Confirm:
					message = Resources.FailedConfirmEgaisInvoice;
					break;
				case EgaisAction.Reject:
					message = Resources.FailedRejectEgaisInvoice;
					break;
			}
			GuiUtil.ShowErrorMessage(owner, message);
			return false;
		}

		/// <summary>
		/// Отправка запроса на формирование регистра 1
		/// </summary>
		public static bool SendBalanceRequest(Guid balanceDocumentId)
		{
			// The service takes a collection, so the single id is wrapped in a one-element array.
			var call = ServiceClientFactory.EgaisBalanceService.SendBalanceRequest(new[] { balanceDocumentId });
			// The non-generic helper is used here because only success matters and no value is
			// read back.
			var helper = new AsyncCallHelper();
			return helper.Call(call);
		}

		/// <summary>
		/// Отправка документов передачи остатков, актов постановки на баланс и т.д.
		/// </summary>
		public static bool SendDocument(EgaisAbstractInternalDocument document)
		{
			// A null or not-ready document returns false without showing any message.
			if (document == null || !document.ReadyToSend)
			{
				return false;
			}
			// Resend queries go through the interactive confirmation flow instead of the plain
			// send. Passing the id means the rarId and wbRegIds arguments are not used.
			var queryResendInvoice = document as EgaisQueryResendInvoice;
			if (queryResendInvoice != null)
			{
				return SendQueryResendInvoice(null, null, queryResendInvoice.Id);
			}

			var call = ServiceClientFactory.EgaisDocumentsService.SendDocument(document.Id);
			var helper = new AsyncCallHelper();
			return helper.Call(call);
		}

		/// <summary>
		/// If documentId is null, a query is created from sourceRarId and wbRegIds; otherwise the
		/// stored document is sent. A null result means the call failed. Example: the first round
		/// reports three invoices to confirm and the user answers Yes, No, Cancel. Only the first
		/// is kept, and the second round is sent with skipValidation true. The summary message
		/// appears only in the created-from-ids path.
		/// </summary>
		public static bool SendQueryResendInvoice(string sourceRarId, ICollection<string> wbRegIds, Guid? documentId = null)
		{
			var resendResult = !documentId.HasValue
				? CreateAndSendQueryResendInvoices(sourceRarId, wbRegIds, false)
				: SendQueryResendInvoiceDocument(documentId.Value, false);

			if (resendResult == null)
			{
				return false;
			}
			if (!documentId.HasValue)
			{
				GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, BuildQueryResendInvoiceResultMessage(resendResult));
			}
			var documentsToConfirm = new List<EgaisIncomingInvoice>();

			foreach (var invoice in resendResult.InvoicesToConfirm)
			{
				var message = string.Format(Resources.EgaisDocumentSenderSendQueryResendInvoiceConfirmationMessage, invoice.DocumentFullCaption, invoice.EgaisInvoiceConfirmStatusText);
				// Yes keeps the invoice and No skips it. Any other answer stops the prompts, but
				// invoices already chosen are still sent.
				DialogResult result = GuiUtil.ShowYesNоCancelMessageBox(MainFormInstance.MainForm, message);
				if (result == DialogResult.Yes)
				{
					documentsToConfirm.Add(invoice);
				}
				else if (result != DialogResult.No)
				{
					break;
				}
			}
			// Declining every invoice still counts as success, because the first round already
			// succeeded.
			if (documentsToConfirm.IsEmpty())
			{
				return true;
			}
			// For a stored document the chosen list only decides whether to send again; the whole
			// document is resent. In the ids path only the chosen WbRegIds go out.
			resendResult = !documentId.HasValue
				? CreateAndSendQueryResendInvoices(sourceRarId, documentsToConfirm.Select(r => r.WbRegId).ToHashSet(), true)
				: SendQueryResendInvoiceDocument(documentId.Value, true);

			if (resendResult == null)
			{
				return false;
			}
			if (!documentId.HasValue)
			{
				GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, BuildQueryResendInvoiceResultMessage(resendResult));
			}
			return true;
		}

		/// <summary>
		/// Returns null when the call fails, which both rounds of SendQueryResendInvoice treat as
		/// failure. ToHashSet drops duplicate ids.
		/// </summary>
		private static EgaisResendInvoiceSendResult CreateAndSendQueryResendInvoices(string sourceRarId, IEnumerable<string> wbRegIds, bool skipValidation)
		{
			var call = ServiceClientFactory.EgaisDocumentsService.CreateAndSendQueryResendInvoices(sourceRarId, wbRegIds.ToHashSet(), skipValidation);
			var helper = new AsyncCallHelper<EgaisResendInvoiceSendResult>();
			if (helper.Call(call))
			{
				return helper.Value;
			}
			return null;
		}

		private static EgaisResendInvoiceSendResult SendQueryResendInvoiceDocument(Guid documentId, bool skipValidation)
		{
			var call = ServiceClientFactory.EgaisDocumentsService.SendQueryResendInvoiceDocument(documentId, skipValidation);
			var helper = new AsyncCallHelper<EgaisResendInvoiceSendResult>();
			if (helper.Call(call))
			{
				return helper.Value;
			}
			return null;
		}

		/// <summary>
		/// Example: RequestsCount 0 with two invoices to confirm gives only the confirmation
		/// sentence. If both counts are zero, the result is an empty string.
		/// </summary>
		private static string BuildQueryResendInvoiceResultMessage(EgaisResendInvoiceSendResult resendResult)
		{
			var stringBuilder = new StringBuilder();
			if (resendResult.RequestsCount > 0)
			{
				stringBuilder.AppendFormat(Resources.EgaisQueryResendInvoiceResultMessageInvoicesRequestedMessage, resendResult.RequestsCount);
			}

			if (!resendResult.InvoicesToConfirm.Any())
			{
				return stringBuilder.ToString();
			}

			if (stringBuilder.Length != 0)
			{
				// AppendLine with Environment.NewLine adds two line breaks, leaving a blank line
				// between the two sentences.
				stringBuilder.AppendLine(Environment.NewLine);
			}
			stringBuilder.AppendFormat(Resources.EgaisQueryResendInvoiceResultMessageInvoicesToConfirmMessage, resendResult.InvoicesToConfirm.Count);
			return stringBuilder.ToString();
		}
	}
}
