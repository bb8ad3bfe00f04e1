using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "reserves" service as the client calls it.
	/// </summary>
	public interface IReservesService
	{
		IServiceMethodCall<ICollection<ReserveDeliveryDto>> GetReservesAndDeliveries(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments);
	}
}
