/*
 * Reads the live dishes and dish groups from the Menu table into MenuItem objects; TreeType and
 * Lack drive the derived flags that RkMenuLoader uses to tell groups from dishes and required
 * modifiers from optional ones.
 */
using System.Collections.Generic;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class MenuItem : MenuItemBase
	{
		public decimal Price { get; private set; }
		public string TreeType { get; private set; }
		public int Link { get; private set; }
		public int? Lack { get; private set; }
		public string AltName { get; private set; }
		public int Stream { get; private set; }

		public bool IsGroup
		{
			get { return TreeType == "T"; }
		}

		public bool IncludedInMenu
		{
			// A null Lack gives false, as does any value other than 0.
			get { return Lack == 0; }
		}

		public bool IsRequiredModirier
		{
			get { return TreeType == "L"; }
		}

		public static List<MenuItem> Load( DbiDatabase db )
		{
			var result = new List<MenuItem>();
			using( var cursor = db.QExecDirect( Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Price, Code, TreeType, Categ, Link, Lack, Parent, AltName, Stream FROM Menu" ) )
			{
				cursor.SetToBegin();
				var rec = cursor.CreateRecord();
				while( cursor.GetNextRecord( rec, Dbi.LockType.dbiNOLOCK ) )
				{
					// Ordinals follow the SELECT list starting at 1 for Sifr; Link is read with -1
					// as its second argument where Categ, Parent and Stream use 0, while Lack is
					// read without one into a nullable property.
					result.Add( new MenuItem
					{
						Sifr = rec.GetSifr( 1 ),
						Name = rec.GetString( 2, Encoding ),
						Price = Convert( rec.GetDouble( 3 ) ),
						Code = ConvertCode( rec.GetString( 4, Encoding ) ),
						TreeType = rec.GetString( 5, Encoding ),
						Categ = rec.GetInt16( 6, 0 ),
						Link = rec.GetInt16( 7, -1 ),
						Lack = rec.GetInt16( 8 ),
						Parent = rec.GetInt16( 9, 0 ),
						AltName = rec.GetString( 10, Encoding ),
						Stream = rec.GetInt16( 11, 0 ),
						Deleted = false
					} );
				}
			}
			return result;
		}
	}
}
