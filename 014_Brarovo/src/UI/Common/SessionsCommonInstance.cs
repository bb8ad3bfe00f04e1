/*
 * Exposes the container's ISessionsCommon, resolving it again on every read.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class SessionsCommonInstance
	{
		public static ISessionsCommon Instance
		{
			get { return DiHelper.Container.Resolve<ISessionsCommon>(); }
		}
	}
}
