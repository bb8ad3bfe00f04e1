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
			createDepartmentCategoryCaller.AddArg("departmentCategory", typeof(ByValue<DepartmentCategory>));
			updateDepartmentCategoryCaller = new RemoteMethodCaller("corporation", "updateDepartmentCategory");
			updateDepartmentCategoryCaller.AddArg("departmentCategory", typeof(ByValue<DepartmentCategory>));
			getScheduledPeriodChangesCaller = new RemoteMethodCaller("corporation", "getScheduledPeriodChanges");
			getDepartmentUnCodeCaller = new RemoteMethodCaller("corporation", "getDepartmentUnCode");
			getDepartmentUnCodeCaller.AddArg("strings", typeof(List<string>));
			setUnloadNowCaller = new RemoteMethodCaller("corporation", "setUnloadNow");
			setUnloadNowCaller.AddArg("departments", typeof(List<Department>));
			setUnloadNowCaller.AddArg("flag", typeof(bool));
			saveCorporatedEntitiesCaller = new RemoteMethodCaller("corporation", "saveCorporatedEntities");
			saveCorporatedEntitiesCaller.AddArg("corporatedEntitys", typeof(List<ByValue<CorporatedEntity>>));
			saveCorporatedEntitiesCaller.AddArg("storeInfos", typeof(List<StoreInfo>));
			saveCorporatedEntitiesCaller.AddArg("guids", typeof(Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>));
			updateRMSCorporatedHierarchyCaller = new RemoteMethodCaller("corporation", "updateRMSCorporatedHierarchy");
			updateRMSCorporatedHierarchyCaller.AddArg("corporation", typeof(ByValue<Corporation>));
			updateRMSCorporatedHierarchyCaller.AddArg("jurPerson", typeof(ByValue<JurPerson>));
			updateRMSCorporatedHierarchyCaller.AddArg("departmentEntity", typeof(ByValue<DepartmentEntity>));
			schedulePeriodChangesCaller = new RemoteMethodCaller("corporation", "schedulePeriodChanges");
			schedulePeriodChangesCaller.AddArg("tasks", typeof(List<DepartmentPeriodCloseTask>));
			removeSchedulesCaller = new RemoteMethodCaller("corporation", "removeSchedules");
			removeSchedulesCaller.AddArg("removingTasks", typeof(List<Guid>));
		}

		public IServiceMethodCall<object> CreateDepartmentCategory(ByValue<DepartmentCategory> departmentCategory)
		{
			return createDepartmentCategoryCaller.CreateCall<object>(new object[] { departmentCategory });
		}

		public IServiceMethodCall<object> UpdateDepartmentCategory(ByValue<DepartmentCategory> departmentCategory)
		{
			return updateDepartmentCategoryCaller.CreateCall<object>(new object[] { departmentCategory });
		}

		public IServiceMethodCall<object> GetScheduledPeriodChanges()
		{
			return getScheduledPeriodChangesCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<string> GetDepartmentUnCode(List<string> strings)
		{
			return getDepartmentUnCodeCaller.CreateCall<string>(new object[] { strings });
		}

		public IServiceMethodCall<object> SetUnloadNow(List<Department> departments, bool flag)
		{
			return setUnloadNowCaller.CreateCall<object>(new object[] { departments, flag });
		}

		public IServiceMethodCall<object> SaveCorporatedEntities(List<ByValue<CorporatedEntity>> corporatedEntitys, List<StoreInfo> storeInfos, Dictionary<Guid, Dictionary<CookingPlaceType, Guid>> guids)
		{
			return saveCorporatedEntitiesCaller.CreateCall<object>(new object[] { corporatedEntitys, storeInfos, guids });
		}

		public IServiceMethodCall<object> UpdateRMSCorporatedHierarchy(ByValue<Corporation> corporation, ByValue<JurPerson> jurPerson, ByValue<DepartmentEntity> departmentEntity)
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
