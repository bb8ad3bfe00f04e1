using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "corporation" service as the client calls it.
	/// </summary>
	public interface ICorporationService
	{
		IServiceMethodCall<object> CreateDepartmentCategory(object departmentCategory);

		IServiceMethodCall<object> UpdateDepartmentCategory(object departmentCategory);

		IServiceMethodCall<List<DepartmentPeriodCloseTask>> GetScheduledPeriodChanges();

		IServiceMethodCall<string> GetDepartmentUnCode(List<string> strings);

		IServiceMethodCall<object> SetUnloadNow(List<Department> departments, bool flag);

		IServiceMethodCall<object> SaveCorporatedEntities(object arg0, object arg1, Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> guids);

		IServiceMethodCall<object> UpdateRMSCorporatedHierarchy(object corporation, object jurPerson, object departmentEntity);

		IServiceMethodCall<object> SchedulePeriodChanges(List<DepartmentPeriodCloseTask> tasks);

		IServiceMethodCall<object> RemoveSchedules(List<Guid> removingTasks);
	}
}
