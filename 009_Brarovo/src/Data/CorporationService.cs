using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "corporation" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CorporationService : ICorporationService
	{
		private readonly RemoteMethodCaller createDepartmentCategoryCaller;

		private readonly RemoteMethodCaller updateDepartmentCategoryCaller;

		private readonly RemoteMethodCaller getScheduledPeriodChangesCaller;

		private readonly RemoteMethodCaller getDepartmentUnCodeCaller;

		private readonly RemoteMethodCaller setUnloadNowCaller;

		private readonly RemoteMethodCaller saveCorporatedEntitiesCaller;

		private readonly RemoteMethodCaller updateRMSCorporatedHierarchyCaller;

		private readonly RemoteMethodCaller schedulePeriodChangesCaller;

		private readonly RemoteMethodCaller removeSchedulesCaller;

		internal CorporationService()
		{
			createDepartmentCategoryCaller = new RemoteMethodCaller("corporation", "createDepartmentCategory");
			createDepartmentCategoryCaller.AddArg("departmentCategory", typeof(object));
			updateDepartmentCategoryCaller = new RemoteMethodCaller("corporation", "updateDepartmentCategory");
			updateDepartmentCategoryCaller.AddArg("departmentCategory", typeof(object));
			getScheduledPeriodChangesCaller = new RemoteMethodCaller("corporation", "getScheduledPeriodChanges");
			getDepartmentUnCodeCaller = new RemoteMethodCaller("corporation", "getDepartmentUnCode");
			getDepartmentUnCodeCaller.AddArg("strings", typeof(List<string>));
			setUnloadNowCaller = new RemoteMethodCaller("corporation", "setUnloadNow");
			setUnloadNowCaller.AddArg("departments", typeof(List<Department>));
			setUnloadNowCaller.AddArg("flag", typeof(bool));
			saveCorporatedEntitiesCaller = new RemoteMethodCaller("corporation", "saveCorporatedEntities");
			saveCorporatedEntitiesCaller.AddArg("arg0", typeof(object));
			saveCorporatedEntitiesCaller.AddArg("arg1", typeof(object));
			saveCorporatedEntitiesCaller.AddArg("guids", typeof(Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>));
			updateRMSCorporatedHierarchyCaller = new RemoteMethodCaller("corporation", "updateRMSCorporatedHierarchy");
			updateRMSCorporatedHierarchyCaller.AddArg("corporation", typeof(object));
			updateRMSCorporatedHierarchyCaller.AddArg("jurPerson", typeof(object));
			updateRMSCorporatedHierarchyCaller.AddArg("departmentEntity", typeof(object));
			schedulePeriodChangesCaller = new RemoteMethodCaller("corporation", "schedulePeriodChanges");
			schedulePeriodChangesCaller.AddArg("tasks", typeof(List<DepartmentPeriodCloseTask>));
			removeSchedulesCaller = new RemoteMethodCaller("corporation", "removeSchedules");
			removeSchedulesCaller.AddArg("removingTasks", typeof(List<Guid>));
		}

		public IServiceMethodCall<object> CreateDepartmentCategory(object departmentCategory)
		{
			return createDepartmentCategoryCaller.CreateCall<object>(new object[] { departmentCategory });
		}

		public IServiceMethodCall<object> UpdateDepartmentCategory(object departmentCategory)
		{
			return updateDepartmentCategoryCaller.CreateCall<object>(new object[] { departmentCategory });
		}

		public IServiceMethodCall<List<DepartmentPeriodCloseTask>> GetScheduledPeriodChanges()
		{
			return getScheduledPeriodChangesCaller.CreateCall<List<DepartmentPeriodCloseTask>>(new object[0]);
		}

		public IServiceMethodCall<string> GetDepartmentUnCode(List<string> strings)
		{
			return getDepartmentUnCodeCaller.CreateCall<string>(new object[] { strings });
		}

		public IServiceMethodCall<object> SetUnloadNow(List<Department> departments, bool flag)
		{
			return setUnloadNowCaller.CreateCall<object>(new object[] { departments, flag });
		}

		public IServiceMethodCall<object> SaveCorporatedEntities(object arg0, object arg1, Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> guids)
		{
			return saveCorporatedEntitiesCaller.CreateCall<object>(new object[] { arg0, arg1, guids });
		}

		public IServiceMethodCall<object> UpdateRMSCorporatedHierarchy(object corporation, object jurPerson, object departmentEntity)
		{
			return updateRMSCorporatedHierarchyCaller.CreateCall<object>(new object[] { corporation, jurPerson, departmentEntity });
		}

		public IServiceMethodCall<object> SchedulePeriodChanges(List<DepartmentPeriodCloseTask> tasks)
		{
			return schedulePeriodChangesCaller.CreateCall<object>(new object[] { tasks });
		}

		public IServiceMethodCall<object> RemoveSchedules(List<Guid> removingTasks)
		{
			return removeSchedulesCaller.CreateCall<object>(new object[] { removingTasks });
		}
	}
}
