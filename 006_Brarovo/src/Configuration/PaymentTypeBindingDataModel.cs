/*
 * Keeps an editable copy of a CardSystemMapping's payment-type bindings and default-payment
 * settings, and raises DataChanged when they are altered. The constructor copies the mapping's
 * dictionary, so AddBinding and RemoveBinding change only this copy. The two default setters raise
 * the event only when the new value differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration
{
	public class PaymentTypeBindingDataModel : IPaymentTypeBindingDataModel
	{
		#region Fields

		private bool useDefaultPaymentType;
		private PaymentType defaultPaymentType;
		private readonly Dictionary<string, PaymentType> bindings;

		#endregion

		#region Constructors

		public PaymentTypeBindingDataModel( CardSystemMapping mapping )
		{
			useDefaultPaymentType = mapping.UseDefaultPaymentType;
			defaultPaymentType = mapping.DefaultPaymentType;
			bindings = new Dictionary<string, PaymentType>( mapping.PaymentTypes );
		}

		#endregion

		#region IPaymentTypeBindingDataModel Members

		Dictionary<string, PaymentType> IPaymentTypeBindingDataModel.Bindings
		{
			get { return bindings; }
		}

		bool IPaymentTypeBindingDataModel.UseDefaultPaymentType
		{
			get { return useDefaultPaymentType; }
			set
			{
				if( useDefaultPaymentType != value )
				{
					useDefaultPaymentType = value;
					OnDataChanged();
				}
			}
		}

		PaymentType IPaymentTypeBindingDataModel.DefaultPaymentType
		{
			get { return defaultPaymentType; }
			set
			{
				if( defaultPaymentType != value )
				{
					defaultPaymentType = value;
					OnDataChanged();
				}
			}
		}

		RepositoryItem IPaymentTypeBindingDataModel.Editor
		{
			// A new editor is built on each read, and FillData reads it once per fill.
			get { return new RepositoryItemBrarovoTextEdit(); }
		}

		#endregion

		#region Public Methods

		public void AddBinding( string origin, PaymentType paymentType )
		{
			// The indexer overwrites an origin that is already bound instead of throwing, and the
			// event is raised even when the value is unchanged.
			bindings[origin] = paymentType;

			OnDataChanged();
		}

		public void RemoveBinding( string origin )
		{
			// Removing an origin that is not present changes nothing but still raises DataChanged.
			bindings.Remove( origin );

			OnDataChanged();
		}

		#endregion

		#region Events

		public event EventHandler DataChanged;

		private void OnDataChanged()
		{
			if( DataChanged != null )
				DataChanged( this, new EventArgs() );
		}

		#endregion
	}
}
