/*
 * Builds identifier strings for dishes, dish groups, modifiers and modifier groups from a resource
 * prefix, an optional conception code and an id.
 */
using Brarovo.StoreHouseInterface.Properties;

namespace Brarovo.StoreHouseInterface
{
	public class RkPrefixHelper
	{
		private readonly string conceptionCode;

		public RkPrefixHelper( string conceptionCode )
		{
			this.conceptionCode = conceptionCode;
		}

		public string GetDishPrefix( string id )
		{
			return GetEntityPrefix( Resources.ImportFromBraviNiaDishPrefix, id );
		}

		public string GetDishGroupPrefix( string id )
		{
			return GetEntityPrefix( Resources.ImportFromBraviNiaDishGroupPrefix, id );
		}

		public string GetModifierPrefix( string id )
		{
			return GetEntityPrefix( Resources.ImportFromBraviNiaModifierPrefix, id );
		}

		public string GetModifierGroupPrefix( string id )
		{
			return GetEntityPrefix( Resources.ImportFromBraviNiaModifierGroupPrefix, id );
		}

		private string GetEntityPrefix( string prefix, string id )
		{
			// With prefix P, code C1 and id 42 the result is PC1_42; with a null code it is P_42,
			// and an empty code gives the same P_42.
			if( conceptionCode == null )
				return string.Format( "{0}_{1}", prefix, id );
			return string.Format( "{0}{1}_{2}", prefix, conceptionCode, id );
		}
	}
}
