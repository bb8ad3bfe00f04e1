using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisEntities" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisEntitiesService : IEgaisEntitiesService
	{
		private readonly RemoteMethodCaller deleteEgaisOrganizationEntitiesCaller;

		private readonly RemoteMethodCaller unDeleteEgaisOrganizationEntitiesCaller;

		private readonly RemoteMethodCaller getEgaisEntitiesUpdateCaller;

		private readonly RemoteMethodCaller updateEgaisOrganizationEntityCaller;

		private readonly RemoteMethodCaller deleteEgaisProductEntitiesCaller;

		private readonly RemoteMethodCaller unDeleteEgaisProductEntitiesCaller;

		private readonly RemoteMethodCaller updateEgaisProductEntityCaller;

		internal EgaisEntitiesService()
		{
			deleteEgaisOrganizationEntitiesCaller = new RemoteMethodCaller("egaisEntities", "deleteEgaisOrganizationEntities");
			deleteEgaisOrganizationEntitiesCaller.AddArg("egaisOrganizationIds", typeof(ICollection<Guid>));
			unDeleteEgaisOrganizationEntitiesCaller = new RemoteMethodCaller("egaisEntities", "unDeleteEgaisOrganizationEntities");
			unDeleteEgaisOrganizationEntitiesCaller.AddArg("egaisOrganizationIds", typeof(ICollection<Guid>));
			getEgaisEntitiesUpdateCaller = new RemoteMethodCaller("egaisEntities", "getEgaisEntitiesUpdate");
			getEgaisEntitiesUpdateCaller.AddArg("number", typeof(int));
			getEgaisEntitiesUpdateCaller.AddArg("arg1", typeof(object));
			updateEgaisOrganizationEntityCaller = new RemoteMethodCaller("egaisEntities", "updateEgaisOrganizationEntity");
			updateEgaisOrganizationEntityCaller.AddArg("egaisOrganizationEntity", typeof(object));
			deleteEgaisProductEntitiesCaller = new RemoteMethodCaller("egaisEntities", "deleteEgaisProductEntities");
			deleteEgaisProductEntitiesCaller.AddArg("guids", typeof(List<Guid>));
			unDeleteEgaisProductEntitiesCaller = new RemoteMethodCaller("egaisEntities", "unDeleteEgaisProductEntities");
			unDeleteEgaisProductEntitiesCaller.AddArg("guids", typeof(List<Guid>));
			updateEgaisProductEntityCaller = new RemoteMethodCaller("egaisEntities", "updateEgaisProductEntity");
			updateEgaisProductEntityCaller.AddArg("products", typeof(object));
		}

		public IServiceMethodCall<int> DeleteEgaisOrganizationEntities(ICollection<Guid> egaisOrganizationIds)
		{
			return deleteEgaisOrganizationEntitiesCaller.CreateCall<int>(new object[] { egaisOrganizationIds });
		}

		public IServiceMethodCall<int> UnDeleteEgaisOrganizationEntities(ICollection<Guid> egaisOrganizationIds)
		{
			return unDeleteEgaisOrganizationEntitiesCaller.CreateCall<int>(new object[] { egaisOrganizationIds });
		}

		public IServiceMethodCall<EgaisEntitiesUpdate> GetEgaisEntitiesUpdate(int number, object arg1)
		{
			return getEgaisEntitiesUpdateCaller.CreateCall<EgaisEntitiesUpdate>(new object[] { number, arg1 });
		}

		public IServiceMethodCall<object> UpdateEgaisOrganizationEntity(object egaisOrganizationEntity)
		{
			return updateEgaisOrganizationEntityCaller.CreateCall<object>(new object[] { egaisOrganizationEntity });
		}

		public IServiceMethodCall<int> DeleteEgaisProductEntities(List<Guid> guids)
		{
			return deleteEgaisProductEntitiesCaller.CreateCall<int>(new object[] { guids });
		}

		public IServiceMethodCall<int> UnDeleteEgaisProductEntities(List<Guid> guids)
		{
			return unDeleteEgaisProductEntitiesCaller.CreateCall<int>(new object[] { guids });
		}

		public IServiceMethodCall<object> UpdateEgaisProductEntity(object products)
		{
			return updateEgaisProductEntityCaller.CreateCall<object>(new object[] { products });
		}
	}
}
