/*
 * Exposes the container's IAllergenGroupsRepository, resolving it again on every read of INSTANCE.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.UI.Common
{
	public class AllergenGroupsRepositoryInstance
	{
		public static IAllergenGroupsRepository INSTANCE
		{
			get { return DiHelper.Container.Resolve<IAllergenGroupsRepository>(); }
		}
	}
}
