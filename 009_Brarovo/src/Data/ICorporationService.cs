using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "corporation" service as the client calls it.
	/// </summary>
	public interface ICorporationService
	{
		IServiceMethodCall<object> CreateDepartmentCategory(ByValue<DepartmentCategory> departmentCategory);

		IServiceMethodCall<object> UpdateDepartmentCategory(ByValue<DepartmentCategory> departmentCategory);

		IServiceMethodCall<object> GetScheduledPeriodChanges();

		IServiceMethodCall<string> GetDepartmentUnCode(List<string> strings);

		IServiceMethodCall<object> SetUnloadNow(List<Department> departments, bool flag);

		IServiceMethodCall<object> SaveCorporatedEntities(List<ByValue<CorporatedEntity>> corporatedEntitys, List<StoreInfo> storeInfos, Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> guids);

		IServiceMethodCall<object> UpdateRMSCorporatedHierarchy(ByValue<Corporation> corporation, ByValue<JurPerson> jurPerson, ByValue<DepartmentEntity> departmentEntity);

		IServiceMethodCall<object> SchedulePeriodChanges(List<DepartmentPeriodCloseTask> tasks);

		IServiceMethodCall<object> RemoveSchedules(List<Guid> removingTasks);
	}
}
