using System;
using Brarovo.Licensing.Core;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// What the client knows of the server's licence, and the seats (connections) it holds.
	/// </summary>
	public interface ILicenseServiceClient
	{
		/// <summary>The installed licence; an empty one when none is installed.</summary>
		License GetLicense();

		bool IsModulePresent(int moduleId);

		bool CheckExistingConnectionOrGetNew(int moduleId);

		/// <summary>The ids of the seats this client holds.</summary>
		Guid[] GetObtainedConnectionIds();

		/// <summary>Takes newer licence information (as the server sent it).</summary>
		void UpdateLicenseInfo(LicenseInfoResult licenseInfo);

		bool IsModulePresent(uint moduleId);
	}
}
