using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "license" service as the client calls it.
	/// </summary>
	public interface ILicenseService
	{
		IServiceMethodCall<object> ReleaseConnections(Guid[] connectionIds);

		IServiceMethodCall<Guid?> GetCurrentLicenseId();

		IServiceMethodCall<LicensingState> GetLicensingState();

		IServiceMethodCall<string> GetProductId();

		IServiceMethodCall<LicensingState> FetchAndInstallLicense(string crmId);

		IServiceMethodCall<bool> GetForceDeveloperSandboxModeInfo();
	}
}
