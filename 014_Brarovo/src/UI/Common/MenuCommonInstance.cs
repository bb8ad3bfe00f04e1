/*
 * Exposes the container's IMenuCommon, resolving it again on every read.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class MenuCommonInstance
	{
		public static IMenuCommon Instance
		{
			get
			{
				return DiHelper.Container.Resolve<IMenuCommon>();
			}
		}
	}
}
