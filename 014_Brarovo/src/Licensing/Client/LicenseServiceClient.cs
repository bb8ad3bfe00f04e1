using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Licensing.Core;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// The licence client: it keeps the licence information once fetched (until newer comes in)
	/// and asks the server for a seat per module.
	/// </summary>
	public class LicenseServiceClient : ILicenseServiceClient
	{
		private readonly object sync = new object();

		private readonly ILicenseInformationAccessor accessor;

		private readonly Dictionary<int, Guid> connections = new Dictionary<int, Guid>();

		private LicenseInfoResult licenseInfo;

		private LicenseServiceClient(ILicenseInformationAccessor accessor)
		{
			this.accessor = accessor;
		}

		/// <summary>A client that fetches the licence through accessor and keeps it.</summary>
		public static ILicenseServiceClient CreateCustomCached(ILicenseInformationAccessor accessor)
		{
			return new LicenseServiceClient(accessor);
		}

		public License GetLicense()
		{
			LicenseInfoResult info;
			lock (sync)
			{
				info = licenseInfo;
			}
			if (info == null)
			{
				info = accessor.GetLicenseInfo();
				if (info != null)
				{
					lock (sync)
					{
						licenseInfo = info;
					}
				}
			}
			return info == null || info.License == null ? new License() : info.License;
		}

		public bool IsModulePresent(int moduleId)
		{
			return GetLicense().GetModuleIds().Contains(moduleId);
		}

		public bool CheckExistingConnectionOrGetNew(int moduleId)
		{
			lock (sync)
			{
				if (connections.ContainsKey(moduleId))
				{
					return true;
				}
			}
			if (!ServiceTransport.IsConnected)
			{
				return false;
			}
			var connectionId = ServiceTransport.Invoke<Guid?>("license", "obtainConnection", new[] { "moduleId" }, new object[] { moduleId }, null);
			if (!connectionId.HasValue)
			{
				return false;
			}
			lock (sync)
			{
				connections[moduleId] = connectionId.Value;
			}
			return true;
		}

		public Guid[] GetObtainedConnectionIds()
		{
			lock (sync)
			{
				return connections.Values.ToArray();
			}
		}

		public void UpdateLicenseInfo(LicenseInfoResult info)
		{
			lock (sync)
			{
				licenseInfo = info;
			}
		}

		public bool IsModulePresent(uint moduleId)
		{
			return IsModulePresent((int)moduleId);
		}
	}
}
