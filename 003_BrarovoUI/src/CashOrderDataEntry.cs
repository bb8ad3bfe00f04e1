using System;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI
{
	/// <summary>
	/// Immutable data of one cash order document; all values are set once in the constructor.
	/// </summary>
	public class CashOrderDataEntry
	{
		public CashOrderDataEntry(DateTime? date, User counteragent, decimal sum, string chiefAccountCode, string corrAccountCode, string comment, string number)
		{
			Date = date;
			Counteragent = counteragent;
			Sum = sum;
			ChiefAccountCode = chiefAccountCode;
			CorrAccountCode = corrAccountCode;
			Comment = comment;
			Number = number;
		}

		/// <summary>
		/// Дата кассового документа
		/// </summary>
		public DateTime? Date { get; private set; }

		/// <summary>
		/// Контрагент кассового документа
		/// </summary>
		public User Counteragent { get; private set; }

		/// <summary>
		/// Сумма кассового документа
		/// </summary>
		public decimal Sum { get; private set; }

		/// <summary>
		/// Номер документа
		/// </summary>
		public string Number { get; private set; }

		/// <summary>
		/// Номер документа или пустая строка, если документ номер равен null
		/// </summary>
		internal string NormalizedNumber
		{
			// A null number becomes an empty string, so callers can concatenate it without a null
			// check.
			get { return Number ?? string.Empty; }
		}

		/// <summary>
		/// Текстовое представление суммы
		/// </summary>
		internal string TextSum
		{
			get { return CurrencyHelper.CreateCurrencyStr(Sum); }
		}

		/// <summary>
		/// Текстовое представление информации о Контрагента
		/// </summary>
		internal string CounteragentInfo
		{
			get
			{
				if (Counteragent == null)
					return string.Empty;
				// A supplier is shown by company name when one is filled in; every other
				// counteragent, or a supplier with no company, by full name.
				return Counteragent.Supplier && !string.IsNullOrEmpty(Counteragent.Company) ? Counteragent.Company : Counteragent.GetFullNameOrDefault();
			}
		}

		/// <summary>
		/// Код счета главной бухгалтерии, соответствующий данному документу
		/// </summary>
		public string ChiefAccountCode { get; private set; }

		/// <summary>
		/// Код корреспондирующего счета, соответствующий данному документу
		/// </summary>
		public string CorrAccountCode { get; private set; }

		/// <summary>
		/// Комментарий к кассовому документу
		/// </summary>
		public string Comment { get; private set; }
	}
}
