using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "edelweissConfiguration" service as the client calls it.
	/// </summary>
	public interface IEdelweissConfigurationService
	{
		IServiceMethodCall<object> UpdateMapping(object edelweissMapping);
	}
}
