using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "users" service as the client calls it.
	/// </summary>
	public interface IUsersService
	{
		IServiceMethodCall<object> UndeleteDiscountCard(object card);

		IServiceMethodCall<object> UpdateDiscountCard(object discountCard);

		IServiceMethodCall<object> CreateDiscountCard(object discountCard);

		IServiceMethodCall<object> DeleteDiscountCard(object arg0);

		IServiceMethodCall<UserWithValidationInfo> UpdateUser(object user);

		IServiceMethodCall<object> UpdateUsers(object records);
	}
}
