/*
 * Reads, saves and deletes independent price lists through the price list service, and saves the
 * corporation's default deviation action. One shared instance is reached through Instance, which
 * is created lazily under a lock and can be replaced through its setter. Reads and deletes fall
 * back to the main form as owner of the call when no control is given; the save methods pass the
 * control as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Forms;

namespace Brarovo.UI.Common.Helpers
{
	public class IndependentPriceListRepository : IIndependentPriceListRepository
	{
		private static readonly object Mutex = new object();

		public static readonly IEnumerable<ProductType> AvailableProductTypes = new[]
		{
			ProductType.DISH,
			ProductType.GOODS,
			ProductType.PREPARED
		};

		/// <summary>
		/// Volatile so the unlocked read in the getter sees an instance fully published by another
		/// thread.
		/// </summary>
		private static volatile IIndependentPriceListRepository instance;

		public static IIndependentPriceListRepository Instance
		{
			get
			{
				// Fast path without locking; the null check is repeated inside the lock so two
				// threads racing here create only one instance.
				if (instance != null)
				{
					return instance;
				}
				lock (Mutex)
				{
					if (instance == null)
					{
						instance = new IndependentPriceListRepository();
					}
				}
				return instance;
			}
			set
			{
				lock (Mutex)
				{
					instance = value;
				}
			}
		}

		public static bool IsUserCanChangePriceLists
		{
			get { return Permission.CAN_CHANGE_PRICE_LISTS.IsAllowedForCurrentUser; }
		}

		public bool SaveOrUpdatePriceListWithSettings(ICollection<IndependentPriceList> prices,
			AllowableDeviationAction action, Control control = null)
		{
			var helper = new AsyncCallHelper<PriceListSaveResult>(control);
			IServiceMethodCall<PriceListSaveResult> dataCall =
				ServiceClientFactory.IndependentPriceListService.UpdatePriceListWithSettings(prices, false, true, action);
			// A failed call gives false with no warning here; any messages returned by the server
			// are shown as a warning and also make the save count as failed.
			if (!helper.Call(dataCall))
			{
				return false;
			}
			if (helper.Value.Messages.Any())
			{
				string message = helper.Value.Messages.Join(Environment.NewLine);
				MessageForm.ShowWarning(Resources.SupplierPriceRepositoryBadPricesWarningTitle, message, control);
				return false;
			}
			return true;
		}

		public IEnumerable<IndependentPriceList> GetPriceLists(Control owner = null)
		{
			IServiceMethodCall<ICollection<IndependentPriceList>> dataCall =
				ServiceClientFactory.IndependentPriceListService.GetIndependentPriceListsAll();
			var helperCall = new AsyncCallHelper<ICollection<IndependentPriceList>>(owner ?? MainFormInstance.MainForm);

			// Both a failed call and a null result give an empty sequence, so callers can
			// enumerate without a null check.
			if (helperCall.Call(dataCall) && helperCall.Value != null)
				return helperCall.Value;
			return Enumerable.Empty<IndependentPriceList>();
		}

		public IndependentPriceList GetPriceList(DateTime date, Control owner = null)
		{
			IServiceMethodCall<IndependentPriceList> dataCall =
				ServiceClientFactory.IndependentPriceListService.GetIndependentPriceListByDate(date);
			var helperCall = new AsyncCallHelper<IndependentPriceList>(owner ?? MainFormInstance.MainForm);

			// Null comes back both when the call fails and when the service returns no list.
			if (!helperCall.Call(dataCall))
				return null;

			return helperCall.Value;
		}

		public bool DeletePriceList(Guid? id, Control owner = null)
		{
			var helperCall = new AsyncCallHelper(owner ?? MainFormInstance.MainForm);
			IServiceMethodCall<object> dataCall =
				ServiceClientFactory.IndependentPriceListService.DeletePriceList(id);

			return helperCall.Call(dataCall);
		}

		public bool SaveDeviationActionSetting(Control owner, AllowableDeviationAction action)
		{
			// The in-memory corporation is changed first, so the object sent to the server carries
			// the new action; empty store and cooking place collections go with it.
			CompanySetup.Corporation.DefaultDeviationAction = action;

			IServiceMethodCall<object> dataCall = ServiceClientFactory.CorporationService.SaveCorporatedEntities(
				new List<ByValue<CorporatedEntity>>
				{
					new ByValue<CorporatedEntity>(CompanySetup.Corporation)
				},
				new List<StoreInfo>(),
				new Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>());
			return new AsyncCallHelper(owner).Call(dataCall);
		}
	}
}
