/*
 * Exposes the container's IOuterEconomicActivityNomenclatureRepository, resolving it from
 * DiHelper.Container again on every read of INSTANCE.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class OuterEconomicActivityNomenclatureRepositoryInstance
	{
		public static IOuterEconomicActivityNomenclatureRepository INSTANCE
		{
			get { return DiHelper.Container.Resolve<IOuterEconomicActivityNomenclatureRepository>(); }
		}
	}
}
