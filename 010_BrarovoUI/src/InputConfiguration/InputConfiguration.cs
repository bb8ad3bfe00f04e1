/*
 * Edits card-reader, data-terminal, keyboard-device and POS-device settings in one dialog and
 * writes them back only when Save is clicked. The two settable properties fill their controls as
 * they are assigned, and the constructor loads the registered keyboard and POS devices into bound
 * grids. Device edits are not applied at once: add, setup and remove actions fill per-kind queues,
 * which SaveKeyboardDevices and SavePosDevices replay through ReaderDevicesService. While open,
 * the form switches the keyboard driver to full scanning and handles device and key events,
 * marshalling them to the UI thread to add or highlight grid rows; OnClosed undoes both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.GuiCommon.Properties;
using Brarovo.Input.Processors.Services.Keyboard;
using Brarovo.UI.InputConfiguration.Extensions;
using Brarovo.UI.InputConfiguration.KeyboardDevices;
using Brarovo.UI.InputConfiguration.PosDevices;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Properties;
using Resources = Brarovo.GuiCommon.Properties.Resources;
using EventArgs = System.EventArgs;

namespace Brarovo.UI.InputConfiguration
{
	public partial class InputConfiguration : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Card-reader settings shown on the input configuration tab; read by InitByConfig and
        /// written back by UpdateConfig on Save.
        /// </summary>
        private Framework.Common.CardProcessor.ICardReaderConfig config;
        /// <summary>
        /// Source of the registered keyboard and POS devices. It is also the object handed to
        /// ReaderDevicesService and to keyboardInputService.Configurate after keyboard removals.
        /// </summary>
        private readonly IReaderDevicesConfig readerDevicesConfig;
        /// <summary>
        /// Data-terminal settings whose terminals are listed, as copies, in checkedListBoxDevices.
        /// </summary>
        private DataTerminalDriverConfig dataTerminalConfig;

        private readonly ReaderDevicesService readerDevicesService;
        private readonly IKeyboardInputService keyboardInputService;
        /// <summary>
        /// Keyboard driver search mode captured when the form opens, so that OnClosed can restore
        /// it after the temporary switch to FullScan.
        /// </summary>
        private ReaderDeviceSearchMode savedSearchMode;
        
        /// <summary>
        /// Grid source for the keyboard tab, holding both devices loaded from config and devices
        /// detected or added while the dialog is open.
        /// </summary>
        private BindingList<KeyboardDeviceModel> keyboardDevices;
        /// <summary>
        /// Pending keyboard changes. None of these three lists reaches ReaderDevicesService until
        /// Save, so Cancel drops them all.
        /// </summary>
        private IList<KeyboardDeviceModel> keyboardDevicesToAdd;
        private IList<KeyboardDeviceModel> keyboardDevicesToSetup;
        private IList<Guid> keyboardDevicesToRemove;
        
        /// <summary>
        /// Grid source and pending change lists for the POS tab, handled the same way as the
        /// keyboard lists but without live detection.
        /// </summary>
        private BindingList<PosDeviceModel> posDevices;
        private IList<PosDeviceModel> posDevicesToAdd;
        private IList<PosDeviceModel> posDevicesToSetup;
        private IList<Guid> posDevicesToRemove;
        
        /// <summary>
        /// Lock taken while a detected device is added, so concurrent ReaderDeviceFound events are
        /// handled one at a time.
        /// </summary>
        private readonly object gate = new object();

        /// <summary>
        /// Both arguments are kept for the form's lifetime: readerDevicesConfig feeds the grids and
        /// the service, and keyboardInputService supplies device events and the edit dialogs.
        /// </summary>
        public InputConfiguration(IReaderDevicesConfig readerDevicesConfig, IKeyboardInputService keyboardInputService)
        {
            InitializeComponent();
            // In the designer there are no services, so everything after building the controls is
            // skipped.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            this.readerDevicesConfig = readerDevicesConfig;
            this.keyboardInputService = keyboardInputService;

            readerDevicesService = new ReaderDevicesService(readerDevicesConfig);
            // Keyboard setup also hooks driver and service events; these are released in OnClosed.
            InitializeKeyboardDevices();
            InitializePosDevices();
        }

        /// <summary>
        /// Assigning this fills the data-terminal list at once; it must be set before Save, because
        /// SaveDataTerminalTab dereferences it.
        /// </summary>
        public DataTerminalDriverConfig DataTerminalConfig
        {
            get
            {
                return dataTerminalConfig;
            }
            set
            {
                dataTerminalConfig = value;
                // Adds one list item per terminal and does not clear existing items first.
                InitDataTerminalTab(dataTerminalConfig);
            }
        }

        /// <summary>
        /// Assigning this copies the card-reader settings into the editors; it must be set before
        /// Save, because UpdateConfig dereferences it.
        /// </summary>
        public Framework.Common.CardProcessor.ICardReaderConfig Config
        {
            get
            {
                return config;
            }
            set
            {
                config = value;
                InitByConfig(Config);
            }
        }

        #region event handlers

        /// <summary>
        /// Validates the Kodos prefix and suffix, then saves the card-reader settings, data
        /// terminals, keyboard devices and POS devices, in that order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {        
            // A prefix ending in an asterisk is rejected, for example "AB*"; the editor is
            // selected and focused so it can be corrected.
            if (textKodosPrefix.Text.EndsWith("*"))
            {
                GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.InputConfigurationPrefixKodosShouldNotEndSymbol);
                textKodosPrefix.SelectAll();
                textKodosPrefix.Focus();
                // The Save button carries DialogResult.OK, so resetting the form's result to None
                // keeps the dialog open after a failed check.
                DialogResult = DialogResult.None;
                return;
            }
            // Same rule mirrored for the suffix: a leading asterisk, for example "*XY", is
            // rejected.
            if (textKodosSuffix.Text.StartsWith("*"))
            {
                GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.InputConfigurationSuffixKodosShouldNotBeginSymbol);
                textKodosSuffix.SelectAll();
                textKodosSuffix.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            UpdateConfig(Config);
            SaveDataTerminalTab();
            SaveKeyboardDevices();
            SavePosDevices();
        }

        /// <summary>
        /// Runs on both Save and Cancel. Restores the search mode saved at start-up and
        /// unsubscribes every handler that InitializeKeyboardDevices attached, so the singleton
        /// driver no longer calls into a closed form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            KeyboardDriver.Instance.SearchMode = savedSearchMode;
            keyboardInputService.ReaderDeviceFound -= Events_OnReaderDeviceFound;
            keyboardInputService.KeyPressed -= Events_OnKeyPressed;
            KeyboardDriver.Instance.CardRollSucceeded -= Events_OnCardRollSucceeded;

            base.OnClosed(e);
        }

        /// <summary>
        /// Null port names become empty text; UpdateConfig turns empty text back into null, so the
        /// round trip keeps null values.
        /// </summary>
        private void InitByConfig(Framework.Common.CardProcessor.ICardReaderConfig cardReaderConfig)
        {
            memoEditCOMScanners.Lines = cardReaderConfig.ComBarcodeScanerPort.ToArray();
            textEditKodosPort.Text = cardReaderConfig.KodosPortName ?? string.Empty;
            textCOMPortName.Text = cardReaderConfig.ComBraratroCardPort ?? string.Empty;
            textProximusPort.Text = cardReaderConfig.ProximusPortName ?? string.Empty;
            textKodosPrefix.Text = cardReaderConfig.KodosPrefix;
            textKodosSuffix.Text = cardReaderConfig.KodosSuffix;
            // A missing data length is shown as an empty editor rather than zero.
            textProximusDataLength.Text = cardReaderConfig.ProximusDataLength.HasValue 
                ? cardReaderConfig.ProximusDataLength.Value.ToString() 
                : string.Empty;
        }

        /// <summary>
        /// Copies every editor back into the config and persists it with Save. Port names that are
        /// empty are stored as null; prefix and suffix are stored exactly as typed, including
        /// empty.
        /// </summary>
        private void UpdateConfig(Framework.Common.CardProcessor.ICardReaderConfig cardReaderConfig)
        {
            cardReaderConfig.ComBarcodeScanerPort = memoEditCOMScanners.Lines.ToList();
            cardReaderConfig.KodosPortName = string.IsNullOrEmpty(textEditKodosPort.Text) ? null : textEditKodosPort.Text;
            cardReaderConfig.ComBraratroCardPort = string.IsNullOrEmpty(textCOMPortName.Text) ? null : textCOMPortName.Text;
            cardReaderConfig.KodosPrefix = textKodosPrefix.Text;
            cardReaderConfig.KodosSuffix = textKodosSuffix.Text;
            cardReaderConfig.ProximusPortName = string.IsNullOrEmpty(textProximusPort.Text) ? null : textProximusPort.Text;
            int proximusDataLength = (int)textProximusDataLength.EditValue;
            // Zero or negative lengths mean no value: 0 is stored as null, while 12 is stored as
            // 12.
            cardReaderConfig.ProximusDataLength = proximusDataLength <= 0 ? null : (int?)proximusDataLength;
            cardReaderConfig.Save();
        }
        #endregion
        
        #region initialize

        #region dataterminal
        /// <summary>
        /// The terminal whose paths are shown in the editors; null when nothing is selected or the
        /// selected value is not a driver.
        /// </summary>
        private IDataTerminalDriver CurrentDataTerminal
        {
            get { return checkedListBoxDevices.SelectedValue as IDataTerminalDriver; }
        }

        /// <summary>
        /// Each terminal is copied into a new DataTerminalDriverBase, so path and activity edits
        /// change only the copies until SaveDataTerminalTab writes them out. Each item's initial
        /// check state mirrors IsActive.
        /// </summary>
        private void InitDataTerminalTab(DataTerminalDriverConfig dtConfig)
        {
            foreach (IDataTerminalDriver dataTerminal in dtConfig.Terminals)
            {
                var drivDataTerminal = new DataTerminalDriverBase(dataTerminal.Name)
                {
                    InputPath = dataTerminal.InputPath,
                    OutputPath = dataTerminal.OutputPath,
                    ExePath = dataTerminal.ExePath,
                    IsActive = dataTerminal.IsActive,
                };
                checkedListBoxDevices.Items.Add(drivDataTerminal, drivDataTerminal.IsActive);
            }
        }

        private void SaveDataTerminalTab()
        {
            // Every list item is passed, checked or not; activity travels in each copy's IsActive,
            // which the ItemCheck handler keeps in step with the boxes.
            DataTerminalConfig.Save(checkedListBoxDevices.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                                                  .Select(i => i.Value).Cast<DataTerminalDriverBase>());
        }

        /// <summary>
        /// Shows the selected terminal's three paths as both text and tooltip. Setting the text
        /// raises the change handlers below, which write the same values back into the same
        /// terminal.
        /// </summary>
        private void checkedListBoxDevices_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                textEditInputPath.ToolTip = textEditInputPath.Text = CurrentDataTerminal.InputPath;
                textEditOutputPath.ToolTip = textEditOutputPath.Text = CurrentDataTerminal.OutputPath;
                textEditExePath.ToolTip = textEditExePath.Text = CurrentDataTerminal.ExePath;
            }
        }

        /// <summary>
        /// Keeps the selected terminal's output path in step with the editor; the editor is
        /// read-only, so changes come from selection and the folder button.
        /// </summary>
        private void textEditOutputPath_EditValueChanged(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                CurrentDataTerminal.OutputPath = textEditOutputPath.Text;
            }
        }

        /// <summary>
        /// Same write-back for the input path.
        /// </summary>
        private void textEditInputPath_EditValueChanged(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                CurrentDataTerminal.InputPath = textEditInputPath.Text;
            }
        }

        /// <summary>
        /// Same write-back for the executable path, hooked to TextChanged rather than
        /// EditValueChanged.
        /// </summary>
        private void textEditExePath_TextChanged(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                CurrentDataTerminal.ExePath = textEditExePath.Text;
            }
        }

        private void checkedListBoxDevices_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            IDataTerminalDriver checkedTerminal = checkedListBoxDevices.Items[e.Index].Value as IDataTerminalDriver;
            if (checkedTerminal != null)
            {
                // The state applies to the item whose box was clicked, not necessarily the
                // selected item.
                checkedTerminal.IsActive =  e.State == CheckState.Checked;
            }
        }

        /// <summary>
        /// Lets the user pick an output folder starting from the current one. A folder equal to the
        /// input path is refused with a message and the editor keeps its old value; otherwise the
        /// new text flows into the terminal through the change handler.
        /// </summary>
        private void btnOutputPath_Click(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                folderBrowserDialog.Description = Resources.ChooseFolderToUnload;
                folderBrowserDialog.SelectedPath = CurrentDataTerminal.OutputPath;
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Compares against the displayed input path, so choosing the same folder for
                    // both directions is never accepted from this button.
                    if (textEditInputPath.Text != folderBrowserDialog.SelectedPath)
                    {
                        textEditOutputPath.Text =textEditOutputPath.ToolTip = folderBrowserDialog.SelectedPath;
                    }
                    else
                    {
                        GuiUtil.ShowInfoMessage(this, Resources.TheSamePathesAreWrongMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the output button: picks an input folder and refuses one equal to the
        /// displayed output path.
        /// </summary>
        private void btnInputPath_Click(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                folderBrowserDialog.Description = Resources.ChooseFolderToLoad;
                folderBrowserDialog.SelectedPath = CurrentDataTerminal.InputPath;
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (textEditOutputPath.Text != folderBrowserDialog.SelectedPath)
                    {
                        textEditInputPath.Text = textEditInputPath.ToolTip = folderBrowserDialog.SelectedPath;
                    }
                    else
                    {
                        GuiUtil.ShowInfoMessage(this, Resources.TheSamePathesAreWrongMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Picks a folder, not a file, for the executable path, and applies no check against the
        /// other two paths.
        /// </summary>
        private void btnExePath_Click(object sender, EventArgs e)
        {
            if (CurrentDataTerminal != null)
            {
                folderBrowserDialog.Description = Resources.ChooseFolderToLoad;
                folderBrowserDialog.SelectedPath = CurrentDataTerminal.ExePath;
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    textEditExePath.Text = textEditExePath.ToolTip = folderBrowserDialog.SelectedPath;
                }
            }
        }
        #endregion dataterminal

        #region keyboard devices

        /// <summary>
        /// Creates empty lists, binds the grid before loading so loaded rows appear, and then joins
        /// the keyboard input chain.
        /// </summary>
        private void InitializeKeyboardDevices()
        {
            keyboardDevices = new BindingList<KeyboardDeviceModel>();
            keyboardDevicesToAdd = new List<KeyboardDeviceModel>();
            keyboardDevicesToSetup = new List<KeyboardDeviceModel>();
            keyboardDevicesToRemove = new List<Guid>();
            
            // Columns come from the designer and map DeviceType, Name and ApplicationDevice;
            // auto-generation would add a column for every model property.
            gridKeyboardDevices.AutoGenerateColumns = false;
            gridKeyboardDevices.DataSource = keyboardDevices;

            LoadRegisteredKeyboardDevices();

            // Интегрируемся в цепочку обработки данных устройств клавиатуры
            savedSearchMode = KeyboardDriver.Instance.SearchMode;
            // Full scanning lets devices not yet registered report input while the dialog is open;
            // the previous mode is put back in OnClosed.
            KeyboardDriver.Instance.SearchMode = ReaderDeviceSearchMode.FullScan;
            KeyboardDriver.Instance.CardRollSucceeded += Events_OnCardRollSucceeded;
            keyboardInputService.ReaderDeviceFound += Events_OnReaderDeviceFound;
            keyboardInputService.KeyPressed += Events_OnKeyPressed;
        }

        private void LoadRegisteredKeyboardDevices()
        {
            // Maps each stored keyboard device to a grid model. These rows are not queued, so they
            // are only re-saved if later edited or removed.
            foreach (KeyboardReaderDevice deviceConfig in readerDevicesConfig.KeyboardDevices)
            {
                KeyboardDeviceModel deviceModel = new KeyboardDeviceModel
                {
                    Id = deviceConfig.Id,
                    Name = deviceConfig.Name,
                    DeviceType = deviceConfig.Type.ToKeyboardReaderDeviceType(),
                    Regex = deviceConfig.Regex,
                    Mask = deviceConfig.Mask,
                    Prefix = deviceConfig.Prefix,
                    Suffix = deviceConfig.Suffix,
                    Latency = deviceConfig.IntercharacterTimeout,
                    SetupMethod = deviceConfig.SetupMethod.ToReaderDeviceSetupMethod(),
                    ApplicationDevice = new ApplicationReaderDevice(deviceConfig.DeviceId, deviceConfig.DeviceName)
                };
                keyboardDevices.Add(deviceModel);
            }
        }

        /// <summary>
        /// When a card is swiped on a known device, that device's row is selected; cards with no
        /// device are ignored.
        /// </summary>
        private void Events_OnCardRollSucceeded(object sender, EventArgs<MagnetTrackData> args)
        {
            MagnetTrackData card = args.Value;
            if (card.ReaderDevice == null)
            {
                return;
            }
            ScrollToReaderDevice(card.ReaderDevice.Id);
        }

        /// <summary>
        /// Handles only keyboard reader devices; any other device type is ignored.
        /// </summary>
        private void Events_OnReaderDeviceFound(object sender, EventArgs<ReaderDevice> args)
        {
            if (!(args.Value is KeyboardReaderDevice keyboardReaderDevice))
            {
                return;
            }

            lock (gate)
            {
                // Обработка в UI потоке
                AddKeyboardDevice(keyboardReaderDevice);
            }
        }

        /// <summary>
        /// Called from the device event, possibly off the UI thread, so it re-enters itself on the
        /// UI thread before touching the bound list. Invoke waits, so the lock in the caller stays
        /// held until the row is added.
        /// </summary>
        private void AddKeyboardDevice(KeyboardReaderDevice keyboardReaderDevice)
        {
            if (InvokeRequired)
            {
                // Обработка должна выполняться в UI потоке
                Invoke(new MethodInvoker(() => AddKeyboardDevice(keyboardReaderDevice)));
                return;
            }
            // The detected device is only added to the grid, not to keyboardDevicesToAdd, so Save
            // sends nothing to ReaderDevicesService for it unless it is also set up.
            KeyboardDeviceModel deviceModel = GetKeyboardDeviceModel(keyboardReaderDevice);
            // Заполняем грид
            keyboardDevices.Add(deviceModel);
        }

        /// <summary>
        /// Only key-down events that produce a character and come from a known device move the
        /// selection; key-up events and CharCode 0 are ignored.
        /// </summary>
        private void Events_OnKeyPressed(object sender, EventArgs<IRawInputItem> args)
        {
            IRawInputItem rawInputItem = args.Value;
            if (rawInputItem.ReaderDevice == null || !rawInputItem.IsKeyDown || rawInputItem.TranslatedInput.CharCode == 0)
            {
                return;
            }
            ScrollToReaderDevice(rawInputItem.ReaderDevice.Id);
        }

        /// <summary>
        /// Finds the first row whose bound model has the given Id, selects it and scrolls it to the
        /// top. If no row matches, for example a device removed from the grid, nothing changes.
        /// </summary>
        private void ScrollToReaderDevice(Guid readerDeviceId)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ScrollToReaderDevice(readerDeviceId)));
                return;
            }

            int scrollToRowIndex = -1;
            foreach (DataGridViewRow row in gridKeyboardDevices.Rows)
            {
                KeyboardDeviceModel deviceModel = row.DataBoundItem as KeyboardDeviceModel;
                if (deviceModel == null)
                {
                    continue;
                }
                if (deviceModel.Id == readerDeviceId)
                {
                    scrollToRowIndex = row.Index;
                    break;
                }
            }
            if (scrollToRowIndex > -1)
            {
                gridKeyboardDevices.Rows[scrollToRowIndex].Selected = true;
                gridKeyboardDevices.FirstDisplayedScrollingRowIndex = scrollToRowIndex;
            }
        }

        /// <summary>
        /// Builds a grid model from a live device with the same field mapping
        /// LoadRegisteredKeyboardDevices uses for stored devices.
        /// </summary>
        private static KeyboardDeviceModel GetKeyboardDeviceModel(KeyboardReaderDevice keyboardReaderDevice)
        {
            KeyboardDeviceModel deviceModel = new KeyboardDeviceModel
            {
                Id = keyboardReaderDevice.Id,
                Name = keyboardReaderDevice.Name,
                ApplicationDevice = new ApplicationReaderDevice(keyboardReaderDevice.DeviceId, keyboardReaderDevice.DeviceName),
                DeviceType = keyboardReaderDevice.Type.ToKeyboardReaderDeviceType(),
                Regex = keyboardReaderDevice.Regex,
                Mask = keyboardReaderDevice.Mask,
                SetupMethod = keyboardReaderDevice.SetupMethod.ToReaderDeviceSetupMethod(),
                Prefix = keyboardReaderDevice.Prefix,
                Suffix = keyboardReaderDevice.Suffix,
                Latency = keyboardReaderDevice.IntercharacterTimeout
            };
            return deviceModel;
        }

        /// <summary>
        /// Opens an empty edit dialog; on OK the model is shown in the grid and queued for adding,
        /// and on any other result nothing is recorded.
        /// </summary>
        private void btnAddKeyboardDevice_Click(object sender, EventArgs e)
        {
            using (KeyboardDeviceEditDialog editDialog = new KeyboardDeviceEditDialog(keyboardInputService))
            {
                if (editDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The model is read only after SaveModel has been called on the dialog.
                editDialog.SaveModel();
                KeyboardDeviceModel addedItem = editDialog.KeyboardDeviceModel;
                keyboardDevices.Add(addedItem);
                keyboardDevicesToAdd.Add(addedItem);
            }
        }

        /// <summary>
        /// Edits the current row's model; on OK it is queued for setup, and without a current row
        /// nothing happens.
        /// </summary>
        private void btnSetupKeyboardDevice_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = gridKeyboardDevices.CurrentRow;
            if (row == null)
            {
                return;
            }
            KeyboardDeviceModel deviceModel = (KeyboardDeviceModel)row.DataBoundItem;
            using (KeyboardDeviceEditDialog editDialog = new KeyboardDeviceEditDialog(keyboardInputService, deviceModel))
            {
                if (editDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                editDialog.SaveModel();
                // The setup queue keeps at most one entry per Id: editing the same device twice
                // replaces the earlier entry instead of adding a second one.
                KeyboardDeviceModel storedDevice = keyboardDevicesToSetup.SingleOrDefault(d => d.Id == deviceModel.Id);
                // Кэшируем устройство для отложенной обработки настроек
                if (storedDevice == null)
                {
                    keyboardDevicesToSetup.Add(deviceModel);
                }
                else
                {
                    int i = keyboardDevicesToSetup.IndexOf(storedDevice);
                    keyboardDevicesToSetup[i] = deviceModel;
                }
                // Redraws the grid so the row reflects the model's changed values.
                gridKeyboardDevices.Refresh();
            }
        }

        /// <summary>
        /// After confirmation, removes the current row and reconciles the queues. A device added in
        /// this session is dropped from the add queue and never reaches the service; any other
        /// device is queued for removal. A pending setup is discarded in both cases.
        /// </summary>
        private void btnRemoveKeyboardDevice_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = gridKeyboardDevices.CurrentRow;
            if (row == null)
            {
                return;
            }
            if (MessageBox.Show(CommonBackOfficeResources.InputConfigurationReaderDeviceRemovePopupMessage, CommonBackOfficeResources.InputConfigurationReaderDeviceRemovePopupTitle, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                object dataBoundItem = row.DataBoundItem;
                if (dataBoundItem is KeyboardDeviceModel deviceModel)
                {
                    // SingleOrDefault assumes each queue holds at most one entry per Id, which the
                    // add and setup handlers keep.
                    KeyboardDeviceModel addQueueDevice = keyboardDevicesToAdd.SingleOrDefault(d => d.Id == deviceModel.Id);
                    KeyboardDeviceModel setupQueueDevice = keyboardDevicesToSetup.SingleOrDefault(d => d.Id == deviceModel.Id);

                    // Если устройство находится в очереди на добавление, то просто удаляем
                    // Иначе должны попасть в обработчик удаления.
                    if (addQueueDevice != null)
                    {
                        keyboardDevicesToAdd.Remove(addQueueDevice);
                        if (setupQueueDevice != null)
                        {
                            keyboardDevicesToSetup.Remove(setupQueueDevice);
                        }
                    }
                    else
                    {
                        keyboardDevicesToRemove.Add(deviceModel.Id);
                        if (setupQueueDevice != null)
                        {
                            keyboardDevicesToSetup.Remove(setupQueueDevice);
                        }
                    }
                    
                    // The row goes from the grid at once, although the stored device is removed
                    // only on Save.
                    gridKeyboardDevices.Rows.Remove(row);
                    gridKeyboardDevices.Refresh();
                }
            }
        }

        /// <summary>
        /// Adds run before setups, so a device added and then edited in the same session is added
        /// before its edit is applied; removals run last.
        /// </summary>
        private void SaveKeyboardDevices()
        {
            ProcessKeyboardDevicesAddQueue();
            ProcessKeyboardDevicesSetupQueue();
            ProcessKeyboardDevicesRemoveQueue();
        }

        private void ProcessKeyboardDevicesAddQueue()
        {
            foreach (KeyboardDeviceModel deviceModel in keyboardDevicesToAdd)
            {
                readerDevicesService.AddKeyboardReaderDevice(deviceModel);
            }
        }

        private void ProcessKeyboardDevicesSetupQueue()
        {
            foreach (KeyboardDeviceModel deviceModel in keyboardDevicesToSetup)
            {
                readerDevicesService.EditKeyboardReaderDevice(deviceModel);
            }
        }

        private void ProcessKeyboardDevicesRemoveQueue()
        {
            foreach (Guid deviceId in keyboardDevicesToRemove)
            {
                readerDevicesService.RemoveReaderDevice(deviceId, false);
            }
            // After removals the keyboard input service is reconfigured from readerDevicesConfig;
            // this runs even when no removals were queued.
            keyboardInputService.Configurate(readerDevicesConfig, false);
        }
        #endregion

        #region pos devices

        /// <summary>
        /// Same structure as the keyboard tab: empty queues, designer columns and rows loaded from
        /// config, but no event subscriptions.
        /// </summary>
        private void InitializePosDevices()
        {
            posDevices = new BindingList<PosDeviceModel>();
            posDevicesToAdd = new List<PosDeviceModel>();
            posDevicesToSetup = new List<PosDeviceModel>();
            posDevicesToRemove = new List<Guid>();

            gridPosDevices.AutoGenerateColumns = false;
            gridPosDevices.DataSource = posDevices;

            LoadRegisteredPosDevices();
        }

        private void LoadRegisteredPosDevices()
        {
            // Stored POS devices carry only identity, type and application device; no prefix,
            // suffix or timing fields are mapped.
            foreach (PosReaderDevice deviceConfig in readerDevicesConfig.PosDevices)
            {
                PosDeviceModel deviceModel = new PosDeviceModel
                {
                    Id = deviceConfig.Id,
                    Name = deviceConfig.Name,
                    DeviceType = deviceConfig.Type.ToPosReaderDeviceType(),
                    ApplicationDevice = new ApplicationReaderDevice(deviceConfig.DeviceId, deviceConfig.DeviceName)
                };
                posDevices.Add(deviceModel);
            }
        }

        /// <summary>
        /// Opens an empty POS edit dialog; on OK the model is shown and queued for adding.
        /// </summary>
        private void btnAddPosDevice_Click(object sender, EventArgs e)
        {
            using (PosDeviceEditDialog editDialog = new PosDeviceEditDialog())
            {
                if (editDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                editDialog.SaveModel();
                PosDeviceModel addedItem = editDialog.PosDeviceModel;
                posDevices.Add(addedItem);
                posDevicesToAdd.Add(addedItem);
            }
        }

        /// <summary>
        /// Edits the current POS row and keeps at most one setup entry per Id, as for keyboard
        /// devices.
        /// </summary>
        private void btnSetupPosDevice_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = gridPosDevices.CurrentRow;
            if (row == null)
            {
                return;
            }
            PosDeviceModel deviceModel = (PosDeviceModel)row.DataBoundItem;
            using (PosDeviceEditDialog editDialog = new PosDeviceEditDialog(deviceModel))
            {
                if (editDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                editDialog.SaveModel();
                PosDeviceModel storedDevice = posDevicesToSetup.SingleOrDefault(d => d.Id == deviceModel.Id);
                // Кэшируем устройство для отложенной обработки настроек
                if (storedDevice == null)
                {
                    posDevicesToSetup.Add(deviceModel);
                }
                else
                {
                    int i = posDevicesToSetup.IndexOf(storedDevice);
                    posDevicesToSetup[i] = deviceModel;
                }
                gridPosDevices.Refresh();
            }
        }

        /// <summary>
        /// Same queue reconciliation as keyboard removal: devices added in this session are simply
        /// dropped, others are queued for removal, and pending setups are discarded.
        /// </summary>
        private void btnRemovePosDevice_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = gridPosDevices.CurrentRow;
            if (row == null)
            {
                return;
            }
            if (MessageBox.Show(CommonBackOfficeResources.InputConfigurationReaderDeviceRemovePopupMessage, CommonBackOfficeResources.InputConfigurationReaderDeviceRemovePopupTitle, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                object dataBoundItem = row.DataBoundItem;
                if (dataBoundItem is PosDeviceModel deviceModel)
                {
                    PosDeviceModel addQueueDevice = posDevicesToAdd.SingleOrDefault(d => d.Id == deviceModel.Id);
                    PosDeviceModel setupQueueDevice = posDevicesToSetup.SingleOrDefault(d => d.Id == deviceModel.Id);

                    // Если устройство находится в очереди на добавление, то просто удаляем
                    // Иначе должны попасть в обработчик удаления.
                    if (addQueueDevice != null)
                    {
                        posDevicesToAdd.Remove(addQueueDevice);
                        if (setupQueueDevice != null)
                        {
                            posDevicesToSetup.Remove(setupQueueDevice);
                        }
                    }
                    else
                    {
                        posDevicesToRemove.Add(deviceModel.Id);
                        if (setupQueueDevice != null)
                        {
                            posDevicesToSetup.Remove(setupQueueDevice);
                        }
                    }
                    
                    gridPosDevices.Rows.Remove(row);
                    gridPosDevices.Refresh();
                }
            }
        }

        /// <summary>
        /// Same add, setup, remove order as for keyboard devices.
        /// </summary>
        private void SavePosDevices()
        {
            ProcessPosDevicesAddQueue();
            ProcessPosDevicesSetupQueue();
            ProcessPosDevicesRemoveQueue();
        }

        private void ProcessPosDevicesAddQueue()
        {
            foreach (PosDeviceModel deviceModel in posDevicesToAdd)
            {
                readerDevicesService.AddPosReaderDevice(deviceModel);
            }
        }

        private void ProcessPosDevicesSetupQueue()
        {
            foreach (PosDeviceModel deviceModel in posDevicesToSetup)
            {
                readerDevicesService.EditPosReaderDevice(deviceModel);
            }
        }

        /// <summary>
        /// Keyboard removals pass false as the second argument and POS removals pass true; no
        /// reconfiguration call follows here.
        /// </summary>
        private void ProcessPosDevicesRemoveQueue()
        {
            foreach (Guid deviceId in posDevicesToRemove)
            {
                readerDevicesService.RemoveReaderDevice(deviceId, true);
            }
        }

        #endregion

        #endregion
    }
}
