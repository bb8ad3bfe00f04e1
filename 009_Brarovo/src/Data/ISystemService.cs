using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "system" service as the client calls it.
	/// </summary>
	public interface ISystemService
	{
		IServiceMethodCall<ICollection<CheckResult>> GetWatchdogCheckResults();
	}
}
