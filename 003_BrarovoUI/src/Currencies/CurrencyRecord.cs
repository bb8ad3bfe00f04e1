/*
 * Wraps a single ICurrency so that the main currency and regular CurrencyEntity currencies can be
 * handled through one ICurrencyRecord type. Every ICurrency property passes straight through to
 * the wrapped object, so edits made through the record change that object, which
 * CurrencyRepository then sends to the service. IsMain decides what the record holds, and Deleted
 * and GetAs build on that check.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Currencies
{
	/// <summary>
	/// Обертка над сущностью валюты. Для объединения обычных валют и основной в одном интерфейсе.
	/// </summary>
	internal class CurrencyRecord : ICurrencyRecord
	{
		/// <summary>
		/// Kept for the record's whole life; the setters below write into this instance rather than
		/// into a copy.
		/// </summary>
		private readonly ICurrency innerCurrency;

		public CurrencyRecord(ICurrency innerCurrency)
		{
			this.innerCurrency = innerCurrency;
		}

		#region ICurrencyRecord Members

		public bool Deleted
		{
			// The main currency is never reported as deleted; any other record is expected to wrap
			// a CurrencyEntity, and that entity's own Deleted flag is read.
			get { return !IsMain && GetAs<CurrencyEntity>().Deleted; }
		}

		public bool IsMain
		{
			// Only the main currency is a Brarovo.Data.Currency; regular ones are CurrencyEntity,
			// and Save and DeleteOrRestore pick their service call by this check.
			get { return innerCurrency is Brarovo.Data.Currency; }
		}

		public ICurrency InnerCurrency
		{
			get { return innerCurrency; }
		}

		public string FullName
		{
			get { return CurrencyHelper.GetFullName(innerCurrency); }
		}

		#region ICurrency Members

		public string IsoName
		{
			get { return innerCurrency.IsoName; }
			set { innerCurrency.IsoName = value; }
		}

		public string ShortNameForGui
		{
			get { return innerCurrency.ShortNameForGui; }
			set { innerCurrency.ShortNameForGui = value; }
		}

		public string ShortName
		{
			get { return innerCurrency.ShortName; }
			set { innerCurrency.ShortName = value; }
		}

		public string CentName
		{
			get { return innerCurrency.CentName; }
			set { innerCurrency.CentName = value; }
		}

		public bool ShowFractionalPart
		{
			get { return innerCurrency.ShowFractionalPart; }
			set { innerCurrency.ShowFractionalPart = value; }
		}

		public bool ShowCurrency
		{
			get { return innerCurrency.ShowCurrency; }
			set { innerCurrency.ShowCurrency = value; }
		}

		public bool ShowCurrencyAfterSum
		{
			get { return innerCurrency.ShowCurrencyAfterSum; }
			set { innerCurrency.ShowCurrencyAfterSum = value; }
		}

		public List<int> Denominations
		{
			get { return innerCurrency.Denominations; }
			set { innerCurrency.Denominations = value; }
		}

		public decimal MinimumDenomination
		{
			get { return innerCurrency.MinimumDenomination; }
			set { innerCurrency.MinimumDenomination = value; }
		}

		public string Code
		{
			get { return innerCurrency.Code; }
			set { innerCurrency.Code = value; }
		}

		#endregion

		/// <summary>
		/// A plain as-cast that returns the wrapped object if it is a T and null otherwise, so
		/// GetAs&lt;CurrencyEntity&gt;() on the main currency gives null.
		/// </summary>
		public T GetAs<T>() where T : class, ICurrency
		{
			return innerCurrency as T;
		}

		#endregion
	}
}
