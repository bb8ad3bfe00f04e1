using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "diagnostics" service as the client calls it.
	/// </summary>
	public interface IDiagnosticsService
	{
		IServiceMethodCall<SystemDiagnosticsResult> GetSystemDiagnostics(bool modifiersExportMayResultInError, DateTime? requestAttendanceDateFrom, ICollection<Store> requestStores);
	}
}
