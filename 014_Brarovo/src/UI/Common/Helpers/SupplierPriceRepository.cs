/*
 * Fetches, saves and deletes supplier price lists for a date through the supplier price list
 * service. A lazily created shared instance sits behind Instance, guarded by a lock and
 * replaceable through the setter. Most calls run through AsyncCallHelper tied to a control and
 * turn failures into null, an empty sequence or false. GetAllPricesSync calls the service
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Forms;

namespace Brarovo.UI.Common.Helpers
{
	public class SupplierPriceRepository : ISupplierPriceRepository
	{
		/// <summary>
		/// Includes SERVICE, unlike the three types in IndependentPriceListRepository; the list is
		/// public and mutable.
		/// </summary>
		public static List<ProductType> AvialableProductTypes = new List<ProductType>
		{
			ProductType.DISH, ProductType.GOODS, ProductType.PREPARED, ProductType.SERVICE
		};

		private static volatile ISupplierPriceRepository instance;

		private static readonly object mutex = new object();

		public static bool IsUserCanChangePriceLists
		{
			get { return Permission.CAN_CHANGE_PRICE_LISTS.IsAllowedForCurrentUser; }
		}

		public static ISupplierPriceRepository Instance
		{
			get
			{
				// Checked once without the lock and again inside it, so concurrent first reads
				// create a single instance.
				if (instance == null)
				{
					lock (mutex)
					{
						if (instance == null)
						{
							instance = new SupplierPriceRepository();
						}
					}
				}
				return instance;
			}
			set
			{
				lock (mutex)
				{
					instance = value;
				}
			}
		}

		public static bool IsSupplierPriceDialogOpened { get; set; }

		public SupplierPriceList GetPriceList(Control control, User supplier, DateTime dateTime)
		{
			// The service takes a collection of ids, so the single supplier is wrapped in a
			// one-item list.
			ICollection<Guid> guids = new List<Guid> { supplier.Id };

			IServiceMethodCall<ICollection<SupplierPriceList>> dataCall =
				ServiceClientFactory.SupplierPriceListService.GetBySuppliersAndDate(guids, dateTime);
			var helperCall = new AsyncCallHelper<ICollection<SupplierPriceList>>(control);
			if (!helperCall.Call(dataCall) || helperCall.Value == null)
			{
				return null;
			}
			if (!helperCall.Value.Any())
				return null;
			// Returns the first list the service sends back; a failed call or a null or empty
			// result gives null.
			return helperCall.Value.First();
		}

		public IEnumerable<SupplierPriceList> GetAllPrices(Control control, DateTime dateTime)
		{
			// The ids of all users that are not deleted are sent, so the service is asked about
			// every such user.
			var guids = EntityManager.INSTANCE.GetAllNotDeleted<User>().Select(u => u.Id).ToList();

			IServiceMethodCall<ICollection<SupplierPriceList>> dataCall =
				ServiceClientFactory.SupplierPriceListService.GetBySuppliersAndDate(guids, dateTime);
			var helperCall = new AsyncCallHelper<ICollection<SupplierPriceList>>(control);
			if (!helperCall.Call(dataCall) || helperCall.Value == null)
			{
				return Enumerable.Empty<SupplierPriceList>();
			}
			return helperCall.Value;
		}

		public IEnumerable<SupplierPriceList> GetAllPricesSync(DateTime dateTime)
		{
			var guids = EntityManager.INSTANCE.GetAllNotDeleted<User>().Select(u => u.Id).ToList();

			// Unlike GetAllPrices, the result is returned without null or failure handling.
			return ServiceClientFactory.SupplierPriceListService.GetBySuppliersAndDate(guids, dateTime).CallSync();
		}

		public bool DeletePriceList(Guid? id, Control owner = null)
		{
			// Without an owner, the main form hosts the call.
			var helperCall = new AsyncCallHelper(owner ?? MainFormInstance.MainForm);
			return helperCall.Call(ServiceClientFactory.SupplierPriceListService.DeletePriceList(id));
		}

		/// <summary>
		/// Сохранить или обновить ценовой лист.
		/// </summary>
		/// <param name="control">El. управления, в котором происходит вызов метода.</param>
		/// <param name="prices">Коллекция сущностей SupplierPriceList для сохранения/обновления.</param>
		/// <param name="canSaveWithBadLinks">
		/// Если <c>true</c>, то цены сохранятся, даже если есть ошибки.
		/// Если <c>false</c>, то цены не сохранятся.
		/// </param>
		/// <returns>true - если ценовые листы успешно сохранены, иначе false.</returns>
		public bool SaveOrUpdatePriceList(Control control, ICollection<SupplierPriceList> prices,
			bool canSaveWithBadLinks = false, bool saveWithErrors = true)
		{
			var helper = new AsyncCallHelper<PriceListSaveResult>(control);
			IServiceMethodCall<PriceListSaveResult> dataCall =
				ServiceClientFactory.SupplierPriceListService.UpdatePriceLists(prices, false, saveWithErrors);
			if (!helper.Call(dataCall))
			{
				return false;
			}
			// Messages are always shown as a warning. canSaveWithBadLinks only decides whether
			// they turn the result into false, while saveWithErrors is the value passed to the
			// service.
			if (helper.Value.Messages.Any())
			{
				string message = helper.Value.Messages.Join(Environment.NewLine);
				MessageForm.ShowWarning(Resources.SupplierPriceRepositoryBadPricesWarningTitle, message, control);
				if (!canSaveWithBadLinks)
				{
					return false;
				}
			}
			return true;
		}
	}
}
