using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "license" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class LicenseService : ILicenseService
	{
		private readonly RemoteMethodCaller releaseConnectionsCaller;

		private readonly RemoteMethodCaller getCurrentLicenseIdCaller;

		private readonly RemoteMethodCaller getLicensingStateCaller;

		private readonly RemoteMethodCaller getProductIdCaller;

		private readonly RemoteMethodCaller fetchAndInstallLicenseCaller;

		private readonly RemoteMethodCaller getForceDeveloperSandboxModeInfoCaller;

		internal LicenseService()
		{
			releaseConnectionsCaller = new RemoteMethodCaller("license", "releaseConnections");
			releaseConnectionsCaller.AddArg("connectionIds", typeof(Guid[]));
			getCurrentLicenseIdCaller = new RemoteMethodCaller("license", "getCurrentLicenseId");
			getLicensingStateCaller = new RemoteMethodCaller("license", "getLicensingState");
			getProductIdCaller = new RemoteMethodCaller("license", "getProductId");
			fetchAndInstallLicenseCaller = new RemoteMethodCaller("license", "fetchAndInstallLicense");
			fetchAndInstallLicenseCaller.AddArg("crmId", typeof(string));
			getForceDeveloperSandboxModeInfoCaller = new RemoteMethodCaller("license", "getForceDeveloperSandboxModeInfo");
		}

		public IServiceMethodCall<object> ReleaseConnections(Guid[] connectionIds)
		{
			return releaseConnectionsCaller.CreateCall<object>(new object[] { connectionIds });
		}

		public IServiceMethodCall<Guid?> GetCurrentLicenseId()
		{
			return getCurrentLicenseIdCaller.CreateCall<Guid?>(new object[0]);
		}

		public IServiceMethodCall<LicensingState> GetLicensingState()
		{
			return getLicensingStateCaller.CreateCall<LicensingState>(new object[0]);
		}

		public IServiceMethodCall<string> GetProductId()
		{
			return getProductIdCaller.CreateCall<string>(new object[0]);
		}

		public IServiceMethodCall<LicensingState> FetchAndInstallLicense(string crmId)
		{
			return fetchAndInstallLicenseCaller.CreateCall<LicensingState>(new object[] { crmId });
		}

		public IServiceMethodCall<bool> GetForceDeveloperSandboxModeInfo()
		{
			return getForceDeveloperSandboxModeInfoCaller.CreateCall<bool>(new object[0]);
		}
	}
}
