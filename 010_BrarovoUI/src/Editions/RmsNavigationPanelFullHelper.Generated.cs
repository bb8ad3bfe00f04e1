/*
 * Builds the entries of the full back-office navigation panel, one static property per entry. Each
 * getter constructs a fresh menu item around a newly created tab, so repeated reads never share an
 * instance and nothing is cached. An entry pairs its tab with the permissions it requires, and
 * optionally with visibility conditions and a show mode; the object initializer flags settings
 * entries through IsWinOfficeSettingsItem.
 */
using Brarovo.Configuration;
using static Brarovo.Configuration.DeviceControl;
using Brarovo.Configuration.ChequeTemplates;
// using Brarovo.Configuration.DeviceControl; -- names the class DeviceControl of Brarovo.Configuration, not a namespace
using Brarovo.Configuration.FrontReports;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Editions
{
    public static class RmsNavigationPanelFullHelper
    {
		/// <summary>
		/// Needs only CAN_VIEW_LIVE_VIDEO, wrapped as a one-element sequence, and is not flagged as
		/// a settings item.
		/// </summary>
		public static MenuPermItem LiveVideo
		{
			get
			{
				return
					new MenuBraratroLiteExcludedPermItem(
						new LiveVideoPageTab(CommonBackOfficeResources.NavigationPanelMenuItemLiveVideo),
						Permission.CAN_VIEW_LIVE_VIDEO.AsSequence());
			}
		}


		/// <summary>
		/// Shares LimitUserSettingsAccessVisibileCondition with the Configuration and DeviceControl
		/// entries, while FrontReports below takes no condition.
		/// </summary>
		public static MenuPermItem AdministrationChequeTemplates
		{
			get
			{
				return
					new MenuBraratroLiteExcludedPermItem(
						new ChequeTemplatesTab(),
						new[] { Permission.CAN_ACCESS_ADMINISTRATION },
						new LimitUserSettingsAccessVisibileCondition().AsSequence<IMenuItemVisibleCondition>()) { IsWinOfficeSettingsItem = true };
			}
		}


		public static MenuPermItem AdministrationFrontReports
		{
			get
			{
				return
					new MenuBraratroLiteExcludedPermItem(
						new FrontReportsTab(),
						Permission.CAN_ACCESS_ADMINISTRATION.AsSequence()) { IsWinOfficeSettingsItem = true };
			}
		}
		
		/// <summary>
		/// Requires both CAN_ACCESS_ADMINISTRATION and CAN_EDIT_CONFIGURATION and passes
		/// HideIfNoPermission explicitly, as Schemas does.
		/// </summary>
		public static MenuPermItem AdministrationConfiguration
		{
			get
			{
				return
					new MenuPermItem(
						new RmsConfigurationTab(CommonBackOfficeResources.NavigationPanelMenuItemAdministrationConfiguration),
						new[] { Permission.CAN_ACCESS_ADMINISTRATION, Permission.CAN_EDIT_CONFIGURATION },
						new LimitUserSettingsAccessVisibileCondition().AsSequence<IMenuItemVisibleCondition>(),
						MenuPermItem.ItemShowMode.HideIfNoPermission) { IsWinOfficeSettingsItem = true };
			}
		}


		/// <summary>
		/// Same two-permission pattern as Configuration, with CAN_EDIT_SCHEME, but without a
		/// visibility condition or settings flag.
		/// </summary>
		public static MenuPermItem AdministrationSchemas
		{
			get
			{
				return
					new MenuBraratroLiteExcludedPermItem(
						new SchemesListGridTab(CommonBackOfficeResources.NavigationPanelMenuItemAdministrationSchemas),
						new[] { Permission.CAN_ACCESS_ADMINISTRATION, Permission.CAN_EDIT_SCHEME },
						MenuPermItem.ItemShowMode.HideIfNoPermission);
			}
		}


		/// <summary>
		/// Plain MenuPermItem, so unlike the Braratro-excluded entries it stays in every edition.
		/// </summary>
		public static MenuPermItem AdministrationDeviceControl
		{
			get
			{
				return
					new MenuPermItem(
						new DeviceControlTab(CommonBackOfficeResources.NavigationPanelMenuItemAdministrationDeviceControl),
						new[] { Permission.CAN_ACCESS_ADMINISTRATION },
						new LimitUserSettingsAccessVisibileCondition().AsSequence<IMenuItemVisibleCondition>()) { IsWinOfficeSettingsItem = true };
			}
		}


		/// <summary>
		/// Requires CAN_EDIT_ACCOUNTING_SETTINGS; CAN_ACCESS_ADMINISTRATION goes into a
		/// UserHasNoPermissionVisibleCondition rather than the permission list, so it affects
		/// visibility instead of being demanded.
		/// </summary>
		public static MenuPermItem AdministrationAccountingSettings
		{
			get
			{
				return
					new MenuPermItem(
						new AccountingSettingsTab(CommonBackOfficeResources.NavigationPanelFullHelperAdministrationAccountingSettings),
						Permission.CAN_EDIT_ACCOUNTING_SETTINGS.AsSequence(),
						new UserHasNoPermissionVisibleCondition(Permission.CAN_ACCESS_ADMINISTRATION).AsSequence<IMenuItemVisibleCondition>());
			}
		}
    }
}
