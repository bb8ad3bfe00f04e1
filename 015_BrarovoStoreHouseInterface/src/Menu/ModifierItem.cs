/*
 * Loads modifiers and modifier groups from Modyfy and their deleted counterparts from Modyfy_;
 * both loaders read Parent with 0 as the second argument, and a Parent of 0 marks a group.
 */
using System;
using System.Collections.Generic;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class ModifierItem : BaseRkItem
	{
		public int Parent { get; private set; }
		public decimal Price { get; private set; }
		public decimal RealPrice { get; private set; }
		public bool Deleted { get; private set; }

		public bool IsGroup
		{
			// RkMenuLoader turns modifiers with Parent 0 into menu groups and all others into
			// items under that parent.
			get { return Parent == 0; }
		}

		public static List<ModifierItem> Load( DbiDatabase db )
		{
			var result = new List<ModifierItem>();
			using( var cursor = db.QExecDirect( Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Parent, Price, RealPrice FROM Modyfy" ) )
			{
				cursor.SetToBegin();
				var rec = cursor.CreateRecord();
				while( cursor.GetNextRecord( rec, Dbi.LockType.dbiNOLOCK ) )
				{
					// Ordinals follow the SELECT list starting at 1, so Parent is column 3, Price
					// column 4 and RealPrice column 5.
					result.Add( new ModifierItem
					{
						Sifr = rec.GetSifr( 1 ),
						Name = rec.GetString( 2, Encoding ),
						Parent = rec.GetInt16( 3, 0 ),
						Price = Convert( rec.GetDouble( 4 ) ),
						RealPrice = Convert( rec.GetDouble( 5 ) ),
						Deleted = false
					} );
				}
			}

			return result;
		}

		public static List<ModifierItem> LoadDeleted( DbiDatabase db )
		{
			var result = new List<ModifierItem>();
			// Only Sifr, Name and Parent are selected, so deleted modifiers keep Price and
			// RealPrice at 0 and differ from live ones by Deleted being true.
			using( var cursor = db.QExecDirect( Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Parent FROM Modyfy_" ) )
			{
				cursor.SetToBegin();
				var rec = cursor.CreateRecord();
				while( cursor.GetNextRecord( rec, Dbi.LockType.dbiNOLOCK ) )
				{
					result.Add( new ModifierItem
					{
						Sifr = rec.GetSifr( 1 ),
						Name = rec.GetString( 2, Encoding ),
						Parent = rec.GetInt16( 3, 0 ),
						Deleted = true
					} );
				}
			}

			return result;
		}

	}
}
