using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "users" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class UsersService : IUsersService
	{
		private readonly RemoteMethodCaller undeleteDiscountCardCaller;

		private readonly RemoteMethodCaller updateDiscountCardCaller;

		private readonly RemoteMethodCaller createDiscountCardCaller;

		private readonly RemoteMethodCaller deleteDiscountCardCaller;

		private readonly RemoteMethodCaller updateUserCaller;

		private readonly RemoteMethodCaller updateUsersCaller;

		internal UsersService()
		{
			undeleteDiscountCardCaller = new RemoteMethodCaller("users", "undeleteDiscountCard");
			undeleteDiscountCardCaller.AddArg("card", typeof(object));
			updateDiscountCardCaller = new RemoteMethodCaller("users", "updateDiscountCard");
			updateDiscountCardCaller.AddArg("discountCard", typeof(object));
			createDiscountCardCaller = new RemoteMethodCaller("users", "createDiscountCard");
			createDiscountCardCaller.AddArg("discountCard", typeof(object));
			deleteDiscountCardCaller = new RemoteMethodCaller("users", "deleteDiscountCard");
			deleteDiscountCardCaller.AddArg("arg0", typeof(object));
			updateUserCaller = new RemoteMethodCaller("users", "updateUser");
			updateUserCaller.AddArg("user", typeof(object));
			updateUsersCaller = new RemoteMethodCaller("users", "updateUsers");
			updateUsersCaller.AddArg("records", typeof(object));
		}

		public IServiceMethodCall<object> UndeleteDiscountCard(object card)
		{
			return undeleteDiscountCardCaller.CreateCall<object>(new object[] { card });
		}

		public IServiceMethodCall<object> UpdateDiscountCard(object discountCard)
		{
			return updateDiscountCardCaller.CreateCall<object>(new object[] { discountCard });
		}

		public IServiceMethodCall<object> CreateDiscountCard(object discountCard)
		{
			return createDiscountCardCaller.CreateCall<object>(new object[] { discountCard });
		}

		public IServiceMethodCall<object> DeleteDiscountCard(object arg0)
		{
			return deleteDiscountCardCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<UserWithValidationInfo> UpdateUser(object user)
		{
			return updateUserCaller.CreateCall<UserWithValidationInfo>(new object[] { user });
		}

		public IServiceMethodCall<object> UpdateUsers(object records)
		{
			return updateUsersCaller.CreateCall<object>(new object[] { records });
		}
	}
}
