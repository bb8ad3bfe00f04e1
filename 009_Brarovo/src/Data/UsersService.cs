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
			undeleteDiscountCardCaller.AddArg("card", typeof(DiscountCard));
			updateDiscountCardCaller = new RemoteMethodCaller("users", "updateDiscountCard");
			updateDiscountCardCaller.AddArg("discountCard", typeof(ByValue<DiscountCard>));
			createDiscountCardCaller = new RemoteMethodCaller("users", "createDiscountCard");
			createDiscountCardCaller.AddArg("discountCard", typeof(ByValue<DiscountCard>));
			deleteDiscountCardCaller = new RemoteMethodCaller("users", "deleteDiscountCard");
			deleteDiscountCardCaller.AddArg("discountCard", typeof(DiscountCard));
			updateUserCaller = new RemoteMethodCaller("users", "updateUser");
			updateUserCaller.AddArg("user", typeof(ByValue<User>));
			updateUsersCaller = new RemoteMethodCaller("users", "updateUsers");
			updateUsersCaller.AddArg("records", typeof(object));
		}

		public IServiceMethodCall<object> UndeleteDiscountCard(DiscountCard card)
		{
			return undeleteDiscountCardCaller.CreateCall<object>(new object[] { card });
		}

		public IServiceMethodCall<object> UpdateDiscountCard(ByValue<DiscountCard> discountCard)
		{
			return updateDiscountCardCaller.CreateCall<object>(new object[] { discountCard });
		}

		public IServiceMethodCall<object> CreateDiscountCard(ByValue<DiscountCard> discountCard)
		{
			return createDiscountCardCaller.CreateCall<object>(new object[] { discountCard });
		}

		public IServiceMethodCall<object> DeleteDiscountCard(DiscountCard discountCard)
		{
			return deleteDiscountCardCaller.CreateCall<object>(new object[] { discountCard });
		}

		public IServiceMethodCall<UserWithValidationInfo> UpdateUser(ByValue<User> user)
		{
			return updateUserCaller.CreateCall<UserWithValidationInfo>(new object[] { user });
		}

		public IServiceMethodCall<object> UpdateUsers(object records)
		{
			return updateUsersCaller.CreateCall<object>(new object[] { records });
		}
	}
}
