/*
 * Builds category items from the live "Categ" table or the deleted "Categ_" table through the base
 * class's generic Load, passing a factory that sets Deleted according to the table read.
 */
using System.Collections.Generic;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class CategoryItem : BaseRkItem
	{
		public bool Deleted { get; private set; }

		public static List<CategoryItem> Load( DbiDatabase db )
		{
			return Load<CategoryItem>( db, "Categ",
				( sifr, name ) => new CategoryItem { Sifr = sifr, Name = name, Deleted = false } );
		}

		public static List<CategoryItem> LoadDeleted( DbiDatabase db )
		{
			return Load<CategoryItem>( db, "Categ_",
				( sifr, name ) => new CategoryItem { Sifr = sifr, Name = name, Deleted = true } );
		}
	}
}
