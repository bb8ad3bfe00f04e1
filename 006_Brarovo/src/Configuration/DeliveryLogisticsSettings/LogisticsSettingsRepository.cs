/*
 * Repository for the single logistics settings entity. Every load returns EntityManager's
 * singleton whatever id or revision is asked for. Save sends the entity to the setup service's
 * UpdateLogisticsSettings as a background call. The static Instance is the object the controller
 * reads the singleton from.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
	internal class LogisticsSettingsRepository : CachedEntityRevisionRepository<LogisticsSettings>
	{
		public static LogisticsSettingsRepository Instance
		{
			get { return instance; }
		}

		public override SaveDataResult Save(LogisticsSettings entity, IBackgroundTaskContext context)
		{
			// The entity is wrapped in ByValue before it is sent, and the context may be null, as
			// the controller passes.
			return new SaveDataResult( ServiceClientFactory.BrarovoSetupService.UpdateLogisticsSettings( new ByValue<LogisticsSettings>( entity ) ).BackgroundCallNoQuery( context ) );
		}

		/// <summary>
		/// Загружает объект <see cref="LogisticsSettings">настроек cервиса доставки</see>.
		/// </summary>
		/// <param name="entityId">Id объекта сервиса доставки.</param>
		/// <returns>Заданный объект настроек сервиса доставки.</returns>
		public override LogisticsSettings Load( System.Guid entityId )
		{
			// The id is ignored, so every id yields the singleton.
			return GetSingleton();
		}

		public LogisticsSettings GetSingleton()
		{
			return EntityManager.INSTANCE.GetSingleton<LogisticsSettings>();
		}

		protected override ICollection<LogisticsSettings> LoadDataFromServer(int knownRevision)
		{
			// The known revision is ignored, and the result is always a one-element list.
			return GetSingleton().AsSequence().ToList();
		}

		private static readonly LogisticsSettingsRepository instance = new LogisticsSettingsRepository();
	}
}
