using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisEntities" service as the client calls it.
	/// </summary>
	public interface IEgaisEntitiesService
	{
		IServiceMethodCall<int> DeleteEgaisOrganizationEntities(ICollection<Guid> egaisOrganizationIds);

		IServiceMethodCall<int> UnDeleteEgaisOrganizationEntities(ICollection<Guid> egaisOrganizationIds);

		IServiceMethodCall<EgaisEntitiesUpdate> GetEgaisEntitiesUpdate(int number, object arg1);

		IServiceMethodCall<object> UpdateEgaisOrganizationEntity(object egaisOrganizationEntity);

		IServiceMethodCall<int> DeleteEgaisProductEntities(List<Guid> guids);

		IServiceMethodCall<int> UnDeleteEgaisProductEntities(List<Guid> guids);

		IServiceMethodCall<object> UpdateEgaisProductEntity(object products);
	}
}
