using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "reserves" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ReservesService : IReservesService
	{
		private readonly RemoteMethodCaller getReservesAndDeliveriesCaller;

		internal ReservesService()
		{
			getReservesAndDeliveriesCaller = new RemoteMethodCaller("reserves", "getReservesAndDeliveries");
			getReservesAndDeliveriesCaller.AddArg("dateFrom", typeof(DateTime));
			getReservesAndDeliveriesCaller.AddArg("dateTo", typeof(DateTime));
			getReservesAndDeliveriesCaller.AddArg("departments", typeof(List<DepartmentEntity>));
		}

		public IServiceMethodCall<ICollection<ReserveDeliveryDto>> GetReservesAndDeliveries(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments)
		{
			return getReservesAndDeliveriesCaller.CreateCall<ICollection<ReserveDeliveryDto>>(new object[] { dateFrom, dateTo, departments });
		}
	}
}
