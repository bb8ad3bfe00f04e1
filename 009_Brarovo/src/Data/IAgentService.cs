using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "agent" service as the client calls it.
	/// </summary>
	public interface IAgentService
	{
		IServiceMethodCall<AgentPostResult> ExecuteDeviceTask(object valueOrFakeDefault, object task);

		IServiceMethodCall<AgentPostResult> SetupDevice(ByValue<AgentDevice> agentDevice);

		IServiceMethodCall<object> CreateOrUpdateTerminalToken(Terminal terminal, string connectionCode);

		IServiceMethodCall<bool> CreateAgentAndTerminal(Guid newGuid, string computerName, Guid newGuid2, string computerName2, string computerName3);

		IServiceMethodCall<List<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds);

		Task<List<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds, object asyncState, TimeSpan? requestTimeout = null);

		Task<Dictionary<Guid, bool>> RemoveDevices(HashSet<Guid> guids, object asyncState, TimeSpan? requestTimeout = null);

		IServiceMethodCall<object> AddDevice(ByValue<AgentDevice> agentDevice);

		Task<object> AddDevice(ByValue<AgentDevice> agentDevice, object asyncState, TimeSpan? requestTimeout = null);

		IServiceMethodCall<bool> RemoveDeviceIfRequired(Guid? id);

		IServiceMethodCall<bool> AttachDevice(Guid agentId, AgentDeviceInfo deviceInfo);

		IServiceMethodCall<object> SetTerminalsAccessAllowed(ICollection<Terminal> terminals, bool accessAllowed);

		IServiceMethodCall<object> RevokeTerminalTokens(ICollection<Terminal> terminals);

		IServiceMethodCall<AgentPostResult> StartDeviceAgent(Guid agentId, Guid deviceId);

		IServiceMethodCall<AgentPostResult> StopDeviceAgent(Guid agentId, Guid deviceId);

		IServiceMethodCall<AgentPostResult> ExecuteDeviceTest(object deviceId, DeviceTestKind testKind);

		IServiceMethodCall<AgentPostResult> ExecutePowerDeviceTest(int channel, bool enable, object deviceId);

		IServiceMethodCall<AgentPostResult> GetPrinterList(Guid agentId, GetPrinterListTask getPrinterListTask);

		IServiceMethodCall<AgentPostResult> GetFontNamesForPrinting(Guid agentId);

		IServiceMethodCall<Dictionary<CashRegister, Pair>> GetTokens(List<CashRegister> cashRegisters);

		IServiceMethodCall<Pair> RefreshCashRegisterToken(object cashRegister);

		IServiceMethodCall<object> DeleteCashRegisterToken(object cashRegister);

		IServiceMethodCall<Terminal> CreateTerminalForDelivery(Guid terminalId, Guid empty, string terminalName, string terminalDescription);
	}
}
