/*
 * Process-wide repository for the single settings entity. Its read properties query the entity
 * manager for non-deleted instances and expect at most one. Save sends the entity to the setup
 * service as a background call.
 */
namespace Brarovo.UI.MidaRex
{
	using System.Linq;
	using Data;
	using Framework.Common;
	using Framework.Data;
	using System;
	using BackApi.Core.BackgroundTask;
	using Common;
	using Common.Repository;

	/// <summary>
	/// Репозиторий настроек счета.
	/// </summary>
	public class MidaRex1SettingsRepository : PersistedEntityRepository<MidaRex1Settings>
	{
		#region Внешние

		/// <summary>
		/// Экземпляр класса MidaRex1SettingsRepository.
		/// </summary>
		public static MidaRex1SettingsRepository Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Настройки счета.
		/// </summary>
		public MidaRex1Settings Singleton
		{
			get
			{
				// Single throws when there is no non-deleted instance or more than one.
				return EntityManager.INSTANCE.GetAll<MidaRex1Settings>().Single(ics => ics.Deleted == false);
			}
		}

		/// <summary>
		/// Настройки счета, либо <c>null</c>, если настройки не созданы.
		/// </summary>
		public MidaRex1Settings TryGetSingleton
		{
			get
			{
				// Returns null when none exists, but still throws when two or more are not
				// deleted.
				return EntityManager.INSTANCE.GetAll<MidaRex1Settings>().SingleOrDefault(ics => ics.Deleted == false);
			}
		}

		/// <summary>
		/// Существуют ли настройки счета.
		/// </summary>
		public bool SingletonExists
		{
			get
			{
				// Same rule as TryGetSingleton: a duplicate throws rather than returning true.
				return EntityManager.INSTANCE.GetAll<MidaRex1Settings>().SingleOrDefault(ics => ics.Deleted == false) != null;
			}
		}

		public override SaveDataResult Save(MidaRex1Settings entity, IBackgroundTaskContext context)
		{
			var serviceCall = ServiceClientFactory.BrarovoSetupService.UpdateMidaRex1Settings(new ByValue<MidaRex1Settings>(entity));
			// The background call runs under the supplied task context, and its outcome is wrapped
			// as the save result.
			return new SaveDataResult(serviceCall.BackgroundCallNoQuery(context));
		}

		public bool IsEnabled
		{
			get
			{
				var settings = this.TryGetSingleton;
				// Missing settings count as disabled.
				return settings != null && settings.Enabled; 
			}
		}

		#endregion

		#region Внутренние

		/// <summary>
		/// Репозиторий настроек счета.
		/// </summary>
		private MidaRex1SettingsRepository()
		{
		}

		/// <summary>
		/// Created once at type initialization; the private constructor keeps this the only
		/// instance.
		/// </summary>
		private static readonly MidaRex1SettingsRepository instance = new MidaRex1SettingsRepository();

		#endregion
	}
}
