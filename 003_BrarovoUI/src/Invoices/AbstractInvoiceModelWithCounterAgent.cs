/*
 * Adds a counteragent user whose setter skips notification when an equal non-null value is
 * assigned again.
 */
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public abstract class AbstractInvoiceModelWithCounterAgent : AbstractInvoiceModel
	{
		private User counteragent;

		public User Counteragent
		{
			get { return counteragent; }
			set
			{
				if (counteragent != null && counteragent.Equals(value)) return;
				counteragent = value; 
				RaiseChanged("Counteragent");
			}
		}
	}
}
