/*
 * Bundles three collections into one data-class object: events grouped by Guid, close-session
 * events, and VAT invoice customer records keyed by Guid, each behind a plain get/set property.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass(@"OrderAndSessionDto")]
	public class OrderAndSessionDto
	{
		/// <summary>
		/// Not initialized here, so it stays null until assigned.
		/// </summary>
		private Dictionary<Guid, ICollection<BrarovoEvent>> transactionMap;

		/// <summary>
		/// Список событий закрытия смен
		/// </summary>
		private ICollection<CloseSessionEvent> closeSessionEvents;

		private Dictionary<Guid, OrderVatInvoiceCustomerDto> orderInvoices;

		/// <summary>
		/// The setter keeps the reference it is given, so the caller and this object share one
		/// dictionary.
		/// </summary>
		public Dictionary<Guid, ICollection<BrarovoEvent>> TransactionMap
		{
			get
			{
				return transactionMap;
			}
			set
			{
				transactionMap = value;
			}
		}

		public ICollection<CloseSessionEvent> CloseSessionEvents
		{
			get
			{
				return closeSessionEvents;
			}
			set
			{
				closeSessionEvents = value;
			}
		}

		/// <summary>
		/// Like the other properties, this returns null until a value is set.
		/// </summary>
		public Dictionary<Guid, OrderVatInvoiceCustomerDto> OrderInvoices
		{
			get
			{
				return orderInvoices;
			}
			set
			{
				orderInvoices = value;
			}
		}
	}
}
