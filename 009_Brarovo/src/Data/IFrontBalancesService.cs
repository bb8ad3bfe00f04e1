using Brarovo.Framework.Common.ContractsDoc;
using System;
using System.Threading.Tasks;
using Brarovo.Framework.Common.Collections.Generic;
using Brarovo.Framework.Common.XmlSerialization;

namespace Brarovo.Data
{
	/// <summary> <para>Методы для управления балансами и перечнями блюд, запрещенных к заказу в системы Brarovo.Front. </para> </summary>
	public interface IFrontBalancesService
	{
		/// <summary> <para> Установить режим использования стоп-листов для групп. Действует до перезапуска системы. </para>  </summary>
		/// <param name="useStopListForGroup"> Флаг, определяющий необходимость работать со стоп-листами групп. </param>
		IServiceMethodCall<object> SetStopListMode(Boolean useStopListForGroup);
		/// <summary>
		/// Callback form. resultHandler is called on success and errorHandler on failure.
		/// </summary>
		void SetStopListMode(Boolean useStopListForGroup, AsyncErrorHandler errorHandler, System.Action resultHandler);
		/// <summary>
		/// Task form. A null requestTimeout is passed through to the caller unchanged.
		/// </summary>
		Task<object> SetStopListMode(Boolean useStopListForGroup, object asyncState, TimeSpan? requestTimeout = null);
	}
}
