using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "cashFlow" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CashFlowService : ICashFlowService
	{
		private readonly RemoteMethodCaller setCashFlowCategoriesDeletedCaller;
		private readonly RemoteMethodCaller saveCashFlowCategoryCaller;

		internal CashFlowService()
		{
			setCashFlowCategoriesDeletedCaller = new RemoteMethodCaller("cashFlow", "setCashFlowCategoriesDeleted");
			setCashFlowCategoriesDeletedCaller.AddArg("categories", typeof(List<CashFlowCategory>));
			setCashFlowCategoriesDeletedCaller.AddArg("deleted", typeof(bool));
			saveCashFlowCategoryCaller = new RemoteMethodCaller("cashFlow", "saveCashFlowCategory");
			saveCashFlowCategoryCaller.AddArg("category", typeof(CashFlowCategory));
		}

		public IServiceMethodCall<object> SetCashFlowCategoriesDeleted(List<CashFlowCategory> categories, bool deleted)
		{
			return setCashFlowCategoriesDeletedCaller.CreateCall<object>(new object[] { categories, deleted });
		}

		public IServiceMethodCall<object> SaveCashFlowCategory(CashFlowCategory category)
		{
			return saveCashFlowCategoryCaller.CreateCall<object>(new object[] { category });
		}
	}
}
