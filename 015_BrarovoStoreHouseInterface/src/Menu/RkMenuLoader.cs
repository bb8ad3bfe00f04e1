/*
 * Turns the menu tables into an ExternalMenu. RkMenu.Load reads streams, menu and modifiers; then
 * each modifier and each live menu row becomes either an ExternalMenuGroup or an ExternalMenuItem,
 * and each dish's Link is looked up among the modifiers to attach a single modifier rule. Articles
 * come from an RkPrefixHelper built from the conception code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brarovo.Data;
using Brarovo.Framework.Common.Config;
using Brarovo.StoreHouseInterface.Menu;

namespace Brarovo.StoreHouseInterface.Menu
{
	public class RkMenuLoader
	{
		public static readonly Encoding Encoding = Encoding.GetEncoding( 1251 );

		public const int GROUP_TYPE_DISH = 1;
		public const int GROUP_TYPE_MODIFIER = 2;

		/// <summary>
		/// Groups are typed with these product constants; PRODUCT_TYPE_DISH and
		/// PRODUCT_TYPE_MODIFIER have the same values, 1 and 2, as the GROUP_TYPE constants.
		/// </summary>
		public const int PRODUCT_TYPE_DISH = 1; 
		public const int PRODUCT_TYPE_MODIFIER = 2; 
		public const int PRODUCT_TYPE_GOODS = 3; 
		public const int PRODUCT_TYPE_PREPARED = 4; 
		public const int PRODUCT_TYPE_SERVICE = 5;
		public const int PRODUCT_TYPE_PLASTEK_ACTIVATION = 100;
		public const int PRODUCT_TYPE_PLASTEK_REPLENISH = 101;
		
		private RkPrefixHelper prefixHelper;

		public const int cookingPlaceTypeId = 0;

		public ExternalMenu LoadMenu(string braviNiaImportPath, bool loadDeleted, string conceptionCode)
		{
			// The helper is replaced on every call, so the articles produced follow the
			// conceptionCode passed to this call.
			prefixHelper = new RkPrefixHelper(conceptionCode);
			var result = new ExternalMenu();
			var rkMenu = RkMenu.Load( braviNiaImportPath, new List<RKDbType> { RKDbType.Streams, RKDbType.Menu, RKDbType.Modyfy }, loadDeleted );

			foreach( var category in rkMenu.Categories )
				result.ProductCategories.Add(new ExternalProductCategory
				{
					Id = category.Key,
					Name = category.Value.Name,
					Deleted = category.Value.Deleted
				} );

		
			//Пройдемся по модификаторам
			foreach (var item in rkMenu.Modifiers)
			{
				// Modifiers with Parent 0 become modifier groups; the rest become items under
				// their parent group. With loadDeleted, deleted modifiers are in this dictionary
				// too, with Deleted true and a RealPrice of 0.
				if (item.Value.IsGroup )
				{
					var eg = new ExternalMenuGroup();
					eg.Id = item.Key;
					eg.Name = item.Value.Name;
					eg.Article = prefixHelper.GetModifierGroupPrefix(item.Key.ToString());
					eg.Type = PRODUCT_TYPE_MODIFIER;
					eg.Deleted = item.Value.Deleted;
					result.MenuGroups.Add(eg);
				}
				else
				{
					var mod = new ExternalMenuItem();
					mod.Id = item.Key;
					mod.Name = item.Value.Name;
					mod.Type = PRODUCT_TYPE_MODIFIER;
					mod.Article = prefixHelper.GetModifierPrefix(item.Key.ToString());
					// RealPrice, not Price, becomes the exported price, and modifiers are never
					// marked as included in the menu.
					mod.Price = item.Value.RealPrice;
					mod.ValueAddedTax = 0;
					mod.CookingPlaceTypeId = cookingPlaceTypeId;
					mod.GroupId = item.Value.Parent;
					mod.IncludedInMenu = false;
					mod.Deleted = item.Value.Deleted;
					result.MenuItems.Add(mod);
				}
			}

			//Пройдемся по меню 
			foreach (var item in rkMenu.MenuItems)
			{
				// Rows with TreeType "T" become dish groups; every other row becomes a dish whose
				// IncludedInMenu is true only when Lack is 0.
				if (item.Value.IsGroup)
				{
					var eg = new ExternalMenuGroup();
					eg.Id = item.Key;
					eg.Name = item.Value.Name;
					eg.Article = prefixHelper.GetDishGroupPrefix(item.Key.ToString());
					eg.Type = PRODUCT_TYPE_DISH;
					eg.FastCode = item.Value.Code;
					eg.ParentId = item.Value.Parent;
					eg.Deleted = false;
					result.MenuGroups.Add(eg);
				}
				else
				{
					var md = new ExternalMenuItem();
					md.Id = item.Key;
					md.Name = item.Value.Name;
					md.Type = PRODUCT_TYPE_DISH;
					md.Article = prefixHelper.GetDishPrefix(item.Key.ToString());
					md.Price = item.Value.Price;
					md.ValueAddedTax = 0;
					md.CookingPlaceTypeId = cookingPlaceTypeId;
					md.CategoryId = item.Value.Categ;
					md.IncludedInMenu = item.Value.IncludedInMenu;
					md.FastCode = item.Value.Code;
					md.Deleted = false;
					md.GroupId = item.Value.Parent;

					AddModifier(rkMenu, item.Value, md);

					result.MenuItems.Add(md);
				}

			}
			return result;
		}

		private static void AddModifier(RkMenu rkMenu, MenuItem menuItem, ExternalMenuItem product)
		{
			//в BraviNia 2 поля: Required и MinAmount, во Front - регуляторы больше или равно... необходимо сделать эквивалент
			const int MIN_AMOUNT = 1;
			ModifierItem modifierItem;
			// A dish whose Link matches no modifier key gets no rule. Because Modifiers holds
			// groups as well as items, Link can match either. Example: TreeType "L" with Link 12
			// present gives ModifierId 12, MaxAmount 1, MinAmount 1, Required true; any other
			// TreeType gives MaxAmount 0, MinAmount 1, Required false.
			if (rkMenu.Modifiers.TryGetValue(menuItem.Link, out modifierItem))
			{
				// Clearing first leaves exactly one modifier rule on the product.
				product.Modifiers.Clear();
				product.Modifiers.Add(new ExternalModifier
				{
					ModifierId = menuItem.Link,
					MaxAmount = menuItem.IsRequiredModirier ? 1 : 0,
					MinAmount = MIN_AMOUNT,
					Required = menuItem.IsRequiredModirier,
				});
			}
		}

	}
}
