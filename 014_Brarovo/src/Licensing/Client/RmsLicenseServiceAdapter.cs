using System;
using Brarovo.Data;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// Joins the licence client to the server's licence service: hands over newer licence
	/// information and gives seats back.
	/// </summary>
	public abstract class RmsLicenseServiceAdapter : IDisposable
	{
		private readonly ILicenseServiceClient client;

		protected RmsLicenseServiceAdapter(ILicenseServiceClient client)
		{
			this.client = client;
		}

		protected virtual Guid[] GetObtainedConnectionIds()
		{
			return client.GetObtainedConnectionIds();
		}

		protected virtual void UpdateLicenseInfo(LicenseInfoResult licenseInfo)
		{
			client.UpdateLicenseInfo(licenseInfo);
		}

		/// <summary>Gives the seats back to the server (all held ones when none are named).</summary>
		public virtual void ReleaseConnections(TimeSpan? time = null, params Guid[] connectionIds)
		{
			var call = ServiceClientFactory.LicenseService.ReleaseConnections(connectionIds.Length == 0 ? GetObtainedConnectionIds() : connectionIds);
			if (time.HasValue)
			{
				call.CallSync(time.Value);
			}
			else
			{
				call.CallSync();
			}
		}

		public abstract bool GetDeveloperSandboxModeInfo();

		/// <summary>Gives the held seats back when the program ends; a server that no longer answers keeps them until they time out. Without a session no seat is held.</summary>
		public virtual void Dispose()
		{
			if (!ServerSession.IsConnected)
			{
				return;
			}
			try
			{
				ReleaseConnections(TimeSpan.FromSeconds(5));
			}
			catch (Exception)
			{
			}
		}
	}
}
