using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "braratroNews" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BraratroNewsService : IBraratroNewsService
	{
		private readonly RemoteMethodCaller saveNewsCaller;

		internal BraratroNewsService()
		{
			saveNewsCaller = new RemoteMethodCaller("braratroNews", "saveNews");
			saveNewsCaller.AddArg("arg0", typeof(List<ByValue<BraratroNewsItem>>));
		}

		public IServiceMethodCall<object> SaveNews(List<ByValue<BraratroNewsItem>> arg0)
		{
			return saveNewsCaller.CreateCall<object>(new object[] { arg0 });
		}
	}
}
