/*
 * Exposes the container's IUnpaidOutgoing, resolving it again on every read.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class UnpaidOutgoingInstance
	{
		public static IUnpaidOutgoing Instance
		{
			get { return DiHelper.Container.Resolve<IUnpaidOutgoing>(); }
		}
	}
}
