/*
 * Pins a default set of menu items to a user's start page the first time that user's config is
 * processed. A static table maps each default item's id to the group it should be pinned under.
 * Process runs until its flag is saved and only adds items when the favourites list is empty.
 * Outside the RU culture it also turns off the news widget when no disabled list exists, then it
 * saves the config and shows the menu.
 */
using Brarovo.Common;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraNavBar;

using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Editions;
using Brarovo.Framework.Common;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;

namespace Brarovo.UI.StartPage
{
	public class FastAccessPageConfigInitializer
	{
		/// <summary>
		/// Filled once by the static constructor, which queries NavigationPanel.Instance, so the
		/// panel must exist before this type is first used.
		/// </summary>
		private static readonly IDictionary<string, string> defaultFavourites = new Dictionary<string, string>();

		static FastAccessPageConfigInitializer()
		{
			defaultFavourites.AddRange(new[]
			{
				GetDefaultFavouritePair(NavigationPanelFullHelper.DocInvoiceMenuItem, "GoodsAndStores"),
				GetDefaultFavouritePair(NavigationPanelFullHelper.ReportStoreBalance, "GoodsAndStores"),
				GetDefaultFavouritePair(NavigationPanelFullHelper.ReportPeriodSales, "Retail"),
				GetDefaultFavouritePair(NavigationPanelFullHelper.PersonnelAttendance, "Staff"),
				GetDefaultFavouritePair(NavigationPanelFullHelper.TransactionsJournal, null),
				GetDefaultFavouritePair(ChainNavigationPanelFullHelper.CashSessions, "Retail"),
				GetDefaultFavouritePair(NavigationPanelFullHelper.ReportPandL, "Finances")
			});
		}

		private static NavigationPanel NavigationPanel
		{
			get { return NavigationPanel.Instance; }
		}

		public void Process()
		{
			if (UserConfig.Instance.FastAccessPageInitialized)
				return;
			var favouriteMenuItems = UserConfig.Instance.FavouriteMenuItems;
			// Defaults are only seeded for an empty list, so existing choices are kept.
			if (favouriteMenuItems.Count == 0)
			{
				foreach (var item in NavigationPanel.MenuItemsByBarItems.Keys)
				{
					var menuItem = NavigationPanel.MenuItemsByBarItems[item] as MenuItem;
					if (menuItem != null && defaultFavourites.TryGetValue(menuItem.Id, out var favouriteMenuGroupId))
					{
						var menuGroup = NavigationPanel.GetMenuGroup(item);
						// A menu item can appear under several groups; only the bar item in the
						// chosen group is added, so each default is added once.
						if (menuGroup.Id == favouriteMenuGroupId)
							favouriteMenuItems.Add(new UserStartPageTileMenuItem(menuItem.Id, menuGroup.Id));
					}
				}
			}

			// A null list means it was never set; an empty array is left alone.
			if (!LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU) && UserConfig.Instance.DisabledWidgetIds == null)
			{
				// Для всех локалей кроме RU, если пользователь перелогинился
				// после обновления то отключаем виджет новостей.
				UserConfig.Instance.DisabledWidgetIds = new[] { "News" };
			}

			// Saved before ShowMenu, so the check at the top skips later calls.
			UserConfig.Instance.FastAccessPageInitialized = true;
			UserConfig.Instance.Save();

			NavigationPanel.ShowMenu();
		}

		private static KeyValuePair<string, string> GetDefaultFavouritePair(MenuItem menuItem, string prefferableGroupId)
		{
			return new KeyValuePair<string, string>(menuItem.Id, GetPreferrableOrFirstMenuGroupId(menuItem.Id, prefferableGroupId));
		}

		private static string GetPreferrableOrFirstMenuGroupId(string menuItemId, string prefferableGroupId)
		{
			var groupIds = NavigationPanel.GetMenuGroups(menuItemId).Where(g => g.Id != "Favourites").ToArray();
			// Example: an item in Favourites, Retail and Finances with preference Staff gives
			// Retail; with no groups, the preference is returned.
			return groupIds.Length == 0 || groupIds.Any(g => g.Id == prefferableGroupId)
				? prefferableGroupId
				: groupIds[0].Id;
		}
	}
}
