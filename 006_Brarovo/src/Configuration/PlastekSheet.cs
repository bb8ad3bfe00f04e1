/*
 * Edits the settings of a card-processing device together with its point-of-sale binding in the
 * shared PlastekMapping. A nested visitor copies the URI, login, password and three numeric IDs
 * between a PlastekSettings object and the sheet's fields. The constructor hands that visitor to
 * settings.Store, and each edit hands it to settings.Load. The terminal ID, standalone flag,
 * chosen point of sale and bonus flag come instead from the mapping singleton. They are written
 * back only when PostApplySettings sends an edited copy of the mapping to the card-processing
 * service. The ignoreGUIChanges flag stops change events raised while the constructor fills the
 * editors from touching any state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Configuration
{
    public class PlastekSheet : ValidatedControl
    {
        /// <summary>
        /// Maps each PlastekSettings property to the sheet field with the same meaning; Store and
        /// Load mirror each other, so a field added to one must be added to the other.
        /// </summary>
        protected class PlastekSheetVisitor : DeviceSettingsVisitor
        {
            internal readonly PlastekSheet Sheet;

            public PlastekSheetVisitor(PlastekSheet sheet)
            {
                Sheet = sheet;
            }

            /// <summary>
            /// Copies from the settings into the sheet; in this class it is used only from the
            /// constructor, before the editors are filled.
            /// </summary>
            public override void Store(PlastekSettings settings)
            {
                Sheet.uri = settings.Uri;
                Sheet.UserName = settings.Login;
                Sheet.Password = settings.Password;
                Sheet.MerchantId = settings.MerchantId;
                Sheet.LocationId = settings.LocationId;
                Sheet.ProgramId = settings.ProgramId;
            }

            /// <summary>
            /// Copies the sheet's current values into the settings; the edit handlers and
            /// validation callbacks below run it after each change.
            /// </summary>
            public override void Load(PlastekSettings settings)
            {
                settings.Uri = Sheet.uri;
                settings.Login = Sheet.UserName;
                settings.Password = Sheet.Password;
                settings.MerchantId = Sheet.MerchantId;
                settings.LocationId = Sheet.LocationId;
                settings.ProgramId = Sheet.ProgramId;
            }
        }

        /// <summary>
        /// Working copies of the edited values; ValidateText fills the text fields from their
        /// editors, and the spin handlers fill the numeric ones.
        /// </summary>
        private string uri;
        private string userName;
        private string defaultTerminalID;
        private string password;
        /// <summary>
        /// defaultTerminalID, standalone and pointOfSale are not touched by the visitor;
        /// StoreServerSettings reads them from the mapping and LoadServerSettings writes them back.
        /// </summary>
        private bool standalone;
        private PointOfSale pointOfSale;
        private int merchantID;
        private int locationID;
        private int programID;
        private readonly AgentDevice device;
        /// <summary>
        /// Set once in the constructor; StoreServerSettings looks for a mapping entry bound to this
        /// device only when this is true.
        /// </summary>
        private readonly bool isServerDevice;
        private readonly DeviceSettings settings;
        /// <summary>
        /// Starts true so that change events raised while the constructor fills the editors are
        /// ignored; the constructor's finally block clears it and nothing sets it again.
        /// </summary>
        private bool ignoreGUIChanges = true;

        public PlastekSheet(AgentDevice device, DeviceSettings settings)
        {
            Dock = DockStyle.Fill;
            // Runs before the try block because the editors must exist before they can be filled.
            InitializeComponent();

            try
            {
                this.device = device;
                isServerDevice = EntityManager.INSTANCE.Contains(device.Id);
                this.settings = settings;
                // This is a virtual call made from the constructor, so a derived override runs
                // before the derived constructor body and must not rely on that class's fields.
                visitor = CreateSheetVisitor(this);
                // Device settings are read first; the mapping then supplies the terminal ID,
                // standalone flag and point of sale.
                this.settings.Store(visitor);
                StoreServerSettings( );

                checkEditStandalone.Checked = standalone;
                rcPointOfSale.EditValue = pointOfSale;
                // The point of sale can only be picked from the list, not typed.
                rcPointOfSale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                rcPointOfSale.Properties.DataModel = new EntityCompletionDataModel<PointOfSale>(delegate(PointOfSale data) { return data.NameLocal; }, true);
                // Shows or hides the point-of-sale row to match the standalone flag just read.
                UpdatePointOfSaleEnabled();

                textEditURI.Text = uri;
                textEditUserName.Text = UserName;
                textEditPassword.Text = Password;
                spinMerchantID.Value = merchantID;
                spinLocationID.Value = locationID;
                spinProgramID.Value = programID;
                textEditTerminalID.Text = DefaultTerminalId;
                UpdateControlsStateOverride( );
            }
            finally
            {
                // Cleared even if filling the editors throws, so the handlers are not left muted.
                ignoreGUIChanges = false;
            }

            // These run after the flag is cleared; each reads its editor back into its field and
            // pushes the settings, so the fields hold exactly what the editors show.
            ValidateURI( );
            ValidateUserName();
            ValidatePassword();
            ValidateDefaultTerminalID();
        }

        protected virtual PlastekSheetVisitor CreateSheetVisitor(PlastekSheet sheet)
        {
            return new PlastekSheetVisitor(sheet);
        }

        /// <summary>
        /// Empty hook. It runs inside the constructor's guarded block after every editor is filled,
        /// so a derived sheet can adjust editors there without firing the change handlers.
        /// </summary>
        protected virtual void UpdateControlsStateOverride( )
        {
        }

        /// <summary>
        /// This class writes the mapping back only here, so terminal and standalone edits reach the
        /// service only when settings are applied.
        /// </summary>
        public override void PostApplySettings()
        {
            LoadServerSettings();
        }

        protected virtual void StoreServerSettings()
        {
            bool devicePointFound = false;
            PlastekMapping mapping = EntityManager.INSTANCE.GetSingleton<PlastekMapping>();

            if (isServerDevice)
            {
                // Takes the first pair, in enumeration order, whose device is this one.
                foreach (var devicePair in mapping.PointToDevice)
                {
                    if (devicePair.Value.Id.Equals(Device.Id))
                    {
                        object settingsObj;
                        // If a point is bound to this device but has no settings entry, the search
                        // stops with devicePointFound still false, so the fallback below runs.
                        if (!mapping.PointToSettings.TryGetValue(devicePair.Key, out settingsObj))
                            break;

                        // Inside this method the local settings hides the field of the same name;
                        // each value must be a PlastekTerminalSettings or the cast throws.
                        var  settings =  (PlastekTerminalSettings)settingsObj;

                        DefaultTerminalId = settings.TerminalId;
                        Standalone = settings.Standalone;
                        // Only a standalone binding names a single point of sale; a shared one
                        // leaves pointOfSale null.
                        if (Standalone)
                            pointOfSale = devicePair.Key;
                        
                        devicePointFound = true;
                        break;
                    }
                }
            }

            if (!devicePointFound)
            {
                // Fallback: an unbound device is shown the terminal ID of the first shared
                // (non-standalone) entry, and Standalone is left as it was.
                foreach (var settingsPair in mapping.PointToSettings)
                {
                    var settings = (PlastekTerminalSettings)settingsPair.Value;
                    if (!settings.Standalone)
                    {
                        DefaultTerminalId = settings.TerminalId;
                        devicePointFound = true;
                        break;
                    }
                }

                // When there is no shared entry either, the terminal ID comes from the resource
                // default.
                if (!devicePointFound)
                    DefaultTerminalId = Properties.Resources.PlastekSheetDefaultTerminal;
            }

            checkEditBonusEnabled.Checked = mapping.BonusEnabled;
        }

        /// <summary>
        /// Rebuilds this device's bindings in a copy of the mapping and sends it to the service.
        /// Example: points A, B and C, where A is standalone on another device and B and C are
        /// shared on this one. Saving as shared removes B and C and keeps A, then re-adds B and C,
        /// the only points left without settings. Saving as standalone on B removes B and C, then
        /// binds only B, leaving C unmapped.
        /// </summary>
        private void LoadServerSettings()
        {
            // Works on the result of CreateCopy, not on the singleton itself.
            PlastekMapping mapping = (PlastekMapping)EntityManager.INSTANCE.GetSingleton<PlastekMapping>().CreateCopy();
            
            // One settings instance is shared by every point this device is bound to below.
            var settings = new PlastekTerminalSettings(Standalone, DefaultTerminalId);
            // Points to unbind. When standalone, these are the points mapped to this device.
            // Otherwise they are the points mapped to this device plus every shared point of any
            // device, found by joining the two dictionaries on point. The list is built in full
            // first because removing from a dictionary while the lazy query still enumerates it
            // would throw.
            foreach (var testPoint in new List<PointOfSale>(Standalone
                                                                ? mapping.PointToDevice.Where(devicePair => devicePair.Value.Id.Equals(Device.Id)).Select(
                                                                    devicePair => devicePair.Key
                                                                    )
                                                                : mapping.PointToSettings.Join(
                                                                    mapping.PointToDevice,
                                                                    settingsPair => settingsPair.Key,
                                                                    devicePair => devicePair.Key,
                                                                    (settingsPair, devicePair) => new { settingsPair, devicePair })
                                                                .Where(t => t.devicePair.Value.Id.Equals(Device.Id) || !((PlastekTerminalSettings)t.settingsPair.Value).Standalone)
                                                                .Select(t => t.settingsPair.Key)))
            {
                mapping.PointToDevice.Remove(testPoint);
                mapping.PointToSettings.Remove(testPoint);
            }

            if (Standalone)
            {
                // The indexer overwrites any existing binding of that point, including a
                // standalone one held by another device.
                mapping.PointToDevice[pointOfSale] = (CardProcessingDevice) Device;
                mapping.PointToSettings[pointOfSale] = settings;
            }
            else
            {
                // Binds every non-deleted point that has no settings entry left; the loop variable
                // hides the pointOfSale field.
                foreach (var pointOfSale in
                    EntityManager.INSTANCE.GetAllNotDeleted<PointOfSale>().Where(testPoint => !mapping.PointToSettings.ContainsKey(testPoint)))
                {
                    mapping.PointToDevice.Add(pointOfSale, (CardProcessingDevice) Device);
                    mapping.PointToSettings.Add(pointOfSale, settings);
                }
            }
            
            // The bonus flag lives on the mapping, so it is saved only together with it.
            mapping.BonusEnabled = checkEditBonusEnabled.Checked;
            // The edited copy is sent wrapped in ByValue, and AsyncCallHelper runs the query with
            // its wait, error and cancel messages.
            var query = ServiceClientFactory.CardProcessingService.UpdateMapping(new ByValue<CardProcessingMapping>(mapping));
            var asyncCallHelper = new AsyncCallHelper
            {
                Message = string.Format(Properties.Resources.EdelweissSheetWaitForUpgradeOfBindingDevice, Environment.NewLine),
                ErrorMessage = string.Format(Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
                CancelMessage = string.Format(Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser, Environment.NewLine)
            };
            asyncCallHelper.Call(query);
        }

        public string Uri
        {
            get { return uri; }
            set { uri = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public int MerchantId
        {
            get { return merchantID; }
            set { merchantID = value; }
        }

        public int LocationId
        {
            get { return locationID; }
            set { locationID = value; }
        }

        public int ProgramId
        {
            get { return programID; }
            set { programID = value; }
        }

        public string DefaultTerminalId
        {
            get { return defaultTerminalID; }
            set { defaultTerminalID = value; }
        }

        public bool Standalone
        {
            get { return standalone; }
            set { standalone = value; }
        }

        public PointOfSale PointOfSale
        {
            get { return pointOfSale; }
            set { pointOfSale = value; }
        }

        public override bool Valid
        {
            get
            {
                // Checks run in a fixed order and validInfo keeps the message of the first one
                // that fails; an editor that is not visible is never required. Example: with the
                // URI and password both empty and both editors visible, only the service-address
                // message is set.
                if (String.IsNullOrEmpty(uri) && textEditURI.Visible)
                    validInfo = Properties.Resources.PlastekSheetSetAddressOfServicePage;
                else if (String.IsNullOrEmpty(userName) && textEditUserName.Visible)
                    validInfo = Properties.Resources.PlastekSheetSetLoginForAccessToProcessingSystem;
                else if (String.IsNullOrEmpty(password) && textEditPassword.Visible)
                    validInfo = Properties.Resources.PlastekSheetSetPasswordForAccessToProcessingSystem;
                else if (String.IsNullOrEmpty(defaultTerminalID) && textEditTerminalID.Visible)
                    validInfo = Properties.Resources.PlastekSheetSetTerminalID;
                else if (pointOfSale == null && Standalone)
                    validInfo = Properties.Resources.PlastekSheetSetSalesPoint;
                else
                    validInfo = null;

                // Uses the same conditions as above, so this is false exactly when a message was
                // set; a point of sale is required only for a standalone binding.
                return (!textEditURI.Visible || !String.IsNullOrEmpty(uri)) &&
                       (!textEditUserName.Visible || !String.IsNullOrEmpty(userName)) &&
                       (!textEditPassword.Visible || !String.IsNullOrEmpty(password)) &&
                       (!Standalone || pointOfSale != null) &&
                       (!textEditTerminalID.Visible || !String.IsNullOrEmpty(defaultTerminalID));
            }
        }

        private void OnPasswordValueCanged(object sender, EventArgs e)
        {
            // The text handlers do nothing while the constructor fills the editors; after that,
            // each one re-reads only its own field.
            if (!ignoreGUIChanges)
                ValidatePassword();
        }

        private void OnUserNameValueCanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
                ValidateUserName();
        }

        private void OnURIValueCanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
                ValidateURI();
        }

        private void OnTerminalIDValueChanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
                ValidateDefaultTerminalID();
        }

        private void OnMerchantIDValueCanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
            {
                // The spin editor allows only integers up to int.MaxValue, so the parsed value
                // fits in an int.
                merchantID = int.Parse(spinMerchantID.EditValue.ToString());
                // Pushes the new ID into the settings before revalidating.
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnLocationIDValueCanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
            {
                locationID = int.Parse(spinLocationID.EditValue.ToString());
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnProgramIDValueCanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
            {
                programID = int.Parse(spinProgramID.EditValue.ToString());
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnSelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Re-reads all four text editors on every tab switch, whatever the value of
            // ignoreGUIChanges.
            ValidateURI( );
            ValidateUserName();
            ValidatePassword();
            ValidateDefaultTerminalID();
        }

        private void OnStandaloneChanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
            {
                // Only the sheet's flag changes here; the mapping is rebuilt from it in
                // PostApplySettings.
                Standalone = checkEditStandalone.Checked;
                settings.Load(visitor);
                Validate();
                UpdatePointOfSaleEnabled();
            }
        }

        private void OnPointOfSaleChanged(object sender, EventArgs e)
        {
            if (!ignoreGUIChanges)
            {
                // as gives null when the editor is cleared, and Valid rejects that while
                // standalone.
                PointOfSale = rcPointOfSale.EditValue as PointOfSale;
                settings.Load(visitor);
                Validate();
            }
        }

        private void ValidatePassword()
        {
            bool hasControlChanges;
            // ValidateText assigns the field from the editor text and receives a callback that
            // pushes the sheet into the settings through the visitor.
            ValidateText(textEditPassword.Text, out password, out hasControlChanges, 1, () => settings.Load(visitor), null);
        }

        private void ValidateURI()
        {
            bool hasControlChanges;
            ValidateText(textEditURI.Text, out uri, out hasControlChanges, 1, () => settings.Load(visitor), null);
        }

        private void ValidateUserName()
        {
            bool hasControlChanges;
            ValidateText(textEditUserName.Text, out userName, out hasControlChanges, 1, () => settings.Load(visitor), null);
        }

        private void ValidateDefaultTerminalID()
        {
            bool hasControlChanges;
            ValidateText(textEditTerminalID.Text, out defaultTerminalID, out hasControlChanges, 1, () => settings.Load(visitor), null);
        }

        private void UpdatePointOfSaleEnabled()
        {
            // Changes visibility, not Enabled: the point-of-sale label and editor appear only for
            // a standalone binding.
            bool pointOfSaleEnabled = Standalone;
            labelPointOfSale.Visible = pointOfSaleEnabled;
            rcPointOfSale.Visible = pointOfSaleEnabled;
        }

        /// <summary>
        /// Exposes the device to derived sheets; the mapping queries compare its Id with each bound
        /// device.
        /// </summary>
        protected Brarovo.Data.AgentDevice Device
        {
            get { return device; }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds three tabs: credentials and numeric IDs, terminal binding, and the bonus option.
        /// Each editor's change event is wired here, before the constructor clears
        /// ignoreGUIChanges, which is why the handlers check that flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (PlastekSheet));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.spinLocationID = new DevExpress.XtraEditors.SpinEdit();
            this.spinMerchantID = new DevExpress.XtraEditors.SpinEdit();
            this.labelURI = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditURI = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelUserName = new DevExpress.XtraEditors.LabelControl();
            this.textEditUserName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelMerchantID = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelProgramID = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelLocationID = new DevExpress.XtraEditors.LabelControl();
            this.spinProgramID = new DevExpress.XtraEditors.SpinEdit();
            this.tabPageTerminals = new DevExpress.XtraTab.XtraTabPage();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelTerminals = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditStandalone = new DevExpress.XtraEditors.CheckEdit();
            this.rcPointOfSale = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelPointOfSale = new DevExpress.XtraEditors.LabelControl();
            this.labelTerminalID = new DevExpress.XtraEditors.LabelControl();
            this.textEditTerminalID = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.tabPageMenuSettings = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditBonusEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanelAditional = new System.Windows.Forms.TableLayoutPanel();
            this.brarovoCompletion1 = new Brarovo.UI.Common.BrarovoCompletion();
            this.brarovoTextEdit1 = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            tableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMerchantID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProgramID.Properties)).BeginInit();
            this.tabPageTerminals.SuspendLayout();
            tableLayoutPanelTerminals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStandalone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).BeginInit();
            this.tabPageMenuSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBonusEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletion1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.tabControl.Appearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageGeneral;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPageTerminals,
            this.tabPageMenuSettings});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnSelectedPageChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(tableLayoutPanelGeneral);
            this.tabPageGeneral.Name = "tabPageGeneral";
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            // 
            // tableLayoutPanelGeneral
            // 
            resources.ApplyResources(tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            tableLayoutPanelGeneral.Controls.Add(this.spinLocationID, 1, 4);
            tableLayoutPanelGeneral.Controls.Add(this.spinMerchantID, 1, 3);
            tableLayoutPanelGeneral.Controls.Add(this.labelURI, 0, 0);
            tableLayoutPanelGeneral.Controls.Add(this.labelPassword, 0, 2);
            tableLayoutPanelGeneral.Controls.Add(this.textEditURI, 1, 0);
            tableLayoutPanelGeneral.Controls.Add(this.labelUserName, 0, 1);
            tableLayoutPanelGeneral.Controls.Add(this.textEditUserName, 1, 1);
            tableLayoutPanelGeneral.Controls.Add(this.textEditPassword, 1, 2);
            tableLayoutPanelGeneral.Controls.Add(this.labelMerchantID, 0, 3);
            tableLayoutPanelGeneral.Controls.Add(labelProgramID, 0, 5);
            tableLayoutPanelGeneral.Controls.Add(labelLocationID, 0, 4);
            tableLayoutPanelGeneral.Controls.Add(this.spinProgramID, 1, 5);
            tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            // 
            // spinLocationID
            // 
            resources.ApplyResources(this.spinLocationID, "spinLocationID");
            this.spinLocationID.Name = "spinLocationID";
            this.spinLocationID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLocationID.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinLocationID.Properties.IsFloatValue = false;
            this.spinLocationID.Properties.Mask.EditMask = resources.GetString("spinLocationID.Properties.Mask.EditMask");
            this.spinLocationID.Properties.MaxLength = 10;
            this.spinLocationID.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinLocationID.EditValueChanged += new System.EventHandler(this.OnLocationIDValueCanged);
            // 
            // spinMerchantID
            // 
            resources.ApplyResources(this.spinMerchantID, "spinMerchantID");
            this.spinMerchantID.Name = "spinMerchantID";
            this.spinMerchantID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMerchantID.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinMerchantID.Properties.IsFloatValue = false;
            this.spinMerchantID.Properties.Mask.EditMask = resources.GetString("spinMerchantID.Properties.Mask.EditMask");
            this.spinMerchantID.Properties.MaxLength = 10;
            this.spinMerchantID.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinMerchantID.EditValueChanged += new System.EventHandler(this.OnMerchantIDValueCanged);
            // 
            // labelURI
            // 
            resources.ApplyResources(this.labelURI, "labelURI");
            this.labelURI.Name = "labelURI";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textEditURI
            // 
            this.textEditURI.AllowNegativNumber = true;
            this.textEditURI.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditURI, "textEditURI");
            this.textEditURI.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditURI.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditURI.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditURI.Name = "textEditURI";
            this.textEditURI.Properties.AllowNegativNumber = true;
            this.textEditURI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditURI.Properties.Appearance.Options.UseBackColor = true;
            this.textEditURI.Properties.ClearValueOnProprtiesChange = false;
            this.textEditURI.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditURI.Properties.ErrorCaption = resources.GetString("textEditURI.Properties.ErrorCaption");
            this.textEditURI.Properties.ErrorMessage = resources.GetString("textEditURI.Properties.ErrorMessage");
            this.textEditURI.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditURI.Properties.MaxLength = 100;
            this.textEditURI.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditURI.Properties.SelectAllOnEnter = true;
            this.textEditURI.SelectAllOnEnter = true;
            this.textEditURI.EditValueChanged += new System.EventHandler(this.OnURIValueCanged);
            // 
            // labelUserName
            // 
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            // 
            // textEditUserName
            // 
            this.textEditUserName.AllowNegativNumber = true;
            this.textEditUserName.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditUserName, "textEditUserName");
            this.textEditUserName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditUserName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditUserName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Properties.AllowNegativNumber = true;
            this.textEditUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditUserName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditUserName.Properties.ClearValueOnProprtiesChange = false;
            this.textEditUserName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditUserName.Properties.ErrorCaption = resources.GetString("textEditUserName.Properties.ErrorCaption");
            this.textEditUserName.Properties.ErrorMessage = resources.GetString("textEditUserName.Properties.ErrorMessage");
            this.textEditUserName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditUserName.Properties.MaxLength = 100;
            this.textEditUserName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditUserName.Properties.SelectAllOnEnter = true;
            this.textEditUserName.SelectAllOnEnter = true;
            this.textEditUserName.EditValueChanged += new System.EventHandler(this.OnUserNameValueCanged);
            // 
            // textEditPassword
            // 
            this.textEditPassword.AllowNegativNumber = true;
            this.textEditPassword.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditPassword.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditPassword.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.AllowNegativNumber = true;
            this.textEditPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditPassword.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPassword.Properties.ClearValueOnProprtiesChange = false;
            this.textEditPassword.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditPassword.Properties.ErrorCaption = resources.GetString("textEditPassword.Properties.ErrorCaption");
            this.textEditPassword.Properties.ErrorMessage = resources.GetString("textEditPassword.Properties.ErrorMessage");
            this.textEditPassword.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditPassword.Properties.MaxLength = 100;
            this.textEditPassword.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.Properties.SelectAllOnEnter = true;
            this.textEditPassword.SelectAllOnEnter = true;
            this.textEditPassword.EditValueChanged += new System.EventHandler(this.OnPasswordValueCanged);
            // 
            // labelMerchantID
            // 
            resources.ApplyResources(this.labelMerchantID, "labelMerchantID");
            this.labelMerchantID.Name = "labelMerchantID";
            // 
            // labelProgramID
            // 
            resources.ApplyResources(labelProgramID, "labelProgramID");
            labelProgramID.Name = "labelProgramID";
            // 
            // labelLocationID
            // 
            resources.ApplyResources(labelLocationID, "labelLocationID");
            labelLocationID.Name = "labelLocationID";
            // 
            // spinProgramID
            // 
            resources.ApplyResources(this.spinProgramID, "spinProgramID");
            this.spinProgramID.Name = "spinProgramID";
            this.spinProgramID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinProgramID.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinProgramID.Properties.IsFloatValue = false;
            this.spinProgramID.Properties.Mask.EditMask = resources.GetString("spinProgramID.Properties.Mask.EditMask");
            this.spinProgramID.Properties.MaxLength = 10;
            this.spinProgramID.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinProgramID.EditValueChanged += new System.EventHandler(this.OnProgramIDValueCanged);
            // 
            // tabPageTerminals
            // 
            this.tabPageTerminals.Controls.Add(tableLayoutPanelTerminals);
            this.tabPageTerminals.Name = "tabPageTerminals";
            resources.ApplyResources(this.tabPageTerminals, "tabPageTerminals");
            // 
            // tableLayoutPanelTerminals
            // 
            resources.ApplyResources(tableLayoutPanelTerminals, "tableLayoutPanelTerminals");
            tableLayoutPanelTerminals.Controls.Add(this.checkEditStandalone, 1, 1);
            tableLayoutPanelTerminals.Controls.Add(this.rcPointOfSale, 1, 2);
            tableLayoutPanelTerminals.Controls.Add(this.labelPointOfSale, 0, 2);
            tableLayoutPanelTerminals.Controls.Add(this.labelTerminalID, 0, 0);
            tableLayoutPanelTerminals.Controls.Add(this.textEditTerminalID, 1, 0);
            tableLayoutPanelTerminals.Name = "tableLayoutPanelTerminals";
            // 
            // checkEditStandalone
            // 
            resources.ApplyResources(this.checkEditStandalone, "checkEditStandalone");
            this.checkEditStandalone.Name = "checkEditStandalone";
            this.checkEditStandalone.Properties.Caption = resources.GetString("checkEditStandalone.Properties.Caption");
            this.checkEditStandalone.CheckedChanged += new System.EventHandler(this.OnStandaloneChanged);
            // 
            // rcPointOfSale
            // 
            resources.ApplyResources(this.rcPointOfSale, "rcPointOfSale");
            this.rcPointOfSale.EnterMoveNextControl = true;
            this.rcPointOfSale.Name = "rcPointOfSale";
            this.rcPointOfSale.Properties.AddIfNotExists = false;
            this.rcPointOfSale.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcPointOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPointOfSale.Properties.Buttons"))))});
            this.rcPointOfSale.Properties.CurrentObject = null;
            this.rcPointOfSale.Properties.DataModel = null;
            this.rcPointOfSale.Properties.DropDownRows = 8;
            this.rcPointOfSale.Properties.ExactNameDeletedITemsShow = true;
            this.rcPointOfSale.Properties.FirstColumnWidth = 20;
            this.rcPointOfSale.Properties.HotTrackItems = false;
            this.rcPointOfSale.Properties.ImmediatePopup = true;
            this.rcPointOfSale.Properties.NullText = resources.GetString("rcPointOfSale.Properties.NullText");
            this.rcPointOfSale.Properties.ShowAddButton = false;
            this.rcPointOfSale.Properties.ShowEditButton = false;
            this.rcPointOfSale.Properties.ShowFooter = false;
            this.rcPointOfSale.Properties.ShowHeader = false;
            this.rcPointOfSale.Properties.ShowPopupShadow = false;
            this.rcPointOfSale.Properties.SortData = false;
            this.rcPointOfSale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcPointOfSale.Properties.ValidateOnEnterKey = true;
            this.rcPointOfSale.EditValueChanged += new System.EventHandler(this.OnPointOfSaleChanged);
            // 
            // labelPointOfSale
            // 
            resources.ApplyResources(this.labelPointOfSale, "labelPointOfSale");
            this.labelPointOfSale.Name = "labelPointOfSale";
            // 
            // labelTerminalID
            // 
            resources.ApplyResources(this.labelTerminalID, "labelTerminalID");
            this.labelTerminalID.Name = "labelTerminalID";
            // 
            // textEditTerminalID
            // 
            this.textEditTerminalID.AllowNegativNumber = true;
            this.textEditTerminalID.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditTerminalID, "textEditTerminalID");
            this.textEditTerminalID.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditTerminalID.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditTerminalID.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditTerminalID.Name = "textEditTerminalID";
            this.textEditTerminalID.Properties.AllowNegativNumber = true;
            this.textEditTerminalID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditTerminalID.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTerminalID.Properties.ClearValueOnProprtiesChange = false;
            this.textEditTerminalID.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditTerminalID.Properties.ErrorCaption = resources.GetString("textEditTerminalID.Properties.ErrorCaption");
            this.textEditTerminalID.Properties.ErrorMessage = resources.GetString("textEditTerminalID.Properties.ErrorMessage");
            this.textEditTerminalID.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditTerminalID.Properties.MaxLength = 100;
            this.textEditTerminalID.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditTerminalID.Properties.SelectAllOnEnter = true;
            this.textEditTerminalID.SelectAllOnEnter = true;
            this.textEditTerminalID.EditValueChanged += new System.EventHandler(this.OnTerminalIDValueChanged);
            // 
            // tabPageMenuSettings
            // 
            this.tabPageMenuSettings.Controls.Add(this.checkEditBonusEnabled);
            this.tabPageMenuSettings.Controls.Add(this.tableLayoutPanelAditional);
            this.tabPageMenuSettings.Name = "tabPageMenuSettings";
            resources.ApplyResources(this.tabPageMenuSettings, "tabPageMenuSettings");
            // 
            // checkEditBonusEnabled
            // 
            resources.ApplyResources(this.checkEditBonusEnabled, "checkEditBonusEnabled");
            this.checkEditBonusEnabled.Name = "checkEditBonusEnabled";
            this.checkEditBonusEnabled.Properties.Caption = resources.GetString("checkEditBonusEnabled.Properties.Caption");
            // 
            // tableLayoutPanelAditional
            // 
            resources.ApplyResources(this.tableLayoutPanelAditional, "tableLayoutPanelAditional");
            this.tableLayoutPanelAditional.Name = "tableLayoutPanelAditional";
            // 
            // brarovoCompletion1
            // 
            this.brarovoCompletion1.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletion1, "brarovoCompletion1");
            this.brarovoCompletion1.Name = "brarovoCompletion1";
            this.brarovoCompletion1.Properties.AddIfNotExists = false;
            this.brarovoCompletion1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoCompletion1.Properties.CurrentObject = null;
            this.brarovoCompletion1.Properties.DataModel = null;
            this.brarovoCompletion1.Properties.DropDownRows = 13;
            this.brarovoCompletion1.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletion1.Properties.FirstColumnWidth = 20;
            this.brarovoCompletion1.Properties.HotTrackItems = false;
            this.brarovoCompletion1.Properties.ImmediatePopup = true;
            this.brarovoCompletion1.Properties.NullText = resources.GetString("brarovoCompletion1.Properties.NullText");
            this.brarovoCompletion1.Properties.ShowAddButton = true;
            this.brarovoCompletion1.Properties.ShowEditButton = true;
            this.brarovoCompletion1.Properties.ShowFooter = false;
            this.brarovoCompletion1.Properties.ShowHeader = false;
            this.brarovoCompletion1.Properties.ShowPopupShadow = false;
            this.brarovoCompletion1.Properties.SortData = true;
            this.brarovoCompletion1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletion1.Properties.ValidateOnEnterKey = true;
            // 
            // brarovoTextEdit1
            // 
            this.brarovoTextEdit1.AllowNegativNumber = true;
            this.brarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.brarovoTextEdit1, "brarovoTextEdit1");
            this.brarovoTextEdit1.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextEdit1.Name = "brarovoTextEdit1";
            this.brarovoTextEdit1.Properties.AllowNegativNumber = true;
            this.brarovoTextEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.brarovoTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextEdit1.Properties.ClearValueOnProprtiesChange = false;
            this.brarovoTextEdit1.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextEdit1.Properties.ErrorCaption = resources.GetString("brarovoTextEdit1.Properties.ErrorCaption");
            this.brarovoTextEdit1.Properties.ErrorMessage = resources.GetString("brarovoTextEdit1.Properties.ErrorMessage");
            this.brarovoTextEdit1.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextEdit1.Properties.MaxLength = 100;
            this.brarovoTextEdit1.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextEdit1.Properties.SelectAllOnEnter = true;
            this.brarovoTextEdit1.SelectAllOnEnter = true;
            // 
            // PlastekSheet
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.tabControl);
            this.Name = "PlastekSheet";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            tableLayoutPanelGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinLocationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMerchantID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProgramID.Properties)).EndInit();
            this.tabPageTerminals.ResumeLayout(false);
            this.tabPageTerminals.PerformLayout();
            tableLayoutPanelTerminals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStandalone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).EndInit();
            this.tabPageMenuSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBonusEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletion1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage tabPageTerminals;
        private DevExpress.XtraEditors.LabelControl labelURI;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private BrarovoTextEdit textEditURI;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private BrarovoTextEdit textEditUserName;
        private BrarovoTextEdit textEditPassword;
        private DevExpress.XtraEditors.LabelControl labelMerchantID;
        private DevExpress.XtraEditors.SpinEdit spinLocationID;
        private DevExpress.XtraEditors.SpinEdit spinMerchantID;
        private DevExpress.XtraEditors.SpinEdit spinProgramID;
        private DevExpress.XtraEditors.LabelControl labelTerminalID;
        private BrarovoTextEdit textEditTerminalID;
        private BrarovoCompletion brarovoCompletion1;
        private BrarovoTextEdit brarovoTextEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAditional;
        /// <summary>
        /// These editors are protected, so derived sheets can reach them, for example from
        /// overrides of StoreServerSettings or UpdateControlsStateOverride.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit checkEditStandalone;
        protected BrarovoCompletion rcPointOfSale;
        protected DevExpress.XtraEditors.CheckEdit checkEditBonusEnabled;
        protected DevExpress.XtraEditors.LabelControl labelPointOfSale;
        protected DevExpress.XtraTab.XtraTabPage tabPageMenuSettings;
    }
}
