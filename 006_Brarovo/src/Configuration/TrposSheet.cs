/*
 * Settings sheet for a card processing device whose driver is TrposDriver. The device constructor
 * takes the driver, makes sure it has a card system mapping, and checks for another such device.
 * AfterInit binds a payment type data model over that mapping to paymentTypeBinding. Edits then
 * reach OnDataChanged, which copies them into the mapping and revalidates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Configuration
{
	public partial class TrposSheet : ValidatedControl
	{
		/// <summary>
		/// True when at least one other non-deleted device also uses a TrposDriver.
		/// </summary>
		private readonly bool isNotSingleton;
		private readonly TrposDriver driver;

		private IPaymentTypeBindingDataModel dataModel;

		/// <summary>
		/// Only the device constructor resets this to false. A sheet built without a device, or at
		/// design time, never writes edits back.
		/// </summary>
		private readonly bool ignoreGUIChanges = true;

		public TrposSheet()
		{
			InitializeComponent();
		}

		public TrposSheet( CardProcessingDevice device )
		{
			InitializeComponent();

			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			try
			{
				driver = device.Driver as TrposDriver;
				if(driver.CardSystemMapping == null)
					driver.CardSystemMapping = new CardSystemMapping();
				isNotSingleton = EntityManager.INSTANCE.GetAllNotDeleted<CardProcessingDevice>().Where(testDevice => testDevice.Id != device.Id && testDevice.Driver is TrposDriver).Count() >= 1;
			}
			finally
			{
				ignoreGUIChanges = false;
			}
		}

		public void AfterInit()
		{
			// Must run before Valid is read or data changes, because dataModel is null until this
			// point.
			dataModel = new PaymentTypeBindingDataModel(driver.CardSystemMapping );
			dataModel.DataChanged += OnDataChanged;
			paymentTypeBinding.DataModel = dataModel;
		}

		public override bool Valid
		{
			get
			{
				validInfo = null;
				if( isNotSingleton )
				{
					validInfo = Resources.TrposSheetDeviceAlreadyExists;
				}
				else if( paymentTypeBinding.Visible && dataModel.UseDefaultPaymentType && dataModel.DefaultPaymentType == null )
				{
					validInfo = Resources.PulsarSheetSetDefaultTypeOfPayment;
				}
				// The message is kept in validInfo and read back through Info.
				return validInfo == null;
			}
		}

		private void OnDataChanged( object sender, EventArgs e )
		{
			if( !ignoreGUIChanges )
			{
				driver.CardSystemMapping.UseDefaultPaymentType = dataModel.UseDefaultPaymentType;
				// The default is cleared whenever the default payment type is switched off.
				driver.CardSystemMapping.DefaultPaymentType = driver.CardSystemMapping.UseDefaultPaymentType ? dataModel.DefaultPaymentType : null;
				// The bindings are replaced as a whole with the model's current list.
				driver.CardSystemMapping.PaymentTypes.Clear();
				driver.CardSystemMapping.PaymentTypes.AddRange( dataModel.Bindings );
				Validate();
			}
		}
	}
}
