using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "diagnostics" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DiagnosticsService : IDiagnosticsService
	{
		private readonly RemoteMethodCaller getSystemDiagnosticsCaller;

		internal DiagnosticsService()
		{
			getSystemDiagnosticsCaller = new RemoteMethodCaller("diagnostics", "getSystemDiagnostics");
			getSystemDiagnosticsCaller.AddArg("modifiersExportMayResultInError", typeof(bool));
			getSystemDiagnosticsCaller.AddArg("requestAttendanceDateFrom", typeof(DateTime?));
			getSystemDiagnosticsCaller.AddArg("requestStores", typeof(ICollection<Store>));
		}

		public IServiceMethodCall<SystemDiagnosticsResult> GetSystemDiagnostics(bool modifiersExportMayResultInError, DateTime? requestAttendanceDateFrom, ICollection<Store> requestStores)
		{
			return getSystemDiagnosticsCaller.CreateCall<SystemDiagnosticsResult>(new object[] { modifiersExportMayResultInError, requestAttendanceDateFrom, requestStores });
		}
	}
}
