/*
 * Reads deleted menu items from the Menu_ table by column name rather than by SQL ordinal, marks
 * each one Deleted, and copes with tables that have no Parent column.
 */
using System.Collections.Generic;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class MenuItemDeleted : MenuItemBase
	{
		public int? Replace { get; private set; }

		public static List<MenuItemDeleted> Load( DbiDatabase db )
		{
			var result = new List<MenuItemDeleted>();
			using( var cursor = db.OpenTable( "Menu_", Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED,
				Dbi.XLTMode.UNTRANSLATED ) )
			{
				cursor.SetToBegin();
				// The cast gives access to the name-based GetValue and ContainsColumn calls used
				// below.
				var record = ( DbiRecordWrapper )cursor.CreateRecord();
				bool? containsParent = null;
				while( cursor.GetNextRecord( record, Dbi.LockType.dbiNOLOCK ) )
				{
					// The column check runs once, on the first record, and its result is reused;
					// when the column is absent every row gets Parent 0, and an empty table never
					// runs the check.
					if( !containsParent.HasValue )
						containsParent = record.ContainsColumn( "Parent" );
					// The replace column is read as text first, so a null or empty value yields a
					// null Replace; otherwise the same column is read again as Int16.
					var replaceValue = record.GetValue( "replace", Encoding );
					result.Add( new MenuItemDeleted
					{
						Sifr = System.Convert.ToInt32( record.GetValue( "Sifr", ParadoxDbType.Int16 ) ),
						Name = record.GetValue( "name", Encoding ),
						Code = ConvertCode( record.GetValue( "code", Encoding ) ),
						Categ = System.Convert.ToInt32( record.GetValue( "Categ", ParadoxDbType.Int16 ) ),
						Replace = string.IsNullOrEmpty( replaceValue ) ? ( int? )null : System.Convert.ToInt32( record.GetValue( "replace", ParadoxDbType.Int16 ) ),
						Parent = containsParent.Value ? System.Convert.ToInt32( record.GetValue( "Parent", ParadoxDbType.Int16 ) ) : 0,
						Deleted = true
					} );
				}
			}

			return result;
		}
	}
}
