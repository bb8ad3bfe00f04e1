/*
 * A payment record wraps a document with an editable sum, cash order number and account codes.
 */
using Brarovo.Data;
using Brarovo.UI.PayDialogsParams;

namespace Brarovo.UI.UnpaidDocuments
{
	internal interface IPaymentRecord<TDocument>
	{
		TDocument Document { get; }
		decimal Sum  { get; set; }
		string Number { get; }
		string CashOrderNumber { get; set; }
		string CorrAccountCode { get; set; }
		string ChiefAccountCode { get; set; }
	}
}
