using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "agent" service as the client calls it.
	/// </summary>
	public interface IAgentService
	{
		IServiceMethodCall<AgentPostResult> ExecuteDeviceTask(Guid? valueOrFakeDefault, object task);

		IServiceMethodCall<AgentPostResult> SetupDevice(object agentDevice);

		IServiceMethodCall<object> CreateOrUpdateTerminalToken(Terminal terminal, string connectionCode);

		IServiceMethodCall<bool> CreateAgentAndTerminal(Guid newGuid, string computerName, Guid newGuid2, string computerName2, string computerName3);

		IServiceMethodCall<ICollection<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds);

		Task<List<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds, object asyncState, TimeSpan? requestTimeout = null);

		Task<Dictionary<Guid, bool>> RemoveDevices(HashSet<Guid> guids, object asyncState, TimeSpan? requestTimeout = null);

		IServiceMethodCall<object> AddDevice(object agentDevice);

		Task<object> AddDevice(object agentDevice, object asyncState, TimeSpan? requestTimeout = null);

		IServiceMethodCall<bool> RemoveDeviceIfRequired(Guid? id);

		IServiceMethodCall<bool> AttachDevice(Guid agentId, AgentDeviceInfo deviceInfo);

		IServiceMethodCall<object> SetTerminalsAccessAllowed(ICollection<Terminal> terminals, bool accessAllowed);

		IServiceMethodCall<object> RevokeTerminalTokens(ICollection<Terminal> terminals);

		IServiceMethodCall<AgentPostResult> StartDeviceAgent(Guid agentId, Guid deviceId);

		IServiceMethodCall<AgentPostResult> StopDeviceAgent(Guid agentId, Guid deviceId);

		IServiceMethodCall<AgentPostResult> ExecuteDeviceTest(Guid deviceId, object testKind);

		IServiceMethodCall<AgentPostResult> ExecutePowerDeviceTest(int channel, bool enable, Guid deviceId);

		IServiceMethodCall<AgentPostResult> GetPrinterList(Guid agentId, object arg1);

		IServiceMethodCall<AgentPostResult> GetFontNamesForPrinting(Guid agentId);

		IServiceMethodCall<Dictionary<CashRegister, Pair>> GetTokens(List<CashRegister> cashRegisters);

		IServiceMethodCall<Pair> RefreshCashRegisterToken(CashRegister cashRegister);

		IServiceMethodCall<object> DeleteCashRegisterToken(object cashRegister);

		IServiceMethodCall<Terminal> CreateTerminalForDelivery(Guid terminalId, Guid empty, string terminalName, string terminalDescription);
	}
}
