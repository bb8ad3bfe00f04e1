/*
 * Saves delivery restrictions through one shared repository instance, sending the restrictions and
 * the terminal auto-assignment settings together to the setup service through a call helper bound
 * to the main form.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	/// <summary>
	/// Репозиторий для ограничений доставки
	/// </summary>
	internal class DeliveryRestrictionsRepository : PersistedEntityRepository<DeliveryRestrictions>
	{
		public static DeliveryRestrictionsRepository Instance => instance;

		private DeliveryRestrictionsRepository()
		{
		}

		/// <summary>
		/// The only working save path; the main form is cast to Control for the call helper, so it
		/// must exist before saving.
		/// </summary>
		public SaveDataResult Save(DeliveryRestrictions entity, AutoAssignDeliveryTerminalSettings assignDeliveryTerminalSettings) =>
			new SaveDataResult(new AsyncCallHelper((Control)MainFormInstance.MainForm)
				.Call(
					ServiceClientFactory.BrarovoSetupService.UpdateDeliveryRestrictions(new ByValue<DeliveryRestrictions>(entity), new ByValue<AutoAssignDeliveryTerminalSettings>(assignDeliveryTerminalSettings))));

		// Этот метод не используется для ограничений доставки.
		public override SaveDataResult Save(DeliveryRestrictions entity, BackApi.Core.BackgroundTask.IBackgroundTaskContext context)
		{
			// Callers must use the two-argument Save above.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Created once when the type initializes; the private constructor allows no other
		/// instance.
		/// </summary>
		private static readonly DeliveryRestrictionsRepository instance = new DeliveryRestrictionsRepository();
	}
}
