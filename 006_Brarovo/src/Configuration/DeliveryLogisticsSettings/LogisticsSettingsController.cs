/*
 * Connects the single stored logistics settings entity to an editable model for the settings
 * screen. The constructor builds one list of terminal models, one for each non-deleted group that
 * has a main terminal. That list is passed into every model and row model this controller creates,
 * so the terminal choices and row validation use the same instances. CreateLogisticsSettingsModel
 * copies the entity into a new model, and SaveData copies a model back onto the entity and sends
 * it through the repository. The row helpers only add to or remove from the model's bound lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	internal sealed class LogisticsSettingsController : CachedEntityEditController<LogisticsSettings, LogisticsSettingsModel>
	{
		public LogisticsSettingsController(LogisticsSettingsRepository repository)
		{
			logisticsSettingsRepository = repository;
			// The list is built once per controller, so groups or main terminals added later
			// appear only after a new controller is created.
			allTerminalsWithMainCash = GetAllTerminalsWithMainCash();
		}

		/// <summary>
		/// Groups whose MainTerminal is null are skipped, and each remaining terminal is labelled
		/// with its group's NameLocal.
		/// </summary>
		private static List<TerminalModel> GetAllTerminalsWithMainCash()
		{
			var models = new List<TerminalModel>();
			foreach( var group in EntityManager.INSTANCE.GetAllNotDeleted<Group>() )
			{
				var mainTerminal = group.MainTerminal;
				if( mainTerminal != null )
				{
					models.Add( new TerminalModel( group.NameLocal, mainTerminal ) );
				}
			}
			return models;
		}

		protected override SaveDataResult SaveData( LogisticsSettingsModel record )
		{
			// Passes a null background context, and only the Succeed flag of the repository result
			// is kept.
			return new SaveDataResult( logisticsSettingsRepository.Save( CreateOrUpdateEntity( record ), null ).Succeed );
		}

		private LogisticsSettings CreateOrUpdateEntity( LogisticsSettingsModel record )
		{
			// The model's values are written onto the entity returned by GetSingleton, not onto a
			// new entity.
			var logisticsSetting = LogisticsSettingsRepository.Instance.GetSingleton();
			logisticsSetting.IsEnabled = record.IsEnabled;
			// Convert.ToInt32 on a decimal rounds half to even: 12.5 becomes 12 and 13.5 becomes
			// 14. Values outside the int range throw OverflowException.
			logisticsSetting.MaxCourierWeight = Convert.ToInt32( record.MaxCourierWeight );
			// Only the time of day counts and the date part is ignored. For example, 01:30 gives
			// 90 minutes, and the cast drops any fractional minute.
			logisticsSetting.OrderUnloadingTimeInMinute = (int)record.OrderUnloadingTime.TimeOfDay.TotalMinutes;
			logisticsSetting.MaximumTimeDelayInMinute = (int)record.MaximumTimeDelay.TimeOfDay.TotalMinutes;
			logisticsSetting.ExceedingStrategy = record.ExceedingStrategy;
			// The stored rows are replaced as a whole by new entity items built from the model's
			// rows.
			logisticsSetting.LogisticsSettingsItems = record.Items.Select( CreateLogisticsSettingsItem ).ToList();
			// Grid rows with no user chosen are dropped here.
			logisticsSetting.UsersExcludedFromDistribution = record.GetNotEmptyUsersExcludedFromDistributionModel.Select( m => m.User ).ToList();
			logisticsSetting.PrintCourierRouteList = record.PrintCourierRouteList;
			logisticsSetting.ForbidAutoServicePrintIfNoFreeCouriers = record.ForbidAutoServicePrintIfNoFreeCouriers;
			return logisticsSetting;
		}

		public LogisticsSettingsModel CreateLogisticsSettingsModel()
		{
			var logisticsSetting = LogisticsSettingsRepository.Instance.GetSingleton();
			// The stored minute counts become times on today's date: 90 minutes becomes today at
			// 01:30.
			var logisticsSettingsModel = new LogisticsSettingsModel( allTerminalsWithMainCash )
			{
				IsEnabled = logisticsSetting.IsEnabled,
				MaxCourierWeight = Convert.ToDecimal( logisticsSetting.MaxCourierWeight ),
				MaximumTimeDelay = DateTime.Now.Date + TimeSpan.FromMinutes( logisticsSetting.MaximumTimeDelayInMinute ),
				OrderUnloadingTime = DateTime.Now.Date + TimeSpan.FromMinutes( logisticsSetting.OrderUnloadingTimeInMinute ),
				ExceedingStrategy = logisticsSetting.ExceedingStrategy,
				PrintCourierRouteList = logisticsSetting.PrintCourierRouteList,
				ForbidAutoServicePrintIfNoFreeCouriers = logisticsSetting.ForbidAutoServicePrintIfNoFreeCouriers
			};
			logisticsSettingsModel.Items.Set( logisticsSetting.LogisticsSettingsItems.Select( CreateLogisticsSettingsItemModel ) );
			logisticsSettingsModel.UsersExcludedFromDistributionModel.Set( logisticsSetting.UsersExcludedFromDistribution.Select( u => new UserExcludedFromDistributionModel( u ) ) );
			// Runs only after every property and both lists are filled, so all change
			// notifications raised while loading happen before this call.
			logisticsSettingsModel.CancelChanging();
			return logisticsSettingsModel;
		}

		private static LogisticsSettingsItem CreateLogisticsSettingsItem( LogisticsSettingsItemModel item )
		{
			return new LogisticsSettingsItem
			{
				Address = item.Address,
				DeliveryTerminal = item.TerminalModel.BaseTerminal,
				IsEnabled = item.IsEnabled
			};
		}

		private LogisticsSettingsItemModel CreateLogisticsSettingsItemModel( LogisticsSettingsItem item )
		{
			// Returns null when the stored terminal is not among the main terminals. It throws if
			// two entries hold the same terminal.
			var foundTerminalModel = allTerminalsWithMainCash.SingleOrDefault( t => t.BaseTerminal.Equals( item.DeliveryTerminal ) );
			var settingsItemModel = new LogisticsSettingsItemModel( allTerminalsWithMainCash )
			{
				IsEnabled = item.IsEnabled,
				Address = item.Address,
			};
			// The fallback is labelled with the computer name and is not in the shared list, so
			// the row's validation reports it as deleted or as not a main-cash terminal.
			settingsItemModel.TerminalModel = (foundTerminalModel != null) ? foundTerminalModel : new TerminalModel( item.DeliveryTerminal.ComputerName, item.DeliveryTerminal );
			settingsItemModel.CancelChanging();
			return settingsItemModel;
		}

		public void AddEmptyItem( LogisticsSettingsModel model )
		{
			var emptySettingsItem = new LogisticsSettingsItemModel( allTerminalsWithMainCash );
			// A new row takes the settings' current enabled flag.
			emptySettingsItem.IsEnabled = model.IsEnabled;
			model.Items.Add( emptySettingsItem );
		}

		public void DeleteLogisticsSettinsItem( LogisticsSettingsModel model, LogisticsSettingsItemModel item )
		{
			model.Items.Remove( item );
		}

		public void AddEmptyRowInUsersGridView( LogisticsSettingsModel model )
		{
			var user = new UserExcludedFromDistributionModel();
			model.UsersExcludedFromDistributionModel.Add( user );
		}

		public void DeleteRowFromUsersGridView( LogisticsSettingsModel model, UserExcludedFromDistributionModel item )
		{
			model.UsersExcludedFromDistributionModel.Remove( item );
		}

		public bool HasTerminalsWithMainCash
		{
			// True when at least one group had a main terminal when the controller was
			// constructed.
			get { return allTerminalsWithMainCash.Count() != 0; }
		}

		private readonly LogisticsSettingsRepository logisticsSettingsRepository;
		private readonly List<TerminalModel> allTerminalsWithMainCash;
	}
}
