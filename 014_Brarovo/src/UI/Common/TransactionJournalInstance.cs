/*
 * Exposes the container's ITransactionJournal, resolving it again on every read.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class TransactionJournalInstance
	{
		public static ITransactionJournal Instance
		{
			get { return DiHelper.Container.Resolve<ITransactionJournal>(); }
		}
	}
}
