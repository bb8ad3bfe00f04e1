/*
 * Exposes the container's IOpenNomenclatureElement, resolving it again on every read of Instance.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class NomenclatureEditorsInstance
	{
		public static IOpenNomenclatureElement Instance
		{
			get { return DiHelper.Container.Resolve<IOpenNomenclatureElement>(); }
		}
	}
}
