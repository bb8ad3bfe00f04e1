/*
 * Connects one closed-session cash transaction to its matching item in a session document so the
 * transaction can be edited. The constructor starts from the transaction's own values and replaces
 * them with any overrides stored on the matching document item. The setters record edits and mark
 * the helper as changed. UnloadToDocument writes the edited values back, either into the existing
 * item or as a new one. For pay-in transactions, the sums are shown to the user with a negative
 * sign but stored without it.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using PaymentType = Brarovo.Data.PaymentType;

namespace Brarovo.UI
{
	public class PayInOutHelper
	{
		private ClosedSessionTransactionInfo info;

		private decimal actualSum;

		private decimal originalSum;

		private Account payAccount;

		private Account originalPayAccount;

		private User payAgent;

		private Conception conception;

		private CashFlowCategory cashFlowCategory;

		private readonly Conception defaultConception;

		private readonly CashFlowCategory defaultCashFlowCategory;

		private PaymentType paymentType;

		private bool changed = false;

		private ClosedSessionStatus status;

		private string editableComment = "";

		/// <summary>
		/// Transaction and document items are matched by transaction id, with missing ids compared
		/// as their fake default. If no item matches, the helper starts out changed, so the next
		/// unload adds a new item.
		/// </summary>
		public PayInOutHelper(ClosedSessionTransactionInfo info, ClosedSessionDocument doc)
		{
			this.info = info;
			originalSum = (actualSum = info.Sum.GetValueOrFakeDefault());
			payAccount = info.Account;
			payAgent = info.Counteragent;
			defaultConception = doc.Conception;
			defaultCashFlowCategory = info.CashFlowCategory;
			conception = defaultConception;
			cashFlowCategory = defaultCashFlowCategory;
			paymentType = info.PaymentType;
			ClosedSessionDocumentItem item = doc.Items.Find((ClosedSessionDocumentItem documentItem) => documentItem.TransactionId.GetValueOrFakeDefault() == info.Id.GetValueOrFakeDefault());
			if (item != null)
			{
				if (item.SumReal.HasValue)
				{
					actualSum = item.SumReal.Value;
				}
				if (item.AccountOverride != null)
				{
					payAccount = item.AccountOverride;
				}
				// The counteragent override is copied even when it is null, so an item with no
				// override clears the counteragent taken from the transaction.
				payAgent = item.CounteragentOverride;
				// An override counts only when its switch is enabled. Otherwise the document's
				// conception is used.
				conception = ((((Switchable<Conception>)item.ConceptionOverride).Enabled) ? item.ConceptionOverride.Value : defaultConception);
				cashFlowCategory = ((((Switchable<CashFlowCategory>)item.CashFlowCategoryOverride).Enabled) ? item.CashFlowCategoryOverride.Value : defaultCashFlowCategory);
				status = item.Status;
				editableComment = item.Comment;
			}
			else
			{
				changed = true;
			}
			// Taken after the item's account override is applied, so this holds the account as it
			// was saved, not the raw transaction account.
			originalPayAccount = payAccount;
		}

		public bool Changed
		{
			get
			{
				return changed;
			}
			set
			{
				changed = value;
			}
		}

		public ClosedSessionTransactionInfo Info => info;

		/// <summary>
		/// Matches items by transaction id, as the constructor does, and updates only the first
		/// match. The real sum is written back only for transactions in the PUTMONEY group. When no
		/// item matches, the new item gets a fresh id and the current actual sum.
		/// </summary>
		public void UnloadToDocument(ClosedSessionDocument doc)
		{
			foreach (ClosedSessionDocumentItem item in doc.Items)
			{
				if (item.TransactionId.GetValueOrFakeDefault() == info.Id.GetValueOrFakeDefault())
				{
					if (info.Group == ClosedSessionTransactionGroup.PUTMONEY)
					{
						item.SumReal = actualSum;
						item.SumReal = actualSum;
					}
					item.AccountOverride = payAccount;
					item.CounteragentOverride = payAgent;
					item.ConceptionOverride = CreateConceptionOverride();
					item.CashFlowCategoryOverride = CreateCashFlowCategoryOverride();
					item.Status = status;
					item.Comment = editableComment;
					return;
				}
			}
			ClosedSessionDocumentItem newItem = new ClosedSessionDocumentItem(Brarovo.Framework.Common.GuidGenerator.Next(), doc, info.Id.GetValueOrFakeDefault(), actualSum, payAccount, payAgent, CreateConceptionOverride(), CreateCashFlowCategoryOverride(), status, editableComment);
			doc.Items.Add(newItem);
		}

		/// <summary>
		/// The override is enabled only when the current conception differs from the document
		/// default. For example, with default A, choosing A gives a disabled override with a null
		/// value, and choosing B gives an enabled override holding B. When both are null, the
		/// override is disabled.
		/// </summary>
		private CachedSwitchable<Conception> CreateConceptionOverride()
		{
			bool flag = ((defaultConception != null) ? (!defaultConception.Equals(conception)) : (conception != null));
			return new CachedSwitchable<Conception>(flag, flag ? conception : null);
		}

		/// <summary>
		/// Works the same way as the conception override, with the transaction's cash flow category
		/// as the default.
		/// </summary>
		private CachedSwitchable<CashFlowCategory> CreateCashFlowCategoryOverride()
		{
			bool flag = ((defaultCashFlowCategory != null) ? (!defaultCashFlowCategory.Equals(cashFlowCategory)) : (cashFlowCategory != null));
			return new CachedSwitchable<CashFlowCategory>(flag, flag ? cashFlowCategory : null);
		}

		public DateTime CreationDate => info.CreationDate.GetValueOrFakeDefault();

		public string Time
		{
			get
			{
				if (!info.CreationDate.HasValue)
				{
					return Brarovo.UI.Properties.Resources.PayInOutHelperUnknown;
				}
				return info.CreationDate.Value.ToLocalTime().ToString("HH:mm");
			}
		}

		public DateTime DateTime
		{
			get
			{
				if (!info.Date.HasValue)
				{
					return DateTime.MinValue;
				}
				return info.Date.Value;
			}
		}

		public string Cashier
		{
			get
			{
				if (info.Cashier != null)
				{
					return info.Cashier.NameLocal;
				}
				return "";
			}
		}

		public string Auth
		{
			get
			{
				if (info.Auth?.User != null)
				{
					return info.Auth.User.NameLocal;
				}
				return "";
			}
		}

		public string Type
		{
			get
			{
				if (!(info.Type != null))
				{
					return Brarovo.UI.Properties.Resources.PayInOutHelperUnknown;
				}
				return info.Type.LocalShortName;
			}
		}

		public string Comment => info.Comment ?? "";

		public string EditableComment
		{
			get
			{
				return editableComment;
			}
			set
			{
				editableComment = value;
				changed = true;
			}
		}

		/// <summary>
		/// A pay-in with a stored sum of 100 is shown as -100. A missing sum counts as 0.
		/// </summary>
		public decimal Sum => NegateIfNeeded(info.Sum.GetValueOrDefault());

		public bool Negate => info.Type == TransactionType.PAYIN;

		private decimal NegateIfNeeded(decimal sum)
		{
			if (!Negate)
			{
				return sum;
			}
			return -sum;
		}

		public string Agent
		{
			get
			{
				if (info.Counteragent == null)
				{
					if (paymentType == null)
					{
						return "";
					}
					return paymentType.NameLocal;
				}
				return info.Counteragent.NameLocal;
			}
		}

		/// <summary>
		/// The setter applies the same sign flip to the value it receives. For a pay-in, entering
		/// -80 stores 80, so the stored value keeps the transaction's own sign convention.
		/// </summary>
		public decimal ActualSum
		{
			get
			{
				return NegateIfNeeded(actualSum);
			}
			set
			{
				actualSum = NegateIfNeeded(value);
				changed = true;
			}
		}

		public Account PayAccount
		{
			get
			{
				return payAccount;
			}
			set
			{
				payAccount = value;
				changed = true;
			}
		}

		public Conception Conception
		{
			get
			{
				return conception;
			}
			set
			{
				conception = value;
				changed = true;
			}
		}

		public CashFlowCategory CashFlowCategory
		{
			get
			{
				return cashFlowCategory;
			}
			set
			{
				cashFlowCategory = value;
				changed = true;
			}
		}

		/// <summary>
		/// The setter does not mark the helper as changed.
		/// </summary>
		public Account OriginalPayAccount
		{
			get
			{
				return originalPayAccount;
			}
			set
			{
				originalPayAccount = value;
			}
		}

		public User PayAgent
		{
			get
			{
				return payAgent;
			}
			set
			{
				payAgent = value;
				changed = true;
			}
		}

		/// <summary>
		/// Moves through the cycle PENDING, COMPLETE, NOT_ACTIVE. Any other value goes to PENDING.
		/// Unlike the SessionStatus setter, this does not set the changed flag.
		/// </summary>
		public void ChangeStatus()
		{
			if (status == ClosedSessionStatus.PENDING)
			{
				status = ClosedSessionStatus.COMPLETE;
			}
			else if (status == ClosedSessionStatus.COMPLETE)
			{
				status = ClosedSessionStatus.NOT_ACTIVE;
			}
			else
			{
				status = ClosedSessionStatus.PENDING;
			}
		}

		public ClosedSessionStatus SessionStatus
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
				changed = true;
			}
		}
	}
}
