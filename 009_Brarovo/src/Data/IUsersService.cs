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
	/// The server's "users" service as the client calls it.
	/// </summary>
	public interface IUsersService
	{
		IServiceMethodCall<object> UndeleteDiscountCard(DiscountCard card);

		IServiceMethodCall<object> UpdateDiscountCard(ByValue<DiscountCard> discountCard);

		IServiceMethodCall<object> CreateDiscountCard(ByValue<DiscountCard> discountCard);

		IServiceMethodCall<object> DeleteDiscountCard(DiscountCard discountCard);

		IServiceMethodCall<UserWithValidationInfo> UpdateUser(ByValue<User> user);

		IServiceMethodCall<object> UpdateUsers(object records);
	}
}
