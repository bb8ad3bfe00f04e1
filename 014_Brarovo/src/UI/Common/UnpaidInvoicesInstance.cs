/*
 * Exposes the container's IUnpaidInvoices, resolving it again on every read.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class UnpaidInvoicesInstance
	{
		public static IUnpaidInvoices Instance
		{
			get { return DiHelper.Container.Resolve<IUnpaidInvoices>(); }
		}
	}
}
