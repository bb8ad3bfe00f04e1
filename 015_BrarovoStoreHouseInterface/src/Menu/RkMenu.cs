/*
 * Opens the BDE database in the given directory read-only and shared, loads each requested kind of
 * table into a dictionary keyed by Sifr, and optionally merges in deleted rows. Kinds that are not
 * requested keep the empty dictionaries made by the constructor, and any requested kind without a
 * branch below raises BrarovoException.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class RkMenu
	{
		private static readonly ILog Log = LogManager.GetLogger( typeof( RkMenu ) );

		public Dictionary<int, CategoryItem> Categories { get; private set; }
		public Dictionary<int, MenuItem> MenuItems { get; private set; }
		public Dictionary<int, MenuItemDeleted> MenuItemsDeleted { get; private set; }
		public Dictionary<int, ModifierItem> Modifiers { get; private set; }
		public Dictionary<int, StreamItem> Streams { get; private set; }

		public RkMenu()
		{
			MenuItems = new Dictionary<int, MenuItem>();
			MenuItemsDeleted = new Dictionary<int, MenuItemDeleted>();
			Modifiers = new Dictionary<int, ModifierItem>();
			Categories = new Dictionary<int, CategoryItem>();
			Streams = new Dictionary<int, StreamItem>();
		}

		public static RkMenu Load( string path, IEnumerable<RKDbType> types, bool includeDeleted )
		{
			var result = new RkMenu();
			using( var env = new DbiEnvironment( BDEHelper.GetBDEPath() ) )
			{
				// The environment is initialised and given the table password before the database
				// is created inside it, and the using blocks dispose the database before the
				// environment.
				env.Init();
				env.AddPassword( "<bde-table-password>" );
				using( var db = new DbiDatabase( Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED ) )
				{
					db.Directory = path;

					// processTypes is a working copy from which each handled kind is removed;
					// List.Remove drops one occurrence, so a list of Menu, Menu leaves one Menu
					// behind and the final check throws "Unprocessed types: Menu".
					var processTypes = new List<RKDbType>( types );
					if( types.Contains( RKDbType.Categ ) )
					{
						processTypes.Remove( RKDbType.Categ );
						result.Categories = CategoryItem.Load( db )
					.ToDictionary( i => i.Sifr, i => i );
						if( includeDeleted )
						{
							var deleted = CategoryItem.LoadDeleted( db ).ToDictionary( i => i.Sifr, i => i );
							// Live categories win: a deleted category whose Sifr is already
							// present is dropped. ToDictionary throws if either table repeats a
							// Sifr.
							var newDeleted = deleted.Where( i => !result.Categories.ContainsKey( i.Key ) );
							result.Categories.AddRange( newDeleted );
						}
					}

					if( types.Contains( RKDbType.Menu ) )
					{
						processTypes.Remove( RKDbType.Menu );
						result.MenuItems = MenuItem.Load( db ).ToDictionary( i => i.Sifr, i => i );
						// Deleted menu items go into their own dictionary instead of being merged
						// with the live ones.
						if( includeDeleted )
							result.MenuItemsDeleted = MenuItemDeleted.Load( db ).ToDictionary( i => i.Sifr, i => i );
					}

					if( types.Contains( RKDbType.Modyfy ) )
					{
						processTypes.Remove( RKDbType.Modyfy );
						result.Modifiers = ModifierItem.Load( db ).ToDictionary( i => i.Sifr, i => i );
						if( includeDeleted )
						{
							var deletedModifiers = ModifierItem.LoadDeleted( db );
							foreach( var deletedModifier in deletedModifiers )
							{
								// A deleted modifier that shares a Sifr with a live one is logged
								// and skipped, so the live row stays in the dictionary.
								if( result.Modifiers.ContainsKey( deletedModifier.Sifr ) )
								{
									Log.ErrorFormat( "Find duplicated deleled modifier {0}/{1}", deletedModifier.Sifr, deletedModifier.Name );
									continue;
								}
								result.Modifiers.Add( deletedModifier.Sifr, deletedModifier );
							}
						}
					}

					if(types.Contains(RKDbType.Streams))
					{
						processTypes.Remove(RKDbType.Streams);
						result.Streams = StreamItem.Load(db).ToDictionary(i => i.Sifr, i => i);
					}

					if( processTypes.Count > 0 )
						throw new BrarovoException( "Unprocessed types: " + string.Join( ",", processTypes.Select( i => i.ToString() ).ToArray() ) );
				}
			}

			return result;
		}
	}
}
