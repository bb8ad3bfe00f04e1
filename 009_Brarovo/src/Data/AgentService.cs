using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "agent" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AgentService : IAgentService
	{
		private readonly RemoteMethodCaller executeDeviceTaskCaller;

		private readonly RemoteMethodCaller setupDeviceCaller;

		private readonly RemoteMethodCaller createOrUpdateTerminalTokenCaller;

		private readonly RemoteMethodCaller createAgentAndTerminalCaller;

		private readonly RemoteMethodCaller getAgentInfoCaller;

		private readonly RemoteMethodCaller removeDevicesCaller;

		private readonly RemoteMethodCaller addDeviceCaller;

		private readonly RemoteMethodCaller removeDeviceIfRequiredCaller;

		private readonly RemoteMethodCaller attachDeviceCaller;

		private readonly RemoteMethodCaller setTerminalsAccessAllowedCaller;

		private readonly RemoteMethodCaller revokeTerminalTokensCaller;

		private readonly RemoteMethodCaller startDeviceAgentCaller;

		private readonly RemoteMethodCaller stopDeviceAgentCaller;

		private readonly RemoteMethodCaller executeDeviceTestCaller;

		private readonly RemoteMethodCaller executePowerDeviceTestCaller;

		private readonly RemoteMethodCaller getPrinterListCaller;

		private readonly RemoteMethodCaller getFontNamesForPrintingCaller;

		private readonly RemoteMethodCaller getTokensCaller;

		private readonly RemoteMethodCaller refreshCashRegisterTokenCaller;

		private readonly RemoteMethodCaller deleteCashRegisterTokenCaller;

		private readonly RemoteMethodCaller createTerminalForDeliveryCaller;

		internal AgentService()
		{
			executeDeviceTaskCaller = new RemoteMethodCaller("agent", "executeDeviceTask");
			executeDeviceTaskCaller.AddArg("valueOrFakeDefault", typeof(Guid));
			executeDeviceTaskCaller.AddArg("task", typeof(object));
			setupDeviceCaller = new RemoteMethodCaller("agent", "setupDevice");
			setupDeviceCaller.AddArg("agentDevice", typeof(object));
			createOrUpdateTerminalTokenCaller = new RemoteMethodCaller("agent", "createOrUpdateTerminalToken");
			createOrUpdateTerminalTokenCaller.AddArg("terminal", typeof(Terminal));
			createOrUpdateTerminalTokenCaller.AddArg("connectionCode", typeof(string));
			createAgentAndTerminalCaller = new RemoteMethodCaller("agent", "createAgentAndTerminal");
			createAgentAndTerminalCaller.AddArg("newGuid", typeof(Guid));
			createAgentAndTerminalCaller.AddArg("computerName", typeof(string));
			createAgentAndTerminalCaller.AddArg("newGuid2", typeof(Guid));
			createAgentAndTerminalCaller.AddArg("computerName2", typeof(string));
			createAgentAndTerminalCaller.AddArg("computerName3", typeof(string));
			getAgentInfoCaller = new RemoteMethodCaller("agent", "getAgentInfo");
			getAgentInfoCaller.AddArg("agentIds", typeof(HashSet<Guid>));
			removeDevicesCaller = new RemoteMethodCaller("agent", "removeDevices");
			removeDevicesCaller.AddArg("guids", typeof(HashSet<Guid>));
			addDeviceCaller = new RemoteMethodCaller("agent", "addDevice");
			addDeviceCaller.AddArg("agentDevice", typeof(object));
			removeDeviceIfRequiredCaller = new RemoteMethodCaller("agent", "removeDeviceIfRequired");
			removeDeviceIfRequiredCaller.AddArg("id", typeof(Guid?));
			attachDeviceCaller = new RemoteMethodCaller("agent", "attachDevice");
			attachDeviceCaller.AddArg("agentId", typeof(Guid));
			attachDeviceCaller.AddArg("deviceInfo", typeof(AgentDeviceInfo));
			setTerminalsAccessAllowedCaller = new RemoteMethodCaller("agent", "setTerminalsAccessAllowed");
			setTerminalsAccessAllowedCaller.AddArg("terminals", typeof(ICollection<Terminal>));
			setTerminalsAccessAllowedCaller.AddArg("accessAllowed", typeof(bool));
			revokeTerminalTokensCaller = new RemoteMethodCaller("agent", "revokeTerminalTokens");
			revokeTerminalTokensCaller.AddArg("terminals", typeof(ICollection<Terminal>));
			startDeviceAgentCaller = new RemoteMethodCaller("agent", "startDeviceAgent");
			startDeviceAgentCaller.AddArg("agentId", typeof(Guid));
			startDeviceAgentCaller.AddArg("deviceId", typeof(Guid));
			stopDeviceAgentCaller = new RemoteMethodCaller("agent", "stopDeviceAgent");
			stopDeviceAgentCaller.AddArg("agentId", typeof(Guid));
			stopDeviceAgentCaller.AddArg("deviceId", typeof(Guid));
			executeDeviceTestCaller = new RemoteMethodCaller("agent", "executeDeviceTest");
			executeDeviceTestCaller.AddArg("deviceId", typeof(Guid));
			executeDeviceTestCaller.AddArg("testKind", typeof(object));
			executePowerDeviceTestCaller = new RemoteMethodCaller("agent", "executePowerDeviceTest");
			executePowerDeviceTestCaller.AddArg("channel", typeof(int));
			executePowerDeviceTestCaller.AddArg("enable", typeof(bool));
			executePowerDeviceTestCaller.AddArg("deviceId", typeof(Guid));
			getPrinterListCaller = new RemoteMethodCaller("agent", "getPrinterList");
			getPrinterListCaller.AddArg("agentId", typeof(Guid));
			getPrinterListCaller.AddArg("arg1", typeof(object));
			getFontNamesForPrintingCaller = new RemoteMethodCaller("agent", "getFontNamesForPrinting");
			getFontNamesForPrintingCaller.AddArg("agentId", typeof(Guid));
			getTokensCaller = new RemoteMethodCaller("agent", "getTokens");
			getTokensCaller.AddArg("cashRegisters", typeof(List<CashRegister>));
			refreshCashRegisterTokenCaller = new RemoteMethodCaller("agent", "refreshCashRegisterToken");
			refreshCashRegisterTokenCaller.AddArg("cashRegister", typeof(object));
			deleteCashRegisterTokenCaller = new RemoteMethodCaller("agent", "deleteCashRegisterToken");
			deleteCashRegisterTokenCaller.AddArg("cashRegister", typeof(object));
			createTerminalForDeliveryCaller = new RemoteMethodCaller("agent", "createTerminalForDelivery");
			createTerminalForDeliveryCaller.AddArg("terminalId", typeof(Guid));
			createTerminalForDeliveryCaller.AddArg("empty", typeof(Guid));
			createTerminalForDeliveryCaller.AddArg("terminalName", typeof(string));
			createTerminalForDeliveryCaller.AddArg("terminalDescription", typeof(string));
		}

		public IServiceMethodCall<AgentPostResult> ExecuteDeviceTask(Guid? valueOrFakeDefault, object task)
		{
			return executeDeviceTaskCaller.CreateCall<AgentPostResult>(new object[] { valueOrFakeDefault, task });
		}

		public IServiceMethodCall<AgentPostResult> SetupDevice(object agentDevice)
		{
			return setupDeviceCaller.CreateCall<AgentPostResult>(new object[] { agentDevice });
		}

		public IServiceMethodCall<object> CreateOrUpdateTerminalToken(Terminal terminal, string connectionCode)
		{
			return createOrUpdateTerminalTokenCaller.CreateCall<object>(new object[] { terminal, connectionCode });
		}

		public IServiceMethodCall<bool> CreateAgentAndTerminal(Guid newGuid, string computerName, Guid newGuid2, string computerName2, string computerName3)
		{
			return createAgentAndTerminalCaller.CreateCall<bool>(new object[] { newGuid, computerName, newGuid2, computerName2, computerName3 });
		}

		public IServiceMethodCall<ICollection<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds)
		{
			return getAgentInfoCaller.CreateCall<ICollection<AgentInfo>>(new object[] { agentIds });
		}

		public Task<List<AgentInfo>> GetAgentInfo(HashSet<Guid> agentIds, object asyncState, TimeSpan? requestTimeout = null)
		{
			return getAgentInfoCaller.Call<List<AgentInfo>>(new object[] { agentIds }, asyncState, requestTimeout);
		}

		public Task<Dictionary<Guid, bool>> RemoveDevices(HashSet<Guid> guids, object asyncState, TimeSpan? requestTimeout = null)
		{
			return removeDevicesCaller.Call<Dictionary<Guid, bool>>(new object[] { guids }, asyncState, requestTimeout);
		}

		public IServiceMethodCall<object> AddDevice(object agentDevice)
		{
			return addDeviceCaller.CreateCall<object>(new object[] { agentDevice });
		}

		public Task<object> AddDevice(object agentDevice, object asyncState, TimeSpan? requestTimeout = null)
		{
			return addDeviceCaller.Call<object>(new object[] { agentDevice }, asyncState, requestTimeout);
		}

		public IServiceMethodCall<bool> RemoveDeviceIfRequired(Guid? id)
		{
			return removeDeviceIfRequiredCaller.CreateCall<bool>(new object[] { id });
		}

		public IServiceMethodCall<bool> AttachDevice(Guid agentId, AgentDeviceInfo deviceInfo)
		{
			return attachDeviceCaller.CreateCall<bool>(new object[] { agentId, deviceInfo });
		}

		public IServiceMethodCall<object> SetTerminalsAccessAllowed(ICollection<Terminal> terminals, bool accessAllowed)
		{
			return setTerminalsAccessAllowedCaller.CreateCall<object>(new object[] { terminals, accessAllowed });
		}

		public IServiceMethodCall<object> RevokeTerminalTokens(ICollection<Terminal> terminals)
		{
			return revokeTerminalTokensCaller.CreateCall<object>(new object[] { terminals });
		}

		public IServiceMethodCall<AgentPostResult> StartDeviceAgent(Guid agentId, Guid deviceId)
		{
			return startDeviceAgentCaller.CreateCall<AgentPostResult>(new object[] { agentId, deviceId });
		}

		public IServiceMethodCall<AgentPostResult> StopDeviceAgent(Guid agentId, Guid deviceId)
		{
			return stopDeviceAgentCaller.CreateCall<AgentPostResult>(new object[] { agentId, deviceId });
		}

		public IServiceMethodCall<AgentPostResult> ExecuteDeviceTest(Guid deviceId, object testKind)
		{
			return executeDeviceTestCaller.CreateCall<AgentPostResult>(new object[] { deviceId, testKind });
		}

		public IServiceMethodCall<AgentPostResult> ExecutePowerDeviceTest(int channel, bool enable, Guid deviceId)
		{
			return executePowerDeviceTestCaller.CreateCall<AgentPostResult>(new object[] { channel, enable, deviceId });
		}

		public IServiceMethodCall<AgentPostResult> GetPrinterList(Guid agentId, object arg1)
		{
			return getPrinterListCaller.CreateCall<AgentPostResult>(new object[] { agentId, arg1 });
		}

		public IServiceMethodCall<AgentPostResult> GetFontNamesForPrinting(Guid agentId)
		{
			return getFontNamesForPrintingCaller.CreateCall<AgentPostResult>(new object[] { agentId });
		}

		public IServiceMethodCall<Dictionary<CashRegister, Pair>> GetTokens(List<CashRegister> cashRegisters)
		{
			return getTokensCaller.CreateCall<Dictionary<CashRegister, Pair>>(new object[] { cashRegisters });
		}

		public IServiceMethodCall<Pair> RefreshCashRegisterToken(CashRegister cashRegister)
		{
			return refreshCashRegisterTokenCaller.CreateCall<Pair>(new object[] { cashRegister });
		}

		public IServiceMethodCall<object> DeleteCashRegisterToken(object cashRegister)
		{
			return deleteCashRegisterTokenCaller.CreateCall<object>(new object[] { cashRegister });
		}

		public IServiceMethodCall<Terminal> CreateTerminalForDelivery(Guid terminalId, Guid empty, string terminalName, string terminalDescription)
		{
			return createTerminalForDeliveryCaller.CreateCall<Terminal>(new object[] { terminalId, empty, terminalName, terminalDescription });
		}
	}
}
