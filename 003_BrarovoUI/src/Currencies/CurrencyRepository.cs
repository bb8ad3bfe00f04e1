/*
 * Loads, saves, and deletes or restores currencies, wrapping each one as a CurrencyRecord and
 * sending main and regular records to different currency service calls. Each service call runs
 * through an AsyncCallHelper bound to the parent control, or to the main form when none is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Currencies
{
	/// <summary>
	/// Класс работы с сущностями вылют. Позволяет получать список, удалять, сохранять валюты.
	/// </summary>
	internal class CurrencyRepository
	{
		private readonly Control parentControl;

		public CurrencyRepository(Control parentControl)
		{
			this.parentControl = parentControl ?? MainFormInstance.MainForm;
		}

		/// <summary>
		/// Возвращает все валюты, в том числе основную.
		/// </summary>
		public ICollection<CurrencyRecord> GetAll(Boolean withMain = true)
		{
			var mainCurrencies = withMain
				? CurrencyHelper.CurrencyProvider.Currency.AsSequence()
				: Enumerable.Empty<ICurrency>();
			// Union also drops duplicates, so an entity equal to the main currency appears once;
			// with withMain false only the CurrencyEntity list is returned.
			return mainCurrencies.Union(EntityManager.INSTANCE.GetAll<CurrencyEntity>())
				.Select<ICurrency, CurrencyRecord>(c => new CurrencyRecord(c)).ToArray();
		}

		public Boolean Save(CurrencyRecord record)
		{
			var asyncHelper = new AsyncCallHelper(parentControl);

			var call = record.IsMain
				? ServiceClientFactory.CurrencyService.SaveCurrency(record.GetAs<Data.Currency>())
				: ServiceClientFactory.CurrencyService.SaveCurrencyEntity(new ByValue<CurrencyEntity>(record.GetAs<CurrencyEntity>()));

			return asyncHelper.Call(call);
		}

		public Boolean DeleteOrRestore(CurrencyRecord record)
		{
			if (record == null) throw new ArgumentNullException("record");
			// The main currency cannot be deleted, so false is returned without any service call.
			if (record.IsMain) return false;
			// The flag is the inverse of the current state: an active entity passes true and an
			// already deleted one passes false.
			var call = ServiceClientFactory.CurrencyService.DeleteOrRestore(record.GetAs<CurrencyEntity>(), !record.Deleted);
			var asyncHelper = new AsyncCallHelper(parentControl);
			return asyncHelper.Call(call);
		}
	}
}
