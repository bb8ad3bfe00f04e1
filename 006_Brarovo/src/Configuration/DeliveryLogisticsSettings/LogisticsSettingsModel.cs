/*
 * Editable form of the whole logistics settings: scalar options, delivery terminal rows and users
 * excluded from distribution. Each setter raises Changed with its property name. Any add, remove
 * or reset in either BindingList is reported as a change to "Items" or to
 * "UsersExcludedFromDistributionModel". Validation covers only Items, and only while logistics is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	internal class LogisticsSettingsModel : EditRecord
	{
		public LogisticsSettingsModel(IList<TerminalModel> allTerminalsWithMainCash)
		{
			// ReadOnlyCollection wraps the given list rather than copying it, so this model shares
			// the controller's terminal list.
			terminals = new System.Collections.ObjectModel.ReadOnlyCollection<TerminalModel>(allTerminalsWithMainCash);
			// Without these handlers, adding or removing rows would not count as a change to the
			// model.
			items.ListChanged += (sender, args) => Changed("Items");
			usersExcludedFromDistributionModel.ListChanged += ( sender, args ) => Changed( "UsersExcludedFromDistributionModel" );
		}

		public bool IsEnabled
		{
			get { return isEnabled; }
			set
			{
				isEnabled = value;
				Changed( "IsEnabled" );
			}
		}

		public decimal MaxCourierWeight
		{
			get { return maxCourierWeight; }
			set
			{
				maxCourierWeight = value;
				Changed( "MaxCourierWeight" );
			}
		}

		/// <summary>
		/// Only the time-of-day part is kept when saving, and the date part is arbitrary.
		/// </summary>
		public DateTime OrderUnloadingTime
		{
			get { return orderUnloadingTime; }
			set
			{
				orderUnloadingTime = value;
				Changed( "OrderUnloadingTime" );
			}
		}

		public DateTime MaximumTimeDelay
		{
			get { return maximumTimeDelay; }
			set
			{
				maximumTimeDelay = value;
				Changed( "MaximumTimeDelay" );
			}
		}

		public Strategy ExceedingStrategy
		{
			get { return exceedingStrategy; }
			set
			{
				exceedingStrategy = value;
				Changed( "ExceedingStrategy" );
			}
		}

		public bool PrintCourierRouteList
		{
			get { return printCourierRouteList; }
			set
			{
				printCourierRouteList = value;
				Changed( "PrintCourierRouteList" );
			}
		}

		public bool ForbidAutoServicePrintIfNoFreeCouriers
		{
			get { return forbidAutoServicePrintIfNoFreeCouriers; }
			set
			{
				forbidAutoServicePrintIfNoFreeCouriers = value;
				Changed( "ForbidAutoServicePrintIfNoFreeCouriers" );
			}
		}

		public BindingList<LogisticsSettingsItemModel> Items
		{
			get { return items; }
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<TerminalModel> Terminals
		{
			get { return terminals; }
		}

		public BindingList<UserExcludedFromDistributionModel> UsersExcludedFromDistributionModel
		{
			get { return usersExcludedFromDistributionModel; }
		}

		public IEnumerable<UserExcludedFromDistributionModel> GetNotEmptyUsersExcludedFromDistributionModel
		{
			// Evaluated lazily on each read. It skips blank grid rows, whose User is still null.
			get { return usersExcludedFromDistributionModel.Where( u => u.User != null ); }
		}

		public override void GetPropertyError( string propertyName, ErrorInfo info )
		{
			// When logistics is disabled, Items reports no error even if rows are invalid or there
			// are none.
			if( IsEnabled && propertyName == "Items" )
			{
				// The rows' own validation errors are surfaced as the error of the Items property.
				var itemsError = Items.ValidateRecords();
				if( itemsError.HasError() )
				{
					info.ErrorType = itemsError.ErrorType;
					info.ErrorText = itemsError.ErrorText;
				}
				// This check comes after the row check, so with zero rows its message replaces any
				// earlier one.
				if( Items.Count == 0 )
				{
					info.ErrorType = ErrorType.Critical;
					info.ErrorText = Resources.DeliveryTerminalShouldNotBeEmpty;
				}
			}
		}

		private bool isEnabled;
		private decimal maxCourierWeight;
		private readonly BindingList<LogisticsSettingsItemModel> items = new BindingList<LogisticsSettingsItemModel>();
		private DateTime orderUnloadingTime;
		private DateTime maximumTimeDelay;
		private Strategy exceedingStrategy;
		private bool printCourierRouteList;
		private readonly System.Collections.ObjectModel.ReadOnlyCollection<TerminalModel> terminals;
		private readonly BindingList<UserExcludedFromDistributionModel> usersExcludedFromDistributionModel = new BindingList<UserExcludedFromDistributionModel>();
		private bool forbidAutoServicePrintIfNoFreeCouriers;
	}
}
