/*
 * Hosts the configuration tab that lists agent devices, server-registered devices and terminals in
 * one grouped grid, and runs add, change-model, configure, delete, start, stop and test actions on
 * them. FullRefreshDeviceList merges the server's registered devices with live reports fetched
 * from the agents into mapAgents and mapDeviceInfo. RefreshDeviceList then turns those maps into
 * DeviceHelper rows in deviceList, the grid's data source. Entity listeners only raise
 * updateNeeded, and EntitiesUpdateFinished refreshes unless updateBlocked is held by an action in
 * progress; such actions refresh in their own finally blocks. The add and delete flows run async
 * tasks that poll agent state every 350 ms within a 15-second limit.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Contract;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.src.Devices;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Print.VirtualTape.Encoders;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

using NativeActionChangeDeviceModelDirection = Brarovo.Configuration.src.Devices.ChangeDeviceModelDirection;

namespace Brarovo.Configuration
{
    public sealed partial class DeviceControl : XtraUserControl
    {
        /// <summary>
        /// Set while a refresh or a user action is running. EntitiesUpdateFinished does nothing
        /// while it is true, and the code that set it refreshes itself when it releases it.
        /// </summary>
        bool updateBlocked = false;
        /// <summary>
        /// Raised by the entity listeners and by the configure flows. FullRefreshDeviceList clears
        /// it at its start and checks it again in its finally block, so changes that arrive during
        /// a refresh cause one more pass.
        /// </summary>
        bool updateNeeded = false;
        /// <summary>
        /// The grid's data source. The constructor binds this same instance, so it is cleared and
        /// refilled in place, never replaced, and every change must be followed by RefreshData.
        /// </summary>
        private readonly List<DeviceHelper> deviceList;
        /// <summary>
        /// Agent id to the agent entity and its last fetched info. The info half stays null when
        /// the agent did not answer. Replaced as a whole by each successful FullRefreshDeviceList.
        /// </summary>
        private Dictionary<Guid, (Agent Agent, AgentInfo AgentInfo)> mapAgents = new Dictionary<Guid, (Agent Agent, AgentInfo AgentInfo)>();
        /// <summary>
        /// Agent id to the devices that agent reported, keyed by device id. Devices reported
        /// without an id get a fresh Guid on every refresh, so their keys change between refreshes.
        /// </summary>
        private Dictionary<Guid, Dictionary<Guid, AgentDeviceInfo>> mapDeviceInfo = new Dictionary<Guid, Dictionary<Guid, AgentDeviceInfo>>();

        /// <summary>
        /// The grid's main view as a ColumnView; it is the same object as gridDevicesView and
        /// serves row lookups and selection.
        /// </summary>
        private readonly ColumnView gridColumnView;

        /// <summary>
        /// Ids of devices whose removal the service accepted but which an agent still reports. Rows
        /// for them get the removing flag until they vanish from every agent's report.
        /// </summary>
        private readonly HashSet<Guid> removingDevices;
        /// <summary>
        /// Ids of devices whose rows get the adding flag; an id is dropped once its agent reports
        /// it.
        /// </summary>
        private readonly HashSet<Guid> addingDevices;

        /// <summary>
        /// A null result or a null message yields an empty string, otherwise the message without
        /// surrounding whitespace, so callers can test it with IsNullOrEmpty.
        /// </summary>
        private string GetResultMessage(AgentPostResult result)
        {
            return result?.Message == null ? String.Empty : result.Message.Trim();
        }

        /// <summary>
        /// Update-listener callback: refreshes only when some entity event has arrived since the
        /// last refresh and no refresh or user action currently holds updateBlocked.
        /// </summary>
        private void EntitiesUpdateFinished()
        {
            if (!updateNeeded)
            {
                return;
            }
            if (updateBlocked)
            {
                return;
            }
            FullRefreshDeviceList();
        }

        /// <summary>
        /// Builds both maps from scratch in local dictionaries and swaps them in only when the
        /// agent info request succeeds. On failure the previous maps and grid rows stay as they
        /// were.
        /// </summary>
        private void FullRefreshDeviceList()
        {
            var mapAgentsLocal = new Dictionary<Guid, (Agent Agent, AgentInfo)>();
            var mapDeviceInfoLocal = new Dictionary<Guid, Dictionary<Guid, AgentDeviceInfo>>();

            // Fetched before the try, so an exception here leaves updateBlocked and updateNeeded
            // untouched.
            IList<AgentDevice> allDevices = GetAllServerDevices();

            try
            {
                // Blocking first keeps EntitiesUpdateFinished from starting a nested refresh.
                // Clearing updateNeeded here means only events arriving after this point cause the
                // rerun in finally.
                updateBlocked = true;
                updateNeeded = false;

                foreach (Agent agent in EntityManager.INSTANCE.GetAll<Agent>())
                {
                    // Each agent starts with null info, which stays null if the service reply has
                    // no entry for it. A duplicate agent id would make Dictionary.Add throw.
                    mapAgentsLocal.Add(agent.Id, (agent, null));
                }

                bool serverRequestResult = true;
                // With no agents nothing is requested and serverRequestResult stays true, so the
                // maps become empty and the grid shows only server devices and terminals.
                if (mapAgentsLocal.Count > 0)
                {
                    var agentIds = new HashSet<Guid>(mapAgentsLocal.Keys);
                    var operation = ServiceClientFactory.AgentService.GetAgentInfo(agentIds);
                    var helper = new AsyncCallHelper<ICollection<AgentInfo>>
                    {
                        Message = Resources.DeviceControlWaitForDevicesInfo
                    };

                    // Call returns false on error or cancellation; the maps are then left as they
                    // were.
                    if (helper.Call(operation))
                    {
                        foreach (var agentInfo in helper.Value)
                        {
                            // A reply without an agent id is filed under Guid.Empty. A second
                            // reply for the same id would make Add throw.
                            Guid agentId = agentInfo.AgentId.GetValueOrDefault();
                            mapDeviceInfoLocal.Add(agentId, new Dictionary<Guid, AgentDeviceInfo>());

                            // Only locally known agents get their info attached; replies for
                            // unknown agents still get device entries in mapDeviceInfoLocal.
                            if (mapAgentsLocal.TryGetValue(agentId, out var value))
                            {
                                mapAgentsLocal[agentId] =  (value.Agent, agentInfo);
                            }

                            foreach (AgentDeviceInfo dev in agentInfo.AgentDevices)
                            {
                                DeviceSettings settings;

                                // если id является Null, то это внешнее устройство
                                Guid? id_dev = dev.Id;
                                // Devices reported without an id are kept only when their settings
                                // are ExternalDeviceSettings; any other id-less report is dropped.
                                if (id_dev == null)
                                {
                                    if (!(dev.Settings is ExternalDeviceSettings))
                                    {
                                        continue;
                                    }
                                    settings = dev.Settings;
                                }
                                else
                                {
                                    // A linear search over all server devices for each reported
                                    // device. A reported id with no server record is kept only
                                    // when its settings are CashServerDriverSettings.
                                    AgentDevice serverAgentDevice = allDevices.FirstOrDefault(item => item.Id == dev.Id.GetValueOrDefault());
                                    if (serverAgentDevice == null)
                                    {
                                        if (!(dev.Settings is CashServerDriverSettings))
                                        {
                                            continue;
                                        }
                                        settings = dev.Settings;
                                    }
                                    else
                                    {
                                        // A device the server lists under another agent is left
                                        // out of this agent's list, so each id appears under the
                                        // agent that owns it on the server.
                                        if (serverAgentDevice.AgentId != agentInfo.AgentId)
                                        {
                                            continue;
                                        }

                                        // From here the server's settings object is used, except
                                        // for the fields copied or merged from the agent's report
                                        // just below.
                                        settings = serverAgentDevice.Settings;

                                        // Both sides must be cash register settings for the fiscal
                                        // payment and tax items to be taken from the agent's copy.
                                        if (settings is ExternalCashRegisterSettings cashRegisterSettings && dev.Settings is ExternalCashRegisterSettings agentCashRegisterSettings)
                                        {
                                            // Это присваивание нужно чтобы убрать ненужные обновления при переключении между моделями вдруг они имеют одинаковые настройки
                                            cashRegisterSettings.FiscalRegisterPaymentItems = agentCashRegisterSettings.FiscalRegisterPaymentItems;
                                            cashRegisterSettings.FiscalRegisterTaxItems = agentCashRegisterSettings.FiscalRegisterTaxItems;
                                        }

                                        // When both hold inner settings, the server copy is merged
                                        // with the agent's through MergeWithDefaultSettings; if
                                        // either inner object is null the server copy is used
                                        // unchanged.
                                        if (dev.Settings is ExternalDeviceSettings externalDeviceSettings && externalDeviceSettings.Settings != null &&
                                            settings is ExternalDeviceSettings newExternalDeviceSettings && newExternalDeviceSettings.Settings != null)
                                        {
                                            newExternalDeviceSettings.MergeWithDefaultSettings(externalDeviceSettings);
                                        }
                                    }
                                }

                                // Если id Null, то устройство является внешним, будем иметь для него уникальный id
                                Guid id = id_dev ?? Guid.NewGuid();
                                // devInfo is the same object the agent reply holds, so the
                                // Settings assignment below also changes the entry inside
                                // helper.Value.
                                AgentDeviceInfo devInfo = dev;

                                // Add throws on a repeated device id within one agent's report.
                                // The settings chosen above then replace the reported ones on the
                                // stored entry.
                                mapDeviceInfoLocal[agentId].Add(id, devInfo);
                                mapDeviceInfoLocal[agentId][id].Settings = settings;
                            }
                        }
                    }
                    else
                    {
                        serverRequestResult = false;
                    }
                }

                // Rows are cleared and maps swapped only after success. RefreshDeviceList appends
                // to deviceList, so the Clear must come before it or rows would be duplicated.
                if (serverRequestResult)
                {
                    deviceList.Clear();
                    mapAgents = mapAgentsLocal;
                    mapDeviceInfo = mapDeviceInfoLocal;
                    RefreshDeviceList();
                    // Runs only on success, after the grid has been rebuilt from the new maps.
                    SharedProperties.INSTANCE.LoadCashRegisterNumbers();
                }
            }
            finally
            {
                // Releasing the block before the check lets the recursive call run. Each pass
                // clears updateNeeded again, so it recurses once per batch of events that arrived
                // during the previous pass.
                updateBlocked = false;
                if (updateNeeded)
                {
                    FullRefreshDeviceList();
                }
            }
        }

        /// <summary>
        /// Concatenates the registered devices of every device type in DeviceHierarchy; deleted
        /// devices can be among them, and callers check Deleted themselves. Each call builds a new
        /// list.
        /// </summary>
        private IList<AgentDevice> GetAllServerDevices()
        {
            var serverResult = new List<AgentDevice>();
            foreach (DeviceTypeBase deviceT in DeviceHierarchy.DeviceTypes)
            {
                serverResult.AddRange(deviceT.GetRegisteredDevices());
            }

            return serverResult;
        }

        /// <summary>
        /// Appends one DeviceHelper per row to deviceList from the server devices, the agent
        /// reports in mapDeviceInfo and the terminals; the caller must clear deviceList first.
        /// agentToDevices records which agent and device pairs already got a row so the second pass
        /// does not add them again.
        /// </summary>
        private void RefreshDeviceList()
        {
            IList<AgentDevice> allDevices = GetAllServerDevices();
            var agentToDevices = new Dictionary<Guid, HashSet<Guid>>();

            foreach (AgentDevice device in allDevices)
            {
                // A device without an agent id falls under Guid.Empty, where agent is null and a
                // report is found only if some reply was filed under that key.
                var agentId = device.AgentId.GetValueOrDefault();
                var deviceId = device.Id;
                var agent = mapAgents.TryGetValue(agentId, out var agentAndInfo) ? agentAndInfo.Agent : null;

                var deviceInfo = !(mapDeviceInfo.ContainsKey(agentId)) ? null :
                                         !(mapDeviceInfo[agentId].ContainsKey(deviceId)) ? null :
                                         mapDeviceInfo[agentId][deviceId];
                // A deleted server device is still shown, marked as removing, while its agent
                // keeps reporting it, unless its driver is virtual; once the agent stops reporting
                // it the row is gone.
                if (device.Deleted)
                {
                    if (deviceInfo != null && !device.Driver.IsVirtual())
                    {
                        deviceList.Add(new DeviceHelper(agent, device, deviceInfo, false, true));
                    }
                }
                else
                {
                    // A live server device always gets a row, even when no agent reports it;
                    // deviceInfo is then null.
                    deviceList.Add(new DeviceHelper(agent, device, deviceInfo, addingDevices.Contains(deviceId), removingDevices.Contains(deviceId)));

                    if (!agentToDevices.ContainsKey(agentId))
                    {
                        agentToDevices.Add(agentId, new HashSet<Guid>());
                    }
                    agentToDevices[agentId].Add(deviceId);
                }
            }

            // Second pass: adds devices an agent reports that were not paired with a live server
            // device above.
            foreach (Guid agentId in mapAgents.Keys)
            {
                if (mapDeviceInfo.ContainsKey(agentId))
                {
                    // Drops every removing id that no agent reports any more. The predicate does
                    // not depend on agentId, so each iteration gives the same result.
                    removingDevices.RemoveWhere(deviceId => mapDeviceInfo.Values.All(agentDevices => !agentDevices.ContainsKey(deviceId)));
                    // An id this agent now reports no longer counts as being added.
                    addingDevices.RemoveWhere(deviceId => mapDeviceInfo[agentId].ContainsKey(deviceId));

                    foreach (var deviceId in mapDeviceInfo[agentId].Keys)
                    {
                        if (agentToDevices.ContainsKey(agentId) && agentToDevices[agentId].Contains(deviceId))
                        {
                            continue;
                        }

                        // Id-less entries are the reported external devices stored under a
                        // generated Guid; they get no row of their own.
                        if (mapDeviceInfo[agentId][deviceId].Id == null)
                        {
                            continue;
                        }

                        var currentDevice = allDevices.FirstOrDefault(i => i.Id == deviceId);
                        // For an id with no server record currentDevice is null and the removing
                        // flag comes from removingDevices; for a live server record it comes from
                        // Deleted, which is false here.
                        if (currentDevice == null || !currentDevice.Deleted)
                        {
                            deviceList.Add(new DeviceHelper(
                                mapAgents[agentId].Agent,
                                currentDevice,
                                mapDeviceInfo[agentId][deviceId],
                                addingDevices.Contains(deviceId),
                                currentDevice?.Deleted ?? removingDevices.Contains(deviceId)));
                        }
                    }
                }
            }

            // Terminals are appended last, skipping deleted and anonymous ones; they carry no
            // agent report.
            foreach (Terminal terminal in EntityManager.INSTANCE.GetAll<Terminal>())
            {
                if (!terminal.Deleted && !terminal.Anonymous)
                {
                    deviceList.Add(new DeviceHelper(terminal));
                }
            }
            // The grid holds the list by reference, so it has to be told to re-read it; button
            // states are then recomputed for the new rows and selection.
            gridDevicesView.RefreshData();
            EnableButtons();
        }

        /// <summary>
        /// Called after refreshes and regrouping so every device row is visible under its group.
        /// </summary>
        public void ExpandAll()
        {
            gridDevicesView.ExpandAllGroups();
        }

        /// <summary>
        /// Listener for device entity classes: it only marks that a refresh is due;
        /// EntitiesUpdateFinished does the refresh.
        /// </summary>
        private void ListenDevice<T>(T entity, EntityEventType eventType)
        {
            updateNeeded = true;
        }

        /// <summary>
        /// Used for CashRegister instead of the generic overload. Besides marking a refresh it
        /// keeps the shared map of used register numbers in step with inserts, updates and deletes.
        /// </summary>
        private void ListenDevice(CashRegister entity, EntityEventType eventType)
        {
            updateNeeded = true;
            switch (eventType)
            {
                case EntityEventType.INSERT:
                case EntityEventType.UPDATE:
                    // Insert and update both overwrite the entry, so a renumbered register keeps
                    // one entry with its new number.
                    SharedProperties.INSTANCE.UsedCashRegisterNumbersMap[entity] = entity.Number;
                    break;
                case EntityEventType.DELETE:
                    SharedProperties.INSTANCE.UsedCashRegisterNumbersMap.Remove(entity);
                    break;
            }
        }

        /// <summary>
        /// A manual refresh; it runs whether or not updateNeeded is set.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            FullRefreshDeviceList();
        }

        /// <summary>
        /// Order matters: designer controls must exist before the radio captions are set,
        /// deviceList before it is bound, and gridColumnView before selecting the first grouping
        /// runs rgSortType_SelectedIndexChanged.
        /// </summary>
        public DeviceControl()
        {
            InitializeComponent();

            deviceList = new List<DeviceHelper>();
            removingDevices = new HashSet<Guid>();
            addingDevices = new HashSet<Guid>();

            InitializeNotLocalizableControls();

            gridDevices.DataSource = deviceList;
            gridColumnView = (ColumnView)gridDevices.MainView;
            gridColumnView.SelectionChanged += gridColumnView_SelectionChanged;
            gridColumnView.DoubleClick       += gridColumnView_DoubleClick;
            gridColumnView.KeyPress          += gridColumnView_KeyPress;

            gridDevicesView.RowCellStyle    += gridDevicesView_RowCellStyle;
            gridDevicesView.PopupMenuShowing += gridDevicesView_PopupMenuShowing;

            // Applies the same grouping by computer as index 0 of radioSortType.
            gridDevices.LayoutCallBack = () =>
            {
                gridColumnView.Columns["DeviceType"].Visible = true;
                gridColumnView.Columns["ComputerName"].GroupIndex = 0;
            };
            gridDevices.UpdateSettings();

            // The subscriber is handed to every device type; its Subscribe overloads register this
            // control's listeners for the entity classes of those types.
            IEntityListenerSubscriber handler = new EntityListenerSubscriber(this);
            foreach (DeviceTypeBase deviceType in DeviceHierarchy.DeviceTypes)
            {
                deviceType.SubscribeEntityListener(handler);
            }

            // Terminals are subscribed directly. EntitiesUpdateFinished is registered as the
            // update listener that turns the raised flag into a refresh.
            EntityEventHelper.SubscribeEntityListener<Terminal>(this, ListenDevice);
            EntityEventHelper.SubscribeUpdateListener(this, EntitiesUpdateFinished);

            // Selecting the first grouping after all wiring is done applies the group-by-computer
            // layout through the change handler when the selection changes.
            radioSortType.SelectedIndex = 0;
        }

        /// <summary>
        /// One Subscribe overload per device type class; each registers a ListenDevice handler for
        /// that type's entity class with the owning control. The deviceType argument only selects
        /// the overload and is not read.
        /// </summary>
        private sealed class EntityListenerSubscriber : IEntityListenerSubscriber
        {
            private readonly DeviceControl control;

            internal EntityListenerSubscriber(DeviceControl control)
            {
                this.control = control;
            }

            public void Subscribe(PrinterDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<PrinterDevice>(control, control.ListenDevice<PrinterDevice>);
            }

            public void Subscribe(CashRegisterDeviceType deviceType)
            {
                // No type argument here, so overload resolution picks the CashRegister overload
                // that also tracks register numbers.
                EntityEventHelper.SubscribeEntityListener<CashRegister>(control, control.ListenDevice);
            }

            public void Subscribe(CardProcessingDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<CardProcessingDevice>(control, control.ListenDevice<CardProcessingDevice>);
            }

            public void Subscribe(CustomerDisplayDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<CustomerDisplayDevice>(control, control.ListenDevice<CustomerDisplayDevice>);
            }

            public void Subscribe(ScaleDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<ScaleDevice>(control, control.ListenDevice<ScaleDevice>);
            }

            public void Subscribe(PowerDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<PowerDevice>(control, control.ListenDevice<PowerDevice>);
            }

            public void Subscribe(CashDrawerDeviceType deviceType)
            {
                EntityEventHelper.SubscribeEntityListener<CashDrawerDevice>(control, control.ListenDevice<CashDrawerDevice>);
            }
        }

        /// <summary>
        /// Outcome of a removal: whether the service call and the wait completed, and whether all,
        /// some or none of the devices were removed. Message picks the text for one or many
        /// devices.
        /// </summary>
        private sealed class DeleteStatus
        {
            public bool Success { get { return success; } }

            private enum DStatus { Nothing, Part, All }
            private readonly DStatus serverStatus;
            private readonly bool success;

            private DeleteStatus(DStatus serverStatus, bool success)
            {
                this.serverStatus = serverStatus;
                this.success = success;
            }

            /// <summary>
            /// Called with (deletedAll, deletedAny). All removed gives All, some gives Part, none
            /// gives Nothing; for example results {a: true, b: false} give deletedAll false and
            /// deletedAny true, so Part.
            /// </summary>
            public DeleteStatus(bool deletedServers, bool deletedServer) : this(
                deletedServers ? DStatus.All : deletedServer ? DStatus.Part : DStatus.Nothing,
                true)
            {
            }

            /// <summary>
            /// Used when the service threw or the wait was cancelled; Message then ignores
            /// serverStatus and returns the removing-error text.
            /// </summary>
            public static DeleteStatus Error()
            {
                return new DeleteStatus(DStatus.Nothing, false);
            }

            public string Message(bool many)
            {
                if (!success)
                {
                    return many ? Resources.DeleteStatusMessageDevicesRemovingError : Resources.DeleteStatusMessageDeviceRemovingError;
                }
                switch (serverStatus)
                {
                    case DStatus.All:
                        return many ? Resources.DeleteStatusMessageAll : Resources.DeleteStatusMessageOne;
                    case DStatus.Part:
                        // The partial text has no separate singular or plural variant.
                        return Resources.DeleteStatusMessagePartially;
                    default:
                        return many ? Resources.DeleteStatusMessageFailedAll : Resources.DeleteStatusMessageFailedOne;
                }
            }
        }

        /// <summary>
        /// Milliseconds used as the per-call service timeout and as the overall limit for the add
        /// and delete waits; 15000 is 15 s.
        /// </summary>
        private static int DeviceOperationTimeout = 15000;

        /// <summary>
        /// Asks the service to remove all devices in one call, then polls the agents every 350 ms
        /// until each removed non-virtual device has left their reports or the token is cancelled.
        /// Changes to mapDeviceInfo and removingDevices stay in place even when the method ends
        /// with an error.
        /// </summary>
        private async Task<DeleteStatus> RemoveDevicesAndWaitAsync(HashSet<DeviceHelper> devices,
            HashSet<Guid> agentIds, CancellationToken cancel)
        {
            if (devices == null) throw new ArgumentNullException(nameof(devices));
            if (agentIds == null) throw new ArgumentNullException(nameof(agentIds));

            var getStatusInterval = TimeSpan.FromMilliseconds(350);

            var serverTimeout = TimeSpan.FromMilliseconds(DeviceOperationTimeout);
            bool serverError = false;
            bool deletedAny = false;
            bool deletedAll = true;
            HashSet<Guid> currentRemovingDevices = new HashSet<Guid>();

            try
            {
                // Returns a success flag per device id. Every returned id must belong to devices,
                // because First below throws otherwise.
                var serverRemoveResult = await ServiceClientFactory.AgentService.RemoveDevices(new HashSet<Guid>(devices.Select(item => item.DeviceId)), null, serverTimeout);
                foreach (var deviceId in serverRemoveResult.Keys)
                {
                    var success = serverRemoveResult[deviceId];
                    if (success)
                    {
                        foreach (var agentDevice in mapDeviceInfo)
                        {
                            if (agentDevice.Value.ContainsKey(deviceId))
                            {
                                // Removed from the local map at once, so lookups in this control
                                // stop seeing the device before the next refresh.
                                agentDevice.Value.Remove(deviceId);
                            }
                        }
                        removingDevices.Add(deviceId);
                        // Virtual devices are not waited for; only real ones are polled until
                        // their agent drops them.
                        if (!devices.First(item => item.DeviceId == deviceId).Device.Driver.IsVirtual())
                        {
                            currentRemovingDevices.Add(deviceId);
                        }
                    }
                    // Accumulated over all results. With an empty result map deletedAll stays true
                    // and deletedAny false, which DeleteStatus maps to All.
                    deletedAny |= success;
                    deletedAll &= success;
                }

                // Each pass sleeps 350 ms and asks the same agents again. Cancellation during the
                // delay throws OperationCanceledException, which becomes an error result below.
                while (currentRemovingDevices.Any() && !cancel.IsCancellationRequested)
                {
                    await Task.Delay(getStatusInterval, cancel);

                    var devicesInfo = await ServiceClientFactory.AgentService.GetAgentInfo(agentIds, null, serverTimeout);
                    var agentDevices = devicesInfo.SelectMany(agentInfoItem => agentInfoItem.AgentDevices).ToList();
                    // Ids no agent reports any more leave both sets, so their rows lose the
                    // removing flag on the next refresh and the wait can end.
                    removingDevices.RemoveWhere(removingId => agentDevices.All(agentDevice => agentDevice.Id != removingId));
                    currentRemovingDevices.RemoveWhere(removingId => agentDevices.All(agentDevice => agentDevice.Id != removingId));
                }
            }
            catch (BrarovoServiceException)
            {
                serverError = true;
            }
            catch (OperationCanceledException)
            {
                serverError = true;
            }

            // A service exception or a cancellation, including the 15-second timer set by
            // DeleteDevices, reports Error even if some devices were already removed.
            if (serverError)
            {
                return DeleteStatus.Error();
            }

            return new DeleteStatus(deletedAll, deletedAny);
        }

        /// <summary>
        /// Registers a device and waits up to 15 s, polling every 350 ms, until the agent lists it
        /// and, when its settings ask for autorun, until it reaches state code 2 or 4. Returns a
        /// success flag and the message to show.
        /// </summary>
        private async Task<(bool success, string message)> AddDeviceAndWaitStartedAsync(AgentDevice device, CancellationToken cancel)
        {
            if (device == null) throw new ArgumentNullException(nameof(device));

            // A separate timer cancels after DeviceOperationTimeout. Linked with the caller's
            // token, either source ends the wait.
            var timeoutCts = new CancellationTokenSource();
            Task.Delay(DeviceOperationTimeout)
                .ContinueWith((_) => timeoutCts.Cancel());

            var cts = CancellationTokenSource.CreateLinkedTokenSource(timeoutCts.Token, cancel);

            var getStatusInterval = TimeSpan.FromMilliseconds(350);
            var serverTimeout = TimeSpan.FromMilliseconds(DeviceOperationTimeout);

            var agentId = device.AgentId.GetValueOrDefault();
            var agentIds = new HashSet<Guid> { agentId };
            // Without settings autorun counts as off, so the wait ends as soon as the agent lists
            // the device.
            var preferedTerminolAgentStatus = device.Settings?.Autorun ?? false;

            string serverError = null;
            AgentDeviceInfo agentDeviceInfo = null;
            bool agentDevicesStateStarted = false;
            bool serverRequestSucceeded = false;
            bool deviceRegistered = false;

            try
            {
                await ServiceClientFactory.AgentService.AddDevice(new ByValue<AgentDevice>(device),
                    null, TimeSpan.FromMilliseconds(DeviceOperationTimeout));
                serverRequestSucceeded = true;

                // Null-driver and virtual devices are not polled; success is returned as soon as
                // the service accepts them.
                if (device.IsNullDriver() || device.Driver.IsVirtual())
                {
                    return (true, Resources.DeviceControlDeviceAdded); // у драйвера NULL нет статуса, просто возвращаем успех
                }

                do
                {
                    await Task.Delay(getStatusInterval, cts.Token);
                    // On user cancellation the status call is skipped; continue jumps to the while
                    // test, which sees the linked token cancelled and leaves the loop.
                    if (cancel.IsCancellationRequested)
                    {
                        continue;
                    }

                    var devicesInfo = await ServiceClientFactory.AgentService.GetAgentInfo(agentIds, null, serverTimeout);

                    AgentInfo info = devicesInfo.SingleOrDefault(id => id.AgentId == agentId);
                    agentDeviceInfo = info?.AgentDevices.SingleOrDefault(i => i.Id == device.Id);

                    // Without autorun this stays false, and the loop ends once agentDeviceInfo has
                    // been found.
                    agentDevicesStateStarted = preferedTerminolAgentStatus && agentDeviceInfo != null &&
                                               (agentDeviceInfo.StateCode == 2
                                                || agentDeviceInfo.StateCode == 4);
                } while (!cts.Token.IsCancellationRequested && (agentDeviceInfo == null || preferedTerminolAgentStatus) && !agentDevicesStateStarted);
            }
            catch (BrarovoServiceException e)
            {
                serverError = e.Message;
            }
            catch (OperationCanceledException)
            {
                // Any cancellation, by the timer or by the user, lands here; the flag then routes
                // to the canceled or timeout message below.
                deviceRegistered = true;
            }

            // A service exception with a non-empty message is returned as the message. One with an
            // empty message falls through to the checks below.
            if (!string.IsNullOrEmpty(serverError))
            {
                return (false, serverError);
            }

            // serverRequestSucceeded false means AddDevice itself did not finish. The caller's
            // token decides between the canceled and the timeout text.
            if (deviceRegistered || !serverRequestSucceeded)
            {
                if (cancel.IsCancellationRequested)
                {
                    return (false, Resources.DeviceControlDeviceAddCanceled);
                }
                return (false, Resources.DeviceControlDeviceAddTimeoutError);
            }

            // The loop ended without the agent listing the device.
            if (agentDeviceInfo == null)
            {
                return (false, Resources.DeviceControlDeviceNotAttached);
            }

            // Without autorun, being listed by the agent counts as success.
            if (!preferedTerminolAgentStatus)
            {
                return (true, Resources.DeviceControlDeviceAdded);
            }

            // With autorun the loop ends on state code 2 or 4; 4 gives success with the running
            // text, 2 gives failure with the added-but-not-running text.
            return agentDeviceInfo.StateCode == 4
                ? (true, Resources.DeviceControlDeviceAddedAndRunning)
                : (false, Resources.DeviceAddedButNotRunning);
        }

        
        /// <summary>
        /// Runs the three-page add wizard, registers the chosen device and waits for it, shows the
        /// outcome, and rebuilds the list.
        /// </summary>
        private void AddDevice()
        {
            var wizardControl = new WizardControl
            {
                Text = Resources.DeviceControlAddDevice
            };

            var sharedData = new DeviceSharedData();

            // The service page receives the current mapAgents, and the device page receives the
            // external devices each agent reported, both as they stand after the last refresh.
            var selectServicePage = new PageSelectService(sharedData, mapAgents);
            var selectDevicePage = new PageSelectDevice(sharedData, GetAgentIdsWithExternalDevicesInfo(), false);
            var deviceSettingsPage = new PageDeviceSettings(sharedData);

            // Keeps the device page in step with the virtual-device checkbox on the service page.
            selectServicePage.AddCheckEditVirtualDeviceCheckedChangedListener((sender, args) =>
            {
                if (sender is CheckEdit checkEdit)
                {
                    selectDevicePage.SetIsVirtualDevice(checkEdit.Checked);
                }
            });

            wizardControl.AddPage(selectServicePage);
            wizardControl.AddPage(selectDevicePage);
            wizardControl.AddPage(deviceSettingsPage);

            if (wizardControl.DoModal(this) != DialogResult.OK)
                return;

            // The wizard only picks the agent; its info is taken from the last refresh and stays
            // null for an agent not in mapAgents.
            sharedData.AgentInfo = sharedData.Agent != null && mapAgents.TryGetValue(sharedData.Agent.Id, out var value)
                ? value.AgentInfo
                : null;

            // The device's local name is copied into the settings before they are sent.
            if (sharedData.Device.Settings != null)
            {
                sharedData.Device.Settings.FriendlyName = sharedData.Device.NameLocal;
            }

            // регистрируем устройство
            var cts = new CancellationTokenSource();
            var task = AddDeviceAndWaitStartedAsync(sharedData.Device, cts.Token);

            // Cancelling from the executor cancels the token, which AddDeviceAndWaitStartedAsync
            // turns into the canceled message.
            var asyncActionHelper = new AsyncActionExecutor(task, Framework.Common.MainFormInstance.MainForm);
            asyncActionHelper.OperationCancelled += (a, b) => cts.Cancel();
            asyncActionHelper.Execute();

            // Read after Execute returns; if the task were still running, Result would block the
            // calling thread until it finished.
            var (success, message) = task.Result;

            GuiUtil.ShowMessageBox(this, message, success ? GuiCommon.Properties.Resources.InformationMessageCaption : GuiCommon.Properties.Resources.ErrorMessageCaption,
                MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // Refreshes whatever the outcome, so a device registered by the service shows up even
            // when the wait timed out.
            FullRefreshDeviceList();
            gridDevicesView.ExpandAllGroups();
        }

        /// <summary>
        /// Collects, per agent, the reported devices whose settings are ExternalDeviceSettings.
        /// Agents with none are absent from the result rather than mapped to an empty list.
        /// </summary>
        private Dictionary<Guid, List<AgentDeviceInfo>> GetAgentIdsWithExternalDevicesInfo()
        {
            var result = new Dictionary<Guid, List<AgentDeviceInfo>>();

            foreach (var agent in mapDeviceInfo)
            {
                foreach (var deviceInfo in agent.Value.Where(kvp => kvp.Value.Settings is ExternalDeviceSettings))
                {
                    if (result.TryGetValue(agent.Key, out var data))
                    {
                        data.Add(deviceInfo.Value);
                    }
                    else
                    {
                        result.Add(agent.Key, new List<AgentDeviceInfo> { deviceInfo.Value });
                    }
                }
            }

            return result;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddDevice();
        }

        /// <summary>
        /// Removes the devices of the given rows within a 15-second overall limit, rebuilds the
        /// list and returns the status. Duplicate helpers collapse in the HashSet, and each agent
        /// is polled once however many of its devices are removed.
        /// </summary>
        private DeleteStatus DeleteDevices(List<DeviceHelper> helpers)
        {
            var devices = new HashSet<DeviceHelper>();
            var agents = new HashSet<Guid>();
            foreach (DeviceHelper helper in helpers)
            {
                devices.Add(helper);
                agents.Add(helper.AgentId);
            }

            // удаляем устройства
            var cts = new CancellationTokenSource();
            // The timer and the executor's cancel event cancel the same token, so both a timeout
            // and a user cancel end the wait with DeleteStatus.Error.
            Task.Delay(DeviceOperationTimeout)
                .ContinueWith((_) => cts.Cancel());

            var task = RemoveDevicesAndWaitAsync(devices, agents, cts.Token);
            var asyncActionHelper = new AsyncActionExecutor(task, Framework.Common.MainFormInstance.MainForm);
            asyncActionHelper.OperationCancelled += (a, b) => cts.Cancel();
            asyncActionHelper.Execute();

            // Refreshes before reading task.Result, so the grid shows the state reached when the
            // wait ended.
            FullRefreshDeviceList();
            gridDevicesView.ExpandAllGroups();
            return task.Result;
        }

        /// <summary>
        /// Turns selected row handles into DeviceHelper rows, skipping group rows and invalid
        /// handles, asks for confirmation and deletes. DeletableDevice is not applied here, so a
        /// multi-selection includes rows that check would reject.
        /// </summary>
        private void DeleteDeviceAtRows(int[] rowHandles)
        {
            var helpers = new List<DeviceHelper>();
            foreach (int rowHandle in rowHandles)
            {
                if (gridColumnView.IsValidRowHandle(rowHandle) && gridColumnView.IsDataRow(rowHandle))
                {
                    var helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
                    if (helper != null)
                    {
                        helpers.Add(helper);
                    }
                }
            }

            // Reached when, for example, only group rows are selected.
            if (helpers.Count == 0)
            {
                GuiUtil.ShowMessageBox(this, Resources.DeviceControlNoneOfSelectedDevicesCanBeRemoved,
                    GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Plural or singular question depending on how many devices passed the filter.
            if (GuiUtil.ShowYesNoMessageBox(this, helpers.Count > 1
                    ? Resources.DeviceControlReallyWantToDeleteDevices
                    : Resources.DeviceControlReallyWantToDeleteTheDevice,
                    Resources.DeviceControlDeleteDeviceAtRowsConfirmation) != DialogResult.Yes)
            {
                return;
            }

            DeleteStatus result = DeleteDevices(helpers);
            // Message gets many = true for two or more devices; Success chooses between the info
            // and error caption and icon.
            GuiUtil.ShowMessageBox(this, result.Message(helpers.Count > 1), result.Success
                ? Resources.DeviceControlDeleteDeviceAtRowsInfo : GuiCommon.Properties.Resources.ErrorMessageCaption,
                MessageBoxButtons.OK, result.Success ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            // A second refresh after the message, on top of the one inside DeleteDevices.
            FullRefreshDeviceList();
        }

        /// <summary>
        /// Opens the transaction journal only for a terminal row; other rows do nothing.
        /// </summary>
        private void ShowTransactionJournal(int rowHandle)
        {
            if (gridColumnView.IsValidRowHandle(rowHandle) && gridColumnView.IsDataRow(rowHandle))
            {
                if (gridColumnView.GetRow(rowHandle) is DeviceHelper helper)
                {
                    if (helper.Device is Terminal terminal)
                    {
                        TransactionJournalInstance.Instance.ShowTransactionJournalPage(terminal);
                    }
                }
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteDeviceAtRows(gridColumnView.GetSelectedRows());
        }

        /// <summary>
        /// Runs the device-choice and settings wizard for an existing device and re-registers it
        /// under the same id. The mapAgents indexer throws for a row whose agent is unknown, so the
        /// menu offers this only when CanChangeDeviceModel holds.
        /// </summary>
        private void ChangeDeviceModel(int rowHandle)
        {
            if (!gridColumnView.IsValidRowHandle(rowHandle) || !gridColumnView.IsDataRow(rowHandle))
            {
                return;
            }

            var helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var wizardControl = new WizardControl
            {
                Text = Resources.DeviceControlChangeDeviceModel
            };

            // PreviousDeviceId and the current Device let the wizard start from the existing
            // registration. Device here is the row's own object, not a copy.
            var sharedData = new DeviceSharedData
            {
                Agent = mapAgents[helper.AgentId].Agent,
                AgentInfo = mapAgents[helper.AgentId].AgentInfo,
                Device = helper.Device,
                Driver = helper.Device.Driver,
                PreviousDeviceId = helper.Device.Id
            };

            var deviceId = helper.Device.Id;
            PreviousDeviceSettings previousSettings = null;
            var cashRegister = (helper.Device as CashRegister);

            // For cash registers the old settings, register number and FullCheque flag are
            // captured so the settings page can carry them over to the new model.
            if (cashRegister != null && helper.Settings != null)
            {
                previousSettings = new PreviousDeviceSettings(deviceId);
                helper.Settings.FillPreviousSettings(previousSettings);
                previousSettings.CashNumber = cashRegister.Number;
                previousSettings.FullCheque = cashRegister.FullCheque;
            }

            var selectDevicePage = new PageSelectDevice(sharedData, GetAgentIdsWithExternalDevicesInfo(), true);
            var deviceSettingsPage = new PageDeviceSettings(sharedData, previousSettings);

            wizardControl.AddPage(selectDevicePage);
            wizardControl.AddPage(deviceSettingsPage);

            try
            {
                // Blocks listener-driven refreshes while the wizard and service calls run; finally
                // always refreshes, after confirm, cancel or an early return.
                updateBlocked = true;

                if (wizardControl.DoModal(this) == DialogResult.OK)
                {
                    AgentDevice device = sharedData.Device;
                    DeviceSettings settings = sharedData.Device.Settings;
                    // Read from the device page after OK; it says whether the change starts from a
                    // real device, which then has to be removed first.
                    NativeActionChangeDeviceModelDirection changeDirection = selectDevicePage.ChangeDeviceModelDirection;

                    if (sharedData.Device.Settings != null)
                    {
                        sharedData.Device.Settings.FriendlyName = sharedData.Device.NameLocal;
                    }

                    IServiceMethodCall<object> addOperation;
                    // Real-to-null and real-to-real changes free the old registration before
                    // adding the new one; other directions only add.
                    if (changeDirection.In(
                        NativeActionChangeDeviceModelDirection.RealToNull,
                        NativeActionChangeDeviceModelDirection.RealToReal))
                    {
                        if (CallRemoveDeviceIfRequired(deviceId))
                        {
                            // Reuses the old id so the new registration takes the place of the
                            // removed one.
                            device.Id = deviceId;
                            device.Settings = settings;

                            addOperation = ServiceClientFactory.AgentService.AddDevice(new ByValue<AgentDevice>(device));
                        }
                        else
                        {
                            // When the service does not confirm removal, nothing is added and the
                            // user is told the change failed.
                            GuiUtil.ShowMessageBox(this, Resources.DeviceControlChangeDeviceModelFailed,
                                GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        device.Settings = settings;
                        addOperation = ServiceClientFactory.AgentService.AddDevice(new ByValue<AgentDevice>(device));
                    }

                    var helper1 = new AsyncCallHelper<object>
                    {
                        Message = Resources.DeviceControlWaitForAddNewDevice,
                        ErrorMessage = Resources.DeviceControlFailedToAddDevice,
                        CancelMessage = Resources.DeviceControlDeviceAddCanceled
                    };

                    // On a failed or cancelled add the settings pages' post-update actions are
                    // skipped; finally still refreshes.
                    if (!helper1.Call(addOperation))
                    {
                        return;
                    }

                    // Runs only after the service accepted the new device.
                    ApplyAdditionalSettings(wizardControl);
                }
            }
            finally
            {
                updateBlocked = false;
                FullRefreshDeviceList();
                gridDevicesView.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Runs PostUpdateDeviceAction on every settings page in the wizard. Callers invoke it only
        /// after the service has accepted the device.
        /// </summary>
        private void ApplyAdditionalSettings(WizardControl wizard)
        {
            for (int i = 0; i < wizard.PageCount; ++i)
            {
                if (wizard[i] is PageDeviceSettings page)
                {
                    page.PostUpdateDeviceAction();
                }
            }
        }

        /// <summary>
        /// True only when the call completed and the service answered true; a cancelled or failed
        /// call counts as not removed.
        /// </summary>
        private bool CallRemoveDeviceIfRequired(Guid deviceId)
        {
            var getParamHelper = new AsyncCallHelper<bool>
            {
                Message = Resources.DeviceControlWaitForDeleteTheDevice,
                CancelMessage = Resources.DeviceControlTheDeviceDeleteCanceldByUser
            };

            var operation =
                ServiceClientFactory.AgentService.RemoveDeviceIfRequired(new Guid?(deviceId));
            return getParamHelper.Call(operation) && getParamHelper.Value;
        }

        /// <summary>
        /// Edits a server-side device that has no agent: the wizard shows only the settings page on
        /// a copy, and SetupDevice sends the copy back.
        /// </summary>
        private void ConfigureNonAgentDevice(DeviceHelper helper)
        {
            var wizardControl = new WizardControl();
            wizardControl.buttonBack.Visible = false;
            wizardControl.Text = Resources.DeviceControlDeviceConfigure;
            // With a single page and Back hidden, the final button is captioned as OK.
            wizardControl.LastNextName = "ОК";

            var sharedData = new DeviceSharedData
            {
                Agent = null,
                Device = (AgentDevice)helper.Device.CreateCopy(),
                Driver = helper.Device.Driver,
            };

            var deviceSettingsPage = new PageDeviceSettings(sharedData);
            wizardControl.AddPage(deviceSettingsPage);
            // The original stays in the grid row unchanged; only the copy in sharedData is edited.
            AgentDevice oldDevice = helper.Device;

            try
            {
                updateBlocked = true;
                if (wizardControl.DoModal(this) == DialogResult.OK)
                {
                    var updateHelper = new AsyncCallHelper<object>
                    {
                        Message = Resources.DeviceControlWaitForDeviceConfigure,
                        ErrorMessage = Resources.DeviceControlDeviceSettingsChangeFailed,
                        CancelMessage = Resources.DeviceControIDeviceSettingsChangeInterruptedByUser
                    };

                    if (oldDevice != null) // update device
                    {
                        sharedData.Device.Settings = sharedData.Device.Settings;
                        var operation =
                            ServiceClientFactory.AgentService.SetupDevice(
                                new ByValue<AgentDevice>(sharedData.Device));
                        if (!updateHelper.Call(operation))
                        {
                            return;
                        }

                        ApplyAdditionalSettings(wizardControl);
                        // Set only after a successful setup, so finally refreshes only then;
                        // ConfigureDevice refreshes again afterwards regardless.
                        updateNeeded = true;
                    }
                }
            }
            finally
            {
                updateBlocked = false;
                if (updateNeeded)
                {
                    FullRefreshDeviceList();
                }
            }
        }

        /// <summary>
        /// Edits a device owned by an agent. Rows without an agent, without a connection or that
        /// cannot be set up are ignored; an unregistered cash server device is first registered on
        /// the server once the user agrees.
        /// </summary>
        private void ConfigureAgentDevice(DeviceHelper helper)
        {
            if (helper.AgentId == Guid.Empty || helper.NoConnection || !helper.CanSetup)
            {
                return;
            }

            Guid deviceId = helper.DeviceId;

            bool forceUpdate = false;
            if (helper.NotRegisterCashServer)
            {
                if (GuiUtil.ShowMessageBox(this, Resources.DeviceControlRegisterOnServerForConfigure,
                    Resources.DeviceControlDeleteDeviceAtRowsInfo,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return;
                }
                // Makes the OK path call AttachDevice before SetupDevice.
                forceUpdate = true;
            }

            // Both the agent report and the agent itself must be present from the last refresh;
            // otherwise nothing happens.
            if (!mapDeviceInfo.ContainsKey(helper.AgentId) || !mapDeviceInfo[helper.AgentId].ContainsKey(deviceId))
            {
                return;
            }

            if (!mapAgents.ContainsKey(helper.AgentId))
            {
                return;
            }

            var wizardControl = new WizardControl();
            wizardControl.buttonBack.Visible = false;
            wizardControl.Text = Resources.DeviceControlDeviceConfigure;
            wizardControl.LastNextName = "ОК";

            var sharedData = new DeviceSharedData();

            var deviceSettingsPage = new PageDeviceSettings(sharedData);
            AgentDevice copiedDevice;
            // An unregistered cash server row has no server device, so a cash register entity is
            // built from the row's id, agent and name with a CashServerDriver and the reported
            // settings.
            if (helper.Device == null && helper.NotRegisterCashServer)
            {
                var cashRegister =
                    DeviceHierarchy.DeviceTypes.First(item => item.JavaDevice == "CashRegister").CreateDevice(
                        helper.DeviceId, helper.AgentId, new CashServerDriver(null),
                        helper.FriendlyName) as CashRegister;
                cashRegister.Number = 999;
                cashRegister.Settings = helper.Settings;
                copiedDevice = cashRegister;
            }
            else
            {
                copiedDevice = helper.Device;
            }

            // Из-за того, что модели у устройств имеют разные форматы пишем нужную обработку чтобы корректно заполнилось поле выбора неиспользуемых устройств.
            AgentDeviceInfo agentDeviceInfo = mapDeviceInfo[helper.AgentId][helper.DeviceId];

            // Adds to this device's OFD protocol choices the names offered by the first reported
            // device of the same model; for example current {A, B} and peer {B, C} become {A, B,
            // C}. The peer can be this device itself, in which case nothing is added.
            if (agentDeviceInfo.Settings is ExternalCashRegisterSettings cashRegisterSettings)
            {
                var enumValue = mapDeviceInfo[helper.AgentId].Values.FirstOrDefault(deviceInfo => deviceInfo.Model == agentDeviceInfo.Model)?.Settings as ExternalCashRegisterSettings;
                var deviceNewValues = enumValue?.OfdProtocolVersion?.Values;
                var currentOfdValues = cashRegisterSettings.OfdProtocolVersion?.Values;

                if (deviceNewValues != null && currentOfdValues != null)
                {
                    var valuesForAdding = deviceNewValues.Where(v => currentOfdValues.All(cv => cv.Name != v.Name));
                    currentOfdValues.AddRange(valuesForAdding);
                }
            }

            // The wizard edits a copy; the grid's object changes only through the next refresh.
            sharedData.Device = (AgentDevice)copiedDevice.CreateCopy();
            sharedData.Driver = copiedDevice.Driver;
            sharedData.Agent = mapAgents[helper.AgentId].Agent;
            sharedData.AgentInfo = mapAgents[helper.AgentId].AgentInfo;
            wizardControl.AddPage(deviceSettingsPage);

            try
            {
                updateBlocked = true;
                if (wizardControl.DoModal(this) == DialogResult.OK)
                {
                    // Registers the device on the server with the edited settings and the row's
                    // reported model, status and state before setup.
                    if (forceUpdate)
                    {
                        var deviceInfo = new AgentDeviceInfo(helper.DeviceId, helper.DeviceModel, helper.Status,
                            helper.State, helper.StateCode, sharedData.Device.Settings);

                        var operation = ServiceClientFactory.AgentService.AttachDevice(helper.AgentId, deviceInfo);

                        var helper1 = new AsyncCallHelper<bool>
                        {
                            Message = Resources.DeviceControlWaitForAddNewDevice,
                            ErrorMessage = Resources.DeviceControlFailedToAddDevice,
                            CancelMessage = Resources.DeviceControlDeviceAddCanceled
                        };

                        // On failure a warning is shown and setup is skipped; finally still
                        // releases the block.
                        if (!helper1.Call(operation))
                        {
                            GuiUtil.ShowMessageBox(this, Resources.ErrorRegisterDeviceOnServer,
                                Resources.DeviceControlDeleteDeviceAtRowsInfo,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    var updateHelper = new AsyncCallHelper<object>
                    {
                        Message = Resources.DeviceControlWaitForDeviceConfigure,
                        ErrorMessage = Resources.DeviceControlDeviceSettingsChangeFailed,
                        CancelMessage = Resources.DeviceControIDeviceSettingsChangeInterruptedByUser
                    };

                    // The local name is written into the settings just before they are sent.
                    if (sharedData.Device.Settings != null)
                    {
                        sharedData.Device.Settings.FriendlyName = sharedData.Device.NameLocal;
                    }

                    var operation1 =
                        ServiceClientFactory.AgentService.SetupDevice(new ByValue<AgentDevice>(sharedData.Device));
                    // A failed or cancelled setup leaves updateNeeded as it was and skips the
                    // post-update actions.
                    if (!updateHelper.Call(operation1))
                    {
                        return;
                    }

                    ApplyAdditionalSettings(wizardControl);
                    updateNeeded = true;
                }
                else
                {
                    // Even on cancel the settings page can ask for a refresh through ForceUpdate.
                    updateNeeded = deviceSettingsPage.ForceUpdate;
                }
            }
            finally
            {
                updateBlocked = false;
                if (updateNeeded)
                {
                    FullRefreshDeviceList();
                }
            }
        }

        /// <summary>
        /// Dispatches the row to the non-agent or agent configure flow after refusing settings
        /// whose exact type is the base DeviceSettings; subclasses pass this test. The list is
        /// refreshed afterwards in every case that gets past the checks.
        /// </summary>
        private void ConfigureDevice(int rowHandle)
        {
            if (!gridColumnView.IsValidRowHandle(rowHandle) || !gridColumnView.IsDataRow(rowHandle))
                return;

            var helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);

            if (helper.Settings != null && helper.Settings.GetType() == typeof(DeviceSettings))
            {
                GuiUtil.ShowMessageBox(this, string.Format(Resources.DeviceControlConfigureDeviceFailedOldAgentVersion,
                        helper.ComputerName),
                    GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            // ServerDevice rows go through the flow that needs no agent.
            if (helper.ServerDevice)
                ConfigureNonAgentDevice(helper);
            else
                ConfigureAgentDevice(helper);

            FullRefreshDeviceList();
        }

        private void gridColumnView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter configures only when exactly one editable row is selected.
            if (e.KeyChar == '\r')
            {
                int[] rowHandles = gridColumnView.GetSelectedRows();
                if (rowHandles.Length == 1 && EditableDevice(rowHandles[0]))
                {
                    ConfigureDevice(rowHandles[0]);
                }
            }
        }

        private void gridColumnView_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DXMouseEventArgs;
            if (args == null)
            {
                return;
            }
            // Only a double-click on a row cell counts, and the focused row, not the hit row, is
            // configured.
            var hitInfo = (GridHitInfo)gridColumnView.CalcHitInfo(args.Location);
            if (hitInfo != null && hitInfo.IsValid && hitInfo.InRow && (hitInfo.HitTest == GridHitTest.RowCell) && EditableDevice(gridColumnView.FocusedRowHandle))
            {
                ConfigureDevice(gridColumnView.FocusedRowHandle);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // No EditableDevice check here; EnableButtons keeps the button disabled unless exactly
            // one editable row is selected.
            int[] rowHandles = gridColumnView.GetSelectedRows();
            if (rowHandles.Length == 1)
                ConfigureDevice(rowHandles[0]);
        }

        #region DeviceControlTab

        /// <summary>
        /// Tab descriptor for this control: CreateControl builds it and LoadData fills it.
        /// </summary>
        public class DeviceControlTab : BaseTabPage
        {
            public DeviceControlTab(String baseTabName) : base(baseTabName)
            {
                tabHelpIndex = 703;
            }

            public override UserControl CreateControl()
            {
                return new DeviceControl();
            }

            public override String GetTabPageName()
            {
                return tabBaseName;
            }

            public override string GetTabPageId()
            {
                // A fixed id, independent of the localized tab name passed in.
                return "deviceControl";
            }

            /// <summary>
            /// Expects the control built by CreateControl; the cast throws for any other control.
            /// Always returns true.
            /// </summary>
            public override bool LoadData(UserControl control)
            {
                ((DeviceControl)control).FullRefreshDeviceList();
                ((DeviceControl)control).ExpandAll();
                ((DeviceControl)control).gridColumnView.Focus();
                return true;
            }
        }


        #endregion

        /// <summary>
        /// Sets radio captions from resources by index: 0 is grouping by computer, 1 grouping by
        /// device type, and any further item gets an empty description.
        /// </summary>
        private void InitializeNotLocalizableControls()
        {
            for (int i = 0; i < radioSortType.Properties.Items.Count; i++)
            {
                string caption = string.Empty;
                switch (i)
                {
                    case 0:
                        {
                            caption = Resources.DeviceControlGroupingByComputer;
                            break;
                        }
                    case 1:
                        {
                            caption = Resources.DeviceControlGroupingByDeviceType;
                            break;
                        }
                }
                radioSortType.Properties.Items[i].Description = caption;
            }
        }

        /// <summary>
        /// True for a group row while grouping by computer whose row's agent is in mapAgents; used
        /// to offer Add in the menu.
        /// </summary>
        private bool IsWorkStation(int rowHandle)
        {
            return radioSortType.SelectedIndex == 0 &&
                   gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridDevicesView.IsGroupRow(rowHandle) &&
                   mapAgents.ContainsKey(
                       ((DeviceHelper)gridColumnView.GetRow(rowHandle)).AgentId);
        }

        /// <summary>
        /// Offered only for a data row whose agent is in mapAgents and which is not flagged
        /// NotConfiguredOnServer.
        /// </summary>
        private bool CanChangeDeviceModel(int rowHandle)
        {
            return (gridColumnView.IsValidRowHandle(rowHandle) &&
                    gridColumnView.IsDataRow(rowHandle) &&
                    !((DeviceHelper) gridColumnView.GetRow(rowHandle)).NotConfiguredOnServer &&
                    mapAgents.ContainsKey(((DeviceHelper) gridColumnView.GetRow(rowHandle)).AgentId));
        }

        /// <summary>
        /// Decides whether a row can be configured. Terminals depend only on not being anonymous;
        /// rows with an agent need that agent in mapAgents and, unless the driver type is Bridge, a
        /// report for the device; finally the row must have a connection and allow setup.
        /// </summary>
        private bool EditableDevice(int rowHandle)
        {
            if (!gridColumnView.IsValidRowHandle(rowHandle) || !gridColumnView.IsDataRow(rowHandle))
            {
                return false;
            }

            var device = (DeviceHelper) gridColumnView.GetRow(rowHandle);

            if (device.Device is Terminal terminal)
            {
                return !terminal.Anonymous;
            }

            // Rows with Guid.Empty as agent skip both agent checks.
            if (device.AgentId != Guid.Empty && !mapAgents.ContainsKey(device.AgentId))
            {
                return false;
            }

            if (device.AgentId != Guid.Empty)
            {
                if (!(device.Device?.Driver.DriverType == AgentDriverType.Bridge)
                    && (!mapDeviceInfo.ContainsKey(device.AgentId) || !mapDeviceInfo[device.AgentId].ContainsKey(device.DeviceId)))
                {
                    return false;
                }
            }

            if (device.NoConnection || !device.CanSetup)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cash registers are deletable only with a ChequePrinterDriver; any other device is,
        /// unless the row is an unregistered cash server device.
        /// </summary>
        private bool DeletableDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   ((!(helper.Device is CashRegister) || helper.Device.Driver is ChequePrinterDriver))
                                && !helper.NotRegisterCashServer;
        }

        /// <summary>
        /// A row with no device counts as startable; otherwise its driver must be startable.
        /// StopableDevice applies the same rule.
        /// </summary>
        private bool StartableDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   ((helper.Device == null || (helper.Device.Driver != null &&
                                               helper.Device.Driver.IsStartable()))
                                && !helper.NotRegisterCashServer);
        }

        /// <summary>
        /// Compares the row's state code with 4, the code for which AddDeviceAndWaitStartedAsync
        /// returns its added-and-running message.
        /// </summary>
        private bool IsDeviceStarted(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper != null && helper.StateCode == 4;
        }

        /// <summary>
        /// Used to enable the Stop item; it tests state codes 4 and 3.
        /// </summary>
        private bool IsDeviceStartingOrStarted(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper != null && helper.StateCode == 4 || helper.StateCode == 3;
        }

        /// <summary>
        /// State code 2, which enables the Start item.
        /// </summary>
        private bool IsDeviceStopped(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper != null && helper.StateCode == 2;
        }

        private bool StopableDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   ((helper.Device == null || (helper.Device.Driver != null &&
                                               helper.Device.Driver.IsStartable()))
                                && !helper.NotRegisterCashServer);
        }

        /// <summary>
        /// Printers, and cash registers whose driver is neither ChequePrinterStub nor
        /// CashServerDriver, with a non-zero state code.
        /// </summary>
        private bool PrintableDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   ((helper.Device is CashRegister && !(((CashRegister)helper.Device).Driver is ChequePrinterStub) && !(((CashRegister) helper.Device).Driver is CashServerDriver)) || (helper.Device is PrinterDevice)) &&
                   helper.StateCode != 0;
        }

        /// <summary>
        /// Requires a PortWriterDriver, and then either MarkupEncodingType.TSPL or a driver that is
        /// also an EpsonT88Driver, EscPosPrinterDriver or WindowsPrinterDriver.
        /// </summary>
        private bool IsCalibrationPrintSupported(int rowHandle)
        {
            var helper = (DeviceHelper) gridColumnView.GetRow(rowHandle);
            var device = helper.Device;
            var printer = device as PrinterDevice;
            if (printer == null)
            {
                return false;
            }

            AgentDriver driver = printer.Driver;
            return (driver is PortWriterDriver portWriter && (portWriter.MarkupEncodingType == MarkupEncodingType.TSPL || driver is EpsonT88Driver
                   || driver is EscPosPrinterDriver || driver is WindowsPrinterDriver));
        }

        private bool ScaleableDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper.Device is ScaleDevice;
        }

        /// <summary>
        /// Rows whose driver is one of the three null driver classes; the menu hides Start, Stop,
        /// print and weighing tests for them and offers a model change.
        /// </summary>
        private bool IsNullDriver(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper.Device != null &&
                   (helper.Device.Driver is ChequePrinterNullDriver || helper.Device.Driver is PrinterNullDriver || helper.Device.Driver is ScaleNullDriver);
        }

        /// <summary>
        /// Any driver except CashServerDriver, including a row with no device, as long as the row
        /// is not an unregistered cash server device.
        /// </summary>
        private bool IsReplaceableDriver(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper) gridColumnView.GetRow(rowHandle);

            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   (!(helper.Device?.Driver is CashServerDriver) && !helper.NotRegisterCashServer);
        }

        private bool IsCashDrawerDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper.Device is CashDrawerDevice;
        }

        private bool IsPulsarDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   helper.Device is CardProcessingDevice && helper.Device.Driver is PulsarDriver;
        }

        private bool IsPlastekDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   (helper.Device is CardProcessingDevice && helper.Device.Driver is PlastekDriver);
        }

        private bool IsPowerDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   (helper.Device is PowerDevice);
        }

        private bool EventSourceDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) &&
                   gridColumnView.IsDataRow(rowHandle) &&
                   (helper.Device is Terminal);
        }

        private bool EdelweissDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) && gridColumnView.IsDataRow(rowHandle)
                                                              && (helper.Device?.Driver is EdelweissDriver);
        }

        private bool EpitomeDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) && gridColumnView.IsDataRow(rowHandle)
                                                              && (helper.Device?.Driver is EpitomeDriver);
        }

        private bool HoistDevice(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            return gridColumnView.IsValidRowHandle(rowHandle) && gridColumnView.IsDataRow(rowHandle)
                                                              && (helper.Device?.Driver is HoistDriver);
        }

        /// <summary>
        /// Delete is enabled for any multi-selection without per-row checks; Edit needs exactly one
        /// editable row.
        /// </summary>
        private void EnableButtons()
        {
            bool singleSelection = gridColumnView.SelectedRowsCount == 1;
            bool multiSelection = gridColumnView.SelectedRowsCount > 1;
            int[] rowHandles = gridColumnView.GetSelectedRows();
            buttonDelete.Enabled = (singleSelection && DeletableDevice(rowHandles[0])) || multiSelection;
            buttonEdit.Enabled = (singleSelection && EditableDevice(rowHandles[0]));
        }

        private void gridColumnView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnableButtons();
        }

        /// <summary>
        /// Colors row text: connection, working or server-configuration problems win over the grey
        /// used for unregistered cash server devices, and all other rows get near-black.
        /// </summary>
        private void gridDevicesView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var helper = (DeviceHelper) gridDevicesView.GetRow(e.RowHandle);

            if (helper == null)
            {
                return;
            }

            if (helper.NoConnection || helper.NotWorking || helper.NotConfiguredOnServer)
            {
                e.Appearance.ForeColor = Color.FromArgb(200, 20, 20);
            }
            else if (helper.NotRegisterCashServer)
            {
                e.Appearance.ForeColor = Color.FromArgb(120, 120, 120);
            }
            else
            {
                e.Appearance.ForeColor = Color.FromArgb(20, 20, 20);
            }
        }

        private void rgSortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears earlier sorting and grouping first so only one column groups the rows.
            gridColumnView.SortInfo.Clear();
            gridColumnView.GroupCount = 0;
            if (radioSortType.SelectedIndex == 0) // группировка по рабочим станциям
            {
                gridColumnView.Columns["DeviceType"].Visible = true;
                gridColumnView.Columns["ComputerName"].GroupIndex = 0;
            }
            else // группировка по типу устройства
            {
                gridColumnView.Columns["ComputerName"].Visible = true;
                gridColumnView.Columns["DeviceType"].GroupIndex = 0;
            }

            ExpandAll();
        }

        /// <summary>
        /// Builds the row context menu each time it opens. With one selected row the items refer to
        /// it; otherwise rowHandle is the row under the cursor. Each lambda captures rowHandle or
        /// selectedRows as they were when the menu opened.
        /// </summary>
        private void gridDevicesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                bool singleSelection = gridColumnView.SelectedRowsCount == 1;
                bool multiSelection = gridColumnView.SelectedRowsCount > 1;
                int[] selectedRows = gridColumnView.GetSelectedRows();

                var selectedRecords = gridDevicesView.GetSelectedRecords<DeviceHelper>();

                GridViewMenu menu = e.Menu;
                int rowHandle = (singleSelection)
                                    ? selectedRows[0]
                                    : e.HitInfo.RowHandle;

                if (singleSelection)
                {
                    if (IsWorkStation(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlGridDevicesViewToAdd,
                            (a, b) => { AddDevice(); });
                        menu.Items.Add(menuItem);
                    }

                    if (EditableDevice(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlGridDevicesViewToConfigure,
                        (a, b) => { ConfigureDevice(rowHandle); });
                        menu.Items.Add(menuItem);
                    }

                    // A model change is offered for null-driver rows, or for editable rows whose
                    // driver is replaceable.
                    if (CanChangeDeviceModel(rowHandle))
                    {
                        if (IsNullDriver(rowHandle) || (EditableDevice(rowHandle) && IsReplaceableDriver(rowHandle)))
                        {
                            var menuItem = new DXMenuItem(Resources.DeviceControlGridChangeDeviceModel,
                                (a, b) => { ChangeDeviceModel(rowHandle); });
                            menu.Items.Add(menuItem);
                        }
                    }

                    if (EventSourceDevice(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlGridDevicesViewToShowEvents,
                        (a, b) => { ShowTransactionJournal(rowHandle); });
                        menu.Items.Add(menuItem);
                    }

                    if (EdelweissDevice(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlBDEdelweissConnectionTest,
                        (a, b) => { PortEdelweissDeviceAtRow(rowHandle); });
                        menu.Items.Add(menuItem);
                    }

                    if (EpitomeDevice(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlBDEpitomePMSConnectionTest,
                            (o, args) => { PortEpitomeDeviceAtRow(rowHandle); });
                        menu.Items.Add(menuItem);

                        var menuSecondItem = new DXMenuItem(Resources.DeviceControlApiEpitomePMSConnectionTest,
                            (o, args) => { AuthorizationEpitomeServerApiUrlAtRow(rowHandle); });
                        menu.Items.Add(menuSecondItem);
                    }

                    if (HoistDevice(rowHandle))
                    {
                        var menuItem = new DXMenuItem(Resources.DeviceControlHoistConnectionTest,
                        (a, b) => { PortHoistDeviceAtRow(rowHandle); });
                        menu.Items.Add(menuItem);
                    }
                }

                // BeginGroup draws a separator only when items already precede this one.
                if ((singleSelection && DeletableDevice(rowHandle)) || multiSelection)
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuDelete,
                    (a, b) => { DeleteDeviceAtRows(selectedRows); })
                    {
                        BeginGroup = (menu.Items.Count > 0)
                    };
                    menu.Items.Add(menuItem);
                }

                // Non-anonymous terminals among all selected rows, so lock, unlock and revoke work
                // on multi-selections.
                Terminal[] selectedTerminals = selectedRecords
                    .Where(rec => rec.Device is Terminal)
                    .Select(rec => (Terminal)rec.Device)
                    .Where(t => !t.Anonymous)
                    .ToArray();

                if (selectedTerminals.Any())
                {
                    var allowAccessMenu = new DXMenuItem(Resources.DeviceControlLockTerminals, (s, args) => SetTerminalsAccessAllowed(selectedTerminals, false));
                    var deniedAccessMenu = new DXMenuItem(Resources.DeviceControlUnlockTerminals, (s, args) => SetTerminalsAccessAllowed(selectedTerminals, true));
                    var revokeTokenMenu = new DXMenuItem(Resources.DeviceControlRevokeCredentials, (s, args) => RevokeTokens(selectedTerminals));
                    // Lock is enabled when any selected terminal currently allows access, unlock
                    // when any does not; with a mixed selection both are enabled.
                    allowAccessMenu.Enabled = selectedTerminals.Any(terminal => terminal.AllowAccess);
                    deniedAccessMenu.Enabled = selectedTerminals.Any(terminal => !terminal.AllowAccess);
                    menu.Items.Add(allowAccessMenu);
                    menu.Items.Add(deniedAccessMenu);
                    menu.Items.Add(revokeTokenMenu);
                }

                // Start is shown for startable rows but enabled only at state code 2; Stop below
                // is enabled at 3 or 4.
                if (singleSelection && StartableDevice(rowHandle) && !IsNullDriver(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuStart,
                    (a, b) => { StartDeviceAtRow(rowHandle); })
                    {
                        BeginGroup = (menu.Items.Count > 0),
                        Enabled = IsDeviceStopped(rowHandle)
                    };
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && StopableDevice(rowHandle) && !IsNullDriver(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuStop,
                        (a, b) => { StopDeviceAtRow(rowHandle); })
                        {
                            Enabled = IsDeviceStartingOrStarted(rowHandle)
                        };
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && PrintableDevice(rowHandle) && !IsNullDriver(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuPrintTest,
                    (a, b) => { PrintDeviceAtRow(rowHandle); })
                    {
                        BeginGroup = true
                    };
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && ScaleableDevice(rowHandle) && !IsNullDriver(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuWeighingTest,
                    (a, b) => { ScaleDeviceAtRow(rowHandle); })
                    {
                        Enabled = IsDeviceStarted(rowHandle)
                    };
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && IsPulsarDevice(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlTestDevice,
                    (a, b) => { CardProcessingDeviceAtRow(rowHandle,
                        Resources.DeviceControlGridDevicesViewShowGridMenuPulsar); });
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && IsPlastekDevice(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlTestDevice,
                        (a, b) => { CardProcessingDeviceAtRow(rowHandle,
                            Resources.DeviceControlGridDevicesViewShowGridMenuPlastek); });
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && IsCashDrawerDevice(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuOpenMoneyBox,
                        (a, b) => { CashDrawerDeviceAtRow(rowHandle); });
                    menu.Items.Add(menuItem);
                }

                if (singleSelection && IsPowerDevice(rowHandle))
                {
                    var helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
                    var device = (PowerDevice)helper.Device;

                    // One submenu per non-deleted time-pay table, captioned as number and name,
                    // e.g. table 5 named Hall gives 5(Hall). Without connection or while not
                    // working it is disabled and left empty.
                    foreach (var table in device.TableChannelMap.Keys)
                    {
                        if (!table.Deleted && table.IsTimePayTable)
                        {
                            var channel = device.TableChannelMap[table];
                            var subMenu = new DXSubMenuItem(string.Format("{0}({1})", table.Num, table.NameLocal))
                            {
                                Enabled = !helper.NoConnection && !helper.NotWorking
                            };
                            if (subMenu.Enabled)
                            {
                                // Each item sends the table's channel with true to switch it on or
                                // false to switch it off.
                                var menuSubItem1 = new DXMenuItem(Resources.DeviceControlShowGridMenuInc,
                                    (sender1, e1) => { PowerDeviceAtRow(rowHandle, channel, true); });
                                var menuSubItem2 = new DXMenuItem(Resources.DeviceControlShowGridMenuOff,
                                    (sender1, e1) => { PowerDeviceAtRow(rowHandle, channel, false); });

                                subMenu.Items.Add(menuSubItem1);
                                subMenu.Items.Add(menuSubItem2);
                            }

                            menu.Items.Add(subMenu);
                        }
                    }
                }

                if (singleSelection && PrintableDevice(rowHandle) && IsCalibrationPrintSupported(rowHandle))
                {
                    var menuItem = new DXMenuItem(Resources.DeviceControlShowGridMenuRectangleCalibrationTest,
                        (a, b) => PrintCalibrationRectangle(rowHandle));
                    menu.Items.Add(menuItem);
                }
            }
        }

        /// <summary>
        /// Denying access asks for confirmation with Cancel as default; allowing access is sent
        /// without asking.
        /// </summary>
        private void SetTerminalsAccessAllowed(ICollection<Terminal> terminals, bool accessAllowed)
        {
            if (!accessAllowed)
            {
                DialogResult result = GuiUtil.ShowMessageBox(
                    this,
                    Resources.DeviceControlAccessToServerFromSelectedTerminalsWillBeDenied,
                    Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption,
                    new[] {DialogResult.Yes, DialogResult.Cancel},
                    MessageBoxIcon.Warning,
                    DialogResult.Cancel,
                    DialogResult.Cancel,
                    new Dictionary<DialogResult, String>
                    {
                        {DialogResult.Yes, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption},
                        {DialogResult.Cancel, Brarovo.GuiCommon.Properties.Resources.CancelAction}
                    });

                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            IServiceMethodCall<object> operation = ServiceClientFactory.AgentService.SetTerminalsAccessAllowed(terminals, accessAllowed);
            var helper = new AsyncCallHelper(this);
            helper.Call(operation);
        }

        /// <summary>
        /// Always asks first, with Cancel as default; the revoked message appears only when the
        /// call completed.
        /// </summary>
        private void RevokeTokens(ICollection<Terminal> terminals)
        {
            DialogResult result = GuiUtil.ShowMessageBox(
                this,
                Resources.DeviceControlAccessToServerFromSelectedTerminalsWillBeDeniedUntilReRegistration,
                Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption,
                new[] {DialogResult.Yes, DialogResult.Cancel},
                MessageBoxIcon.Warning,
                DialogResult.Cancel,
                DialogResult.Cancel,
                new Dictionary<DialogResult, String>
                {
                    {DialogResult.Yes, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption},
                    {DialogResult.Cancel, Brarovo.GuiCommon.Properties.Resources.CancelAction}
                });

            if (result != DialogResult.Yes)
            {
                return;
            }

            IServiceMethodCall<object> operation = ServiceClientFactory.AgentService.RevokeTerminalTokens(terminals);
            var helper = new AsyncCallHelper(this);
            bool success = helper.Call(operation);

            if (success)
            {
                GuiUtil.ShowInfoMessage(this, Resources.DeviceControlCredentialsRevoked);
            }
        }

        /// <summary>
        /// Sends the start command for the row's agent and device and reports the answer. The block
        /// is held during the call and the list is rebuilt in finally, even after an early return.
        /// </summary>
        private void StartDeviceAtRow(int rowHandle)
        {
            try
            {
                updateBlocked = true;

                DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);

                var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
                IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                    .StartDeviceAgent(helper.AgentId, helper.DeviceId);
                if (!asyncHelper.Call(operation))
                {
                    return;
                }

                string resultMessage = GetResultMessage(asyncHelper.Value);

                if (asyncHelper.Value.Success)
                {
                    GuiUtil.ShowMessageBox(this, string.IsNullOrEmpty(resultMessage) ? Resources.DeviceControStartCommandSuccessWithoutMessage : String.Format(Resources.DeviceControlStartCommandSuccessWithMessage, resultMessage),
                        Resources.DeviceControlDeleteDeviceAtRowsInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Error details are appended only when the result is an AgentErrorResult.
                    var errorResult = asyncHelper.Value as AgentErrorResult;
                    GuiUtil.ShowMessageBox(this, string.Format(Resources.DeviceControlStartCommandProcessFailed, resultMessage,
                            errorResult == null ? string.Empty : string.Format(Resources.DeviceControlStartCommandProceedFailedDetailedInfo, errorResult.Details)),
                        GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                updateBlocked = false;
                FullRefreshDeviceList();
            }

        }

        /// <summary>
        /// Same pattern as StartDeviceAtRow with the stop command and its own texts.
        /// </summary>
        private void StopDeviceAtRow(int rowHandle)
        {
            try
            {
                updateBlocked = true;

                DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);

                var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
                IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                    .StopDeviceAgent(helper.AgentId, helper.DeviceId);
                if (!asyncHelper.Call(operation))
                {
                    return;
                }

                string resultMessage = GetResultMessage(asyncHelper.Value);

                if (asyncHelper.Value.Success)
                {
                    GuiUtil.ShowMessageBox(this, string.IsNullOrEmpty(resultMessage)
                            ? Resources.DeviceControlStopCommandSuccessWithoutMessage
                            : string.Format(Resources.DeviceControlStopCommandSuccessWithMessage, resultMessage),
                        Resources.DeviceControlDeleteDeviceAtRowsInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    GuiUtil.ShowMessageBox(this, string.IsNullOrEmpty(resultMessage)
                            ? Resources.DeviceControlStopCommandFailedWithoutMessage
                            : string.Format(Resources.DeviceControlStopCommandFailedWithMessage, resultMessage),
                        GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                updateBlocked = false;
                FullRefreshDeviceList();
            }
        }

        private void PrintDeviceAtRow(int rowHandle)
        {
            TestPrinter(rowHandle, DeviceTestKind.DEFAULT);
        }

        private void PrintCalibrationRectangle(int rowHandle)
        {
            TestPrinter(rowHandle, DeviceTestKind.PRINT_RECTANGLE_CALIBRATION);
        }

        /// <summary>
        /// Runs a device test of the given kind on the row's device and shows success or the
        /// trimmed error; the list is not refreshed.
        /// </summary>
        private void TestPrinter(int rowHandle, DeviceTestKind testKind)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
            IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                .ExecuteDeviceTest(helper.Device.Id, testKind);
            if (!asyncHelper.Call(operation))
            {
                return;
            }

            string resultMessage = GetResultMessage(asyncHelper.Value);

            if (asyncHelper.Value.Success)
            {
                GuiUtil.ShowMessageBox(this, Resources.DeviceControlCommandProcessedTestDocPrint, Resources.DeviceControlShowGridMenuPrintTest, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlErrorWithMessage, resultMessage), Resources.DeviceControlShowGridMenuPrintTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the default test on a scale. Success needs a ScaleWeightResult, and the message
        /// shows the elapsed time, measured from before the call, and the weight; on failure the
        /// list is refreshed.
        /// </summary>
        private void ScaleDeviceAtRow(int rowHandle)
        {
            DateTime start = DateTime.Now;

            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
            IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                .ExecuteDeviceTest(helper.Device.Id, DeviceTestKind.DEFAULT);
            if (!asyncHelper.Call(operation))
            {
                return;
            }

            string resultMessage;

            if (!asyncHelper.Value.Success || !(asyncHelper.Value is ScaleWeightResult))
            {
                resultMessage = GetResultMessage(asyncHelper.Value);
                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlErrorWithMessage, resultMessage), Resources.DeviceControlShowGridMenuWeighingTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FullRefreshDeviceList();
            }
            else
            {
                // The elapsed ticks become a DateTime so Second and Millisecond can be read; 1.25
                // s shows as 1 and 250.
                var calculateTime = new DateTime(DateTime.Now.Ticks - start.Ticks);
                resultMessage = string.Format(Resources.DeviceControlCommandProcessTime, calculateTime.Second, calculateTime.Millisecond);
                resultMessage += string.Format(Resources.DeviceControlScaleDeviceAtRowWeight, ((ScaleWeightResult)asyncHelper.Value).Weight);
                GuiUtil.ShowMessageBox(this, resultMessage, Resources.DeviceControlShowGridMenuWeighingTest, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Default test on a card processing device; name only goes into the caption.
        /// </summary>
        private void CardProcessingDeviceAtRow(int rowHandle, string name)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);

            var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
            IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                .ExecuteDeviceTest(helper.Device.Id, DeviceTestKind.DEFAULT);
            if (!asyncHelper.Call(operation))
            {
                return;
            }

            string resultMessage = GetResultMessage(asyncHelper.Value);

            if (asyncHelper.Value.Success)
            {
                GuiUtil.ShowMessageBox(this, resultMessage, String.Format(Resources.DeviceControlTestDeviceWithName, name), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlErrorWithMessage, resultMessage), String.Format(Resources.DeviceControlTestDeviceWithName, name), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Default test on a cash drawer. A successful OpenDrawerResult picks the opened or
        /// not-opened text, both shown as information with the elapsed time; other outcomes refresh
        /// the list.
        /// </summary>
        private void CashDrawerDeviceAtRow(int rowHandle)
        {
            var start = DateTime.Now;

            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
            IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                .ExecuteDeviceTest(helper.Device.Id, DeviceTestKind.DEFAULT);
            if (!asyncHelper.Call(operation))
            {
                return;
            }

            string resultMessage = GetResultMessage(asyncHelper.Value);

            if (asyncHelper.Value.Success && asyncHelper.Value is OpenDrawerResult)
            {
                var calculateTime = new DateTime(DateTime.Now.Ticks - start.Ticks);
                GuiUtil.ShowMessageBox(this, ((OpenDrawerResult)asyncHelper.Value).Result ? string.Format(Resources.DeviceControlMoneyBoxCommandProcessSuccess, calculateTime.Second, calculateTime.Millisecond) : string.Format(Resources.DeviceControlMoneyBoxCommandProcessFailed, calculateTime.Second, calculateTime.Millisecond), Resources.DeviceControlMoneyBoxOpenTest, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlErrorWithMessage, resultMessage), Resources.DeviceControlMoneyBoxOpenTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FullRefreshDeviceList();
            }
        }

        /// <summary>
        /// Switches a power device channel on or off and shows elapsed time, the result message and
        /// the returned channel state, a missing state shown as its type's default.
        /// </summary>
        private void PowerDeviceAtRow(int rowHandle, int channel, bool enable)
        {
            var start = DateTime.Now;

            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var asyncHelper = new AsyncCallHelper<AgentPostResult>(this);
            IServiceMethodCall<AgentPostResult> operation = ServiceClientFactory.AgentService
                .ExecutePowerDeviceTest(channel, enable, helper.Device.Id);
            if (!asyncHelper.Call(operation))
            {
                return;
            }

            string resultMessage = GetResultMessage(asyncHelper.Value);

            if (asyncHelper.Value.Success && asyncHelper.Value is PowerDeviceChannelStateResult)
            {
                var calculateTime = new DateTime(DateTime.Now.Ticks - start.Ticks);

                GuiUtil.ShowMessageBox(this, string.Format(Resources.DeviceControlCommandProcessTime, calculateTime.Second, calculateTime.Millisecond)
                    + String.Format("{0} ({1})",
                        resultMessage, ((PowerDeviceChannelStateResult)asyncHelper.Value).Result.GetValueOrDefault()), Resources.DeviceControlChannelControlTest, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlErrorWithMessage, resultMessage), Resources.DeviceControlChannelControlTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FullRefreshDeviceList();
            }
        }

        /// <summary>
        /// Tests the TCP link to the Hoist host: resolves the name, connects within
        /// ConnectTimeoutInMs and sends a fixed request. Success means only that connect and send
        /// did not throw; no reply is read.
        /// </summary>
        private void PortHoistDeviceAtRow(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var hoistDriver = (HoistDriver)helper.Device.Driver;
            string caption = Resources.DeviceControlHoistConnectionTest;
            Socket hoistConnectionSocket = null;
            try
            {
                // HostAddress must have the form host:port; without a colon the index 1 throws,
                // and the catch below reports it.
                string hostAddress = hoistDriver.HostAddress.Split(':')[0];
                int hostPortAddress = int.Parse(hoistDriver.HostAddress.Split(':')[1]);

                // Takes the first IPv4 address; First throws if the name resolves to no IPv4
                // address.
                var hostAddressIp = Dns.GetHostEntry(hostAddress).AddressList.First(i => i.AddressFamily == AddressFamily.InterNetwork);

                EndPoint connectionEndpoint = new IPEndPoint(hostAddressIp, hostPortAddress);
                hoistConnectionSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
                {
                    ReceiveTimeout = hoistDriver.ConnectTimeoutInMs,
                    SendTimeout = hoistDriver.ConnectTimeoutInMs,
                    Blocking = true
                };

                // A fixed request encoded with code page 866.
                byte[] testHoistConnectionRequest = Encoding.GetEncoding(866).GetBytes("007501    066 1      1 00:01                           REST                 5");
                IAsyncResult result = hoistConnectionSocket.BeginConnect(connectionEndpoint, null, null);
                // Waits at most the driver's timeout; an unfinished connect becomes a timed-out
                // SocketException.
                result.AsyncWaitHandle.WaitOne(hoistDriver.ConnectTimeoutInMs, false);
                if (!result.IsCompleted )
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
                hoistConnectionSocket.EndConnect(result);
                hoistConnectionSocket.Send(testHoistConnectionRequest);
                GuiUtil.ShowMessageBox(this, Resources.DeviceControlConnectionTestSuccess, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                GuiUtil.ShowMessageBox(this, string.Format(Resources.DeviceControlConnectionError, Environment.NewLine, ex.Message), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The socket is shut down only when connected, and closed in every case.
                if(hoistConnectionSocket != null)
                {
                    if (hoistConnectionSocket.Connected)
                    {
                        hoistConnectionSocket.Shutdown(SocketShutdown.Both);
                    }
                    hoistConnectionSocket.Close();
                }
            }
        }

        /// <summary>
        /// Opens the ODBC data source from the Edelweiss settings and runs a row count on the
        /// guests table; any exception is shown as a connection error.
        /// </summary>
        private void PortEdelweissDeviceAtRow(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var edelweissDriverSettings = ((EdelweissDriver)helper.Device.Driver).EdelweissDriverSettings;
            string caption = Resources.DeviceControlBDEdelweissConnectionTest;
            using (var connection = new OdbcConnection(edelweissDriverSettings.ToConnectionString()))
            {
                // CommandTimeout 0 lets the command run without a time limit; the count itself is
                // not read.
                var command = new OdbcCommand("SELECT COUNT(*) FROM Admin.TillyPad_Guests", connection)
                {
                    CommandTimeout = 0
                };
                try
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                    GuiUtil.ShowMessageBox(this, Resources.DeviceControlConnectionTestSuccess, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlConnectionError, ex.Message), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Calls the Epitome API account endpoint with escaped login and password as query
        /// parameters; any response without an exception counts as success. Nothing happens when
        /// the driver has no Epitome settings.
        /// </summary>
        private void AuthorizationEpitomeServerApiUrlAtRow(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var epitomeDriverSettings = (helper.Device.Driver as EpitomeDriver)?.EpitomeDriverSettings;
            try
            {
                if (epitomeDriverSettings != null)
                {
                    var request = (HttpWebRequest)WebRequest.Create($"{epitomeDriverSettings.ServerApiUrl}/api/Account?username={Uri.EscapeDataString(epitomeDriverSettings.Login ?? string.Empty)}&password={Uri.EscapeDataString(epitomeDriverSettings.Password ?? string.Empty)}");
                    request.Method = "GET";
                    request.ContentType = "application/json";
                    request.PreAuthenticate = true;
                    // TimeOut is in seconds; 30 becomes 30000 ms.
                    request.Timeout = epitomeDriverSettings.TimeOut * 1000;

                    using (request.GetResponse())
                    {
                        GuiUtil.ShowMessageBox(this, Resources.DeviceControlConnectionTestSuccess, Resources.DeviceControlApiEpitomePMSConnectionTest, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (WebException httpError)
            {
                // Tries to read the error body as JSON into EpitomeErrorResponse; any failure
                // there, such as a missing response, falls back to the exception's own message.
                try
                {
                    using (HttpWebResponse httpResponse = (HttpWebResponse)httpError.Response)
                    {
                        using (Stream responseStream = httpResponse.GetResponseStream())
                        {
                            using (var errorResponseStreamReader = new StreamReader(responseStream))
                            {
                                var errorResponse = errorResponseStreamReader.ReadToEnd();
                                var formateResponse = new MemoryStream(Encoding.UTF8.GetBytes(errorResponse));
                                var dataContractJsonSerializer = new DataContractJsonSerializer(typeof(EpitomeErrorResponse));
                                var deserializationResult = (EpitomeErrorResponse)dataContractJsonSerializer.ReadObject(formateResponse);

                                GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlConnectionError, deserializationResult.Message), Resources.DeviceControlApiEpitomePMSConnectionTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlConnectionError, httpError.Message), Resources.DeviceControlApiEpitomePMSConnectionTest, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the SQL Server connection built from the Epitome settings and runs a one-row query
        /// on transactions; nothing is shown when the settings are missing.
        /// </summary>
        private void PortEpitomeDeviceAtRow(int rowHandle)
        {
            DeviceHelper helper = (DeviceHelper)gridColumnView.GetRow(rowHandle);
            var epitomeDriverSettings = (helper.Device.Driver as EpitomeDriver)?.EpitomeDriverSettings;

            string caption = Resources.DeviceControlBDEpitomePMSConnectionTest;
            if (epitomeDriverSettings != null)
            {
                using (var connection = new SqlConnection(epitomeDriverSettings.ToConnectionString()))
                {
                    // CommandTimeout 0 removes the time limit; the row is not read, only the
                    // success of the query counts.
                    var command = new SqlCommand("SELECT TOP 1 * FROM transactions", connection)
                    {
                        CommandTimeout = 0
                    };
                    try
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                        GuiUtil.ShowMessageBox(this, Resources.DeviceControlConnectionTestSuccess, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        GuiUtil.ShowMessageBox(this, String.Format(Resources.DeviceControlConnectionError, Environment.NewLine, ex.Message), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

    }
}
