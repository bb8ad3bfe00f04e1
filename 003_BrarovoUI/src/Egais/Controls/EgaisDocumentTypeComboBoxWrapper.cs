/*
 * Presents EGAIS document types in a combo box by pairing each type with a localized display text.
 * A fixed static table holds one wrapper per supported type. GetFromDocumentType hands out the
 * shared instance from that table, so a selection can be matched to a list item. ToString supplies
 * the text the combo box shows.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.EGAIS.Controls {
	public class EgaisDocumentTypeComboBoxWrapper {
		/// <summary>
		/// GetFromDocumentType uses Single on this table. A type listed here zero times or more
		/// than once makes that lookup throw InvalidOperationException. A new document type
		/// therefore needs exactly one entry.
		/// </summary>
		private static readonly EgaisDocumentTypeComboBoxWrapper[] Values = {
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_INCOMING_INVOICE, Resources.EgaisDocumentTypeComboBoxWrapperIncomingInvoice),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE, Resources.EgaisDocumentTypeComboBoxWrapperOutgoingInvoice),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_BALANCE, Resources.EgaisDocumentTypeComboBoxWrapperBalance),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_SHOP_INCOMING, Resources.EgaisDocumentTypeComboBoxWrapperShopIncoming),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_SHOP_TRANSFER, Resources.EgaisDocumentTypeComboBoxWrapperShopTransfer),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF, Resources.EgaisDocumentTypeComboBoxWrapperShopWriteoff),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_REQUEST_REPEAL, Resources.EgaisDocumentTypeComboBoxWrapperRequestRepeal),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION, Resources.EgaisDocumentTypeComboBoxWrapperQueryOrganization),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_QUERY_PRODUCT, Resources.EgaisDocumentTypeComboBoxWrapperQueryProduct),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_QUERY_FORM_A, Resources.EgaisDocumentTypeComboBoxWrapperQueryFormA),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES, Resources.EgaisDocumentTypeComboBoxWrapperQueryNotAnsweredInvoices),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE, Resources.EgaisDocumentTypeComboBoxWrapperQueryResendInvoice),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY, Resources.EgaisDocumentTypeComboBoxWrapperMarkBalanceQuery),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_MARK_CONFIRM, Resources.EgaisDocumentTypeComboBoxWrapperMarkConfirm),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_MARK_FIX, Resources.EgaisDocumentTypeComboBoxWrapperMarkFix),
			new EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes.EGAIS_MARK_UNFIX, Resources.EgaisDocumentTypeComboBoxWrapperMarkUnfix),
		};

		public EgaisDocumentTypes DocumentType { get; }
		private string DisplayText { get; }

		/// <summary>
		/// Private, so only the table's instances exist, and lookups for the same type return the
		/// same object.
		/// </summary>
		private EgaisDocumentTypeComboBoxWrapper(EgaisDocumentTypes documentType, string displayText) {
			DocumentType = documentType;
			DisplayText = displayText;
		}

		public static EgaisDocumentTypeComboBoxWrapper GetFromDocumentType(EgaisDocumentTypes documentType) {
			// A null type maps to a null wrapper, for example for an empty selection, rather than
			// reaching Single.
			if (documentType == null) return null;
			// The static object.Equals is used, so the comparison goes through the type's own
			// Equals override if it has one.
			return Values.Single(wrapper => Equals(wrapper.DocumentType, documentType));
		}

		public override string ToString() {
			// If the resource string is missing, the type's own Description is shown instead.
			return DisplayText ?? DocumentType.Description;
		}
	}
}
