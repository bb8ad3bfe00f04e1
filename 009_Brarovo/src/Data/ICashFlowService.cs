using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "cashFlow" service as the client calls it.
	/// </summary>
	public interface ICashFlowService
	{
		IServiceMethodCall<object> SetCashFlowCategoriesDeleted(List<CashFlowCategory> categories, bool deleted);

		IServiceMethodCall<object> SaveCashFlowCategory(CashFlowCategory category);
	}
}
