using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "menu" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class MenuService : IMenuService
	{
		private readonly RemoteMethodCaller isLimitMenuRightsByDepartmentsCaller;

		internal MenuService()
		{
			isLimitMenuRightsByDepartmentsCaller = new RemoteMethodCaller("menu", "isLimitMenuRightsByDepartments");
		}

		public IServiceMethodCall<bool> IsLimitMenuRightsByDepartments()
		{
			return isLimitMenuRightsByDepartmentsCaller.CreateCall<bool>(new object[0]);
		}
	}
}
