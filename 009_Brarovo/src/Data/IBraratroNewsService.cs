using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "braratroNews" service as the client calls it.
	/// </summary>
	public interface IBraratroNewsService
	{
		IServiceMethodCall<object> SaveNews(List<ByValue<BraratroNewsItem>> arg0);
	}
}
