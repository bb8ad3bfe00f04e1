/*
 * Converts a loaded RkMenu into a BraviNiaMenu by mapping each entry of every source dictionary
 * through the Convert overload chosen by the value's type. Each overload copies only the fields
 * its source type has, so the other BraviNiaItem properties keep their defaults.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.StoreHouseInterface.Menu
{
	public static class MenuAdapter
	{
		/// <summary>
		/// Copies every collection of the loaded menu into BraviNiaItem dictionaries under the same
		/// keys, so an empty collection yields an empty dictionary, never null.
		/// </summary>
		public static BraviNiaMenu Convert( RkMenu menu )
		{
			var result = new BraviNiaMenu();
			result.Categories = new Dictionary<int, BraviNiaItem>();
			// Add cannot meet a duplicate key here, because every key comes straight from a source
			// dictionary.
			foreach( var category in menu.Categories )
				result.Categories.Add( category.Key, Convert( category.Value ) );


			result.Modifiers = new Dictionary<int, BraviNiaItem>();
			foreach( var item in menu.Modifiers )
				result.Modifiers.Add( item.Key, Convert( item.Value ) );

			result.MenuItemsDeleted = new Dictionary<int, BraviNiaItem>();
			foreach( var item in menu.MenuItemsDeleted )
				result.MenuItemsDeleted.Add( item.Key, Convert( item.Value ) );

			result.MenuItems = new Dictionary<int, BraviNiaItem>();
			foreach( var item in menu.MenuItems )
				result.MenuItems.Add( item.Key, Convert( item.Value ) );

			result.Streams = new Dictionary<int, BraviNiaItem>();
			foreach( var item in menu.Streams )
				result.Streams.Add( item.Key, Convert( item.Value ) );

			return result;
		}

		private static BraviNiaItem Convert( CategoryItem item )
		{
			return new BraviNiaItem { Sifr = item.Sifr, Name = item.Name, Deleted = item.Deleted };
		}

		private static BraviNiaItem Convert( StreamItem item )
		{
			// Streams have no Deleted flag, so a converted stream leaves Deleted at its default.
			return new BraviNiaItem { Sifr = item.Sifr, Name = item.Name };
		}

		private static BraviNiaItem Convert( ModifierItem item )
		{
			// Deleted modifiers come from ModifierItem.LoadDeleted, which never sets prices, so
			// they arrive here with Price and RealPrice both 0.
			return new BraviNiaItem { Sifr = item.Sifr, Name = item.Name, Deleted = item.Deleted, Price = item.Price, RealPrice = item.RealPrice, Parent = item.Parent };
		}

		private static BraviNiaItem Convert( MenuItemDeleted item )
		{
			return new BraviNiaItem { Sifr = item.Sifr, Name = item.Name, Deleted = item.Deleted, Replace = item.Replace, Code = item.Code, Parent = item.Parent, Categ = item.Categ };
		}

		private static BraviNiaItem Convert( MenuItem item )
		{
			// A null Lack becomes -1, which keeps it distinct from 0, the value MenuItem treats as
			// included in the menu.
			return new BraviNiaItem { Sifr = item.Sifr, Name = item.Name, Deleted = item.Deleted, Code = item.Code, Parent = item.Parent, Categ = item.Categ, AltName = item.AltName, Lack = item.Lack ?? -1, Link = item.Link, Price = item.Price, Stream = item.Stream, TreeType = item.TreeType };
		}
	}
}
