/*
 * Holds the editable header of an invoice (number, date, store, conception, comment, processing
 * flag) and a bindable list of records, and tells binding listeners about each change through
 * PropertyChanged. Subclasses supply the document type. CancelRaising and RestoreRaising switch
 * notifications off and on for the model and for each record in the list at that moment, so they
 * belong in pairs around bulk updates. JurPerson works out the legal entity on each read, from the
 * default store or else from the first record's store.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public abstract class AbstractInvoiceModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Set by CancelRaising and RestoreRaising; while it is false, RaiseChanged does nothing.
		/// </summary>
		private bool shouldRaiseOnChange = true;
		private string invoiceNumber = string.Empty;
		private DateTime invoiceDate;
		private Store defaultStore;
		private bool useDefaultStore;
		private Conception conception;

		/// <summary>
		/// Readonly and exposed without a setter, so bound controls keep one list instance for the
		/// model's lifetime and changes go through its contents.
		/// </summary>
		private readonly BindingList<AbstractInvoiceRecord> recordList = new BindingList<AbstractInvoiceRecord>();

		private string invoiceComment = string.Empty;
		
		private bool withProcess = true;

		public abstract DocumentType DocumentType { get; }

		public BindingList<AbstractInvoiceRecord> RecordList
		{
			get { return recordList; }
		}

		public DateTime InvoiceDate
		{
			get { return invoiceDate; }
			set
			{
				invoiceDate = value;
				RaiseChanged("InvoiceDate");
			}
		}

		public string InvoiceNumber
		{
			get { return invoiceNumber; }
			set
			{
				invoiceNumber = value;
				RaiseChanged("InvoiceNumber");
			}
		}

		public Conception Conception
		{
			get { return conception; }
			set
			{
				conception = value;
				RaiseChanged("Conception");
			}
		}

		public bool UseDefaultStore
		{
			get { return useDefaultStore; }
			set
			{
				useDefaultStore = value;
				RaiseChanged("UseDefaultStore");
			}
		}

		public Store DefaultStore
		{
			get { return defaultStore; }
			set
			{
				defaultStore = value;
				RaiseChanged("DefaultStore");
			}
		}

		public string InvoiceComment
		{
			get { return invoiceComment; }
			set
			{
				invoiceComment = value;
				RaiseChanged("InvoiceComment");
			}
		}

		/// <summary>
		/// Unlike the other settable properties, changing this raises no PropertyChanged.
		/// </summary>
		public bool IsAutomatic { get; set; }

		public bool WithProcess
		{
			get { return withProcess; }
			set
			{
				withProcess = value;
				RaiseChanged("WithProcess");
			}
		}

		/// <summary>
		/// Only records in the list at this moment are silenced; records added afterwards still
		/// raise their own events.
		/// </summary>
		public void CancelRaising()
		{
			shouldRaiseOnChange = false;
			foreach (AbstractInvoiceRecord rec in RecordList)
			{
				rec.CancelRaising();
			}
		}

		public void RestoreRaising()
		{
			shouldRaiseOnChange = true;
			foreach (AbstractInvoiceRecord rec in RecordList)
			{
				rec.RestoreRaising();
			}
		}

		/// <summary>
		/// Raises only when there is a subscriber and notifications are not cancelled.
		/// </summary>
		protected void RaiseChanged(string propertyName)
		{
			if (PropertyChanged != null && shouldRaiseOnChange)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Example: with DefaultStore set, its legal entity wins even when records exist; without
		/// it, the first record's store is used; an empty list or a record with no store gives
		/// null. Reading it raises no change event.
		/// </summary>
		public JurPerson JurPerson
		{
			get
			{
				if (DefaultStore != null)
				{
					return DefaultStore.GetJurPerson();
				}
				AbstractInvoiceRecord firstRecord = RecordList.FirstOrDefault();
				if (firstRecord == null)
				{
					return null;
				}
				return firstRecord.Store == null ? null : firstRecord.Store.GetJurPerson();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
