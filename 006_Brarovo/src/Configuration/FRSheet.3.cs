/*
 * Moves cash-register and fiscal-driver settings between the configuration sheet's controls and
 * the device objects, one pair of methods per driver settings type. Each Store override fills the
 * form from a settings object: it calls StoreBase for the shared fields, then shows and fills that
 * driver's own controls, and finally calls ReadPreviousSettings. Each Load override goes the other
 * way, writing control values into the settings object and the device and then calling LoadBase.
 * Because later steps overwrite earlier ones, the order StoreBase, driver-specific controls,
 * ReadPreviousSettings decides which value the user finally sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Configuration.Devices;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

using static Brarovo.Common.Licensing.RegionalFeatureIdExtensions;
using static Brarovo.Data.RegionalFeatureId;

namespace Brarovo.Configuration
{
    public sealed partial class FRSheet : ValidatedControl
    {
        /// <summary>
        /// Shared placeholder tax item: empty id, zero percent, not taxable, named with the same
        /// resource text that marks default entries in the payment grid.
        /// </summary>
        private static readonly FiscalRegisterTaxItem DefaultTaxItem = new FiscalRegisterTaxItem
        {
            TaxId = string.Empty,
            TaxPercent = 0,
            IsTaxable = false,
            TaxName = Properties.Resources.DefaultValue
        };

        /// <summary>
        /// Matches a register against the remembered settings by Id; previousDeviceSettings has to
        /// be set before this is called, since it is dereferenced without a check.
        /// </summary>
        private bool IsPreviousDevice(CashRegister cr)
        {
            return cr.Id == previousDeviceSettings.DeviceId;
        }

        private sealed partial class FRSheetVisitor : DeviceSettingsVisitor
        {
            /// <summary>
            /// Owning sheet; the visitor reads and writes its private controls and fields directly.
            /// </summary>
            private readonly FRSheet sheet;

            public FRSheetVisitor(FRSheet sheet)
            {
                this.sheet = sheet;
            }

            /// <summary>
            /// Fills the controls every driver shares and resets the per-driver ones to a baseline:
            /// OFD version hidden, serial interface only, Ethernet disabled. Overrides that need
            /// those controls must change them after this call, or StoreBase would hide or disable
            /// them again.
            /// </summary>
            private void StoreBase(CashRegister cr, int portNumber, int baudRate)
            {
                sheet.PortNumber = portNumber;
                sheet.BaudRate = baudRate;
                sheet.checkFullCheque.Checked = cr.FullCheque;
                sheet.checkNDS.Checked = cr.PrintNds;
                sheet.checkCashDrawer.Checked = cr.CheckCashDrawer;
                sheet.CashNumber = cr.Number;

                sheet.comboOfdVersion.Visible = false;
                sheet.labelOfdVersion.Visible = false;

                sheet.PrintOrderNumber = cr.PrintOrderNumber;
                sheet.checkPrintOrderNumber.Checked = cr.PrintOrderNumber;
                sheet.CashDrawers = cr.CashDrawers;

                sheet.SerialItem.Enabled = true;
                sheet.EthernetItem.Enabled = false;
                sheet.SetConnectionInterfaceControlsVisible(true, false);
                // A stored CharCount of -1 means the width comes from the driver: for example -1
                // becomes the driver's ICharCount value, while 42 stays 42. The cast assumes the
                // driver implements ICharCount whenever -1 is stored.
                sheet.CharCount = cr.CharCount == -1 ? ((ICharCount)sheet.device.Driver).CharCount : cr.CharCount;
                ShowCharCounts();
                sheet.checkPrintOrderNumber.Visible = true;
                // The VAT checkbox stays visible but becomes read-only when the Belarus
                // fiscalization feature is allowed.
                sheet.checkNDS.Enabled = !ENFORCE_BELARUS_FISCALIZATION.IsFeatureAllowed();
                sheet.CloseEncashmentSetup = cr.CloseEncashmentSetup;
            }
            /// <summary>
            /// Overload for drivers without a baud rate (and, when no port is passed, without a
            /// port); -1 goes into the sheet for each missing value.
            /// </summary>
            private void StoreBase(CashRegister cr, int portNumber = -1)
            {
                StoreBase(cr, portNumber, -1);
            }

            /// <summary>
            /// Writes the shared controls back into the register, then rebuilds the settlement
            /// places and, for saved registers only, the payment and tax mappings.
            /// </summary>
            private void LoadBase(CashRegister cr)
            {
                cr.FullCheque = sheet.checkFullCheque.Checked;
                cr.PrintNds = sheet.checkNDS.Checked;
                cr.Number = sheet.CashNumber;
                // Copies the sheet's drawers before clearing, so the items survive even if
                // sheet.CashDrawers returns the same list that StoreBase assigned from
                // cr.CashDrawers.
                var list = new List<CashDrawerHolder>(sheet.CashDrawers);
                cr.CashDrawers.Clear();
                cr.CashDrawers.AddRange(list);
                cr.CharCount = sheet.CharCount;
                cr.CheckCashDrawer = sheet.checkCashDrawer.Checked;
                cr.PrintOrderNumber = sheet.PrintOrderNumber;
                cr.CloseEncashmentSetup = sheet.CloseEncashmentSetup;
                LoadSettlementPlaces(cr);

                // Mappings are replaced only for a saved register with rows in the grid source; an
                // unsaved register or an empty grid keeps its current mappings.
                if (cr.IsSavedEntity && !sheet.PaymentTypesDataSource.IsEmpty())
                {
                    cr.PaymentTypeToRegisterIdMappings.Clear();
                    // Refreshes the grid before the rows are read, as the tax block below does
                    // too.
                    sheet.gridPaymentType.RefreshDataSource();
                    foreach (var paymmentTypeDataSourceItem in sheet.PaymentTypesDataSource)
                    {
                        // A row whose register id equals the resource default text becomes the
                        // default non-cash mapping with an empty RegisterId. Any other value is
                        // stored as typed.
                        bool isDefaultNonCash = paymmentTypeDataSourceItem.PaymentRegisterId == Properties.Resources.DefaultValue;
                        cr.PaymentTypeToRegisterIdMappings.Add(new PaymentTypeToRegisterIdMapping()
                        {
                            PaymentType = paymmentTypeDataSourceItem.PaymentType,
                            RegisterId = !isDefaultNonCash ? paymmentTypeDataSourceItem.PaymentRegisterId : "",
                            IsDefaultNonCash = isDefaultNonCash,
                            RegisterName = paymmentTypeDataSourceItem.RegisterName
                        });
                    }
                }

                if (cr.IsSavedEntity && !sheet.TaxesDataSource.IsEmpty())
                {
                    cr.TaxCategoryToTaxItemMapping.Clear();
                    sheet.gridTaxItem.RefreshDataSource();
                    foreach (var taxDataSourceItem in sheet.TaxesDataSource)
                    {
                        // A row with no tax category is still stored, with a null category id and
                        // 0 percent, so its tax item is kept.
                        var mapping = taxDataSourceItem.TaxCategory != null
                            ? new TaxCategoryToTaxItemMapping(taxDataSourceItem.TaxCategory.Id, taxDataSourceItem.TaxCategory.VatPercent, taxDataSourceItem.TaxItem)
                            : new TaxCategoryToTaxItemMapping(default(Guid?), 0, taxDataSourceItem.TaxItem);
                        cr.TaxCategoryToTaxItemMapping.Add(mapping);
                    }
                }
            }

            /// <summary>
            /// Overwrites cash number, port, baud, host, host port and full-cheque flag with the
            /// remembered settings, when there are any. Every Store override calls it last, so
            /// these values win over the ones just read from the driver settings.
            /// </summary>
            private void ReadPreviousSettings()
            {
                var settings = sheet.previousDeviceSettings;
                if (settings == null)
                    return;
                sheet.CashNumber = settings.CashNumber;
                sheet.PortNumber = settings.PortNumber;
                sheet.BaudRate = settings.BaudRate;
                sheet.editHostAddress.Text = settings.HostAddress;
                sheet.spinHostPortNumber.Value = settings.HostPort;
                sheet.checkFullCheque.Checked = settings.FullCheque;
            }

            /// <summary>
            /// Builds the register's two settlement places from the sheet's text fields and
            /// delivery combos.
            /// </summary>
            private void LoadSettlementPlaces(CashRegister cr)
            {
                var commonSettlementAddress = sheet.txtEditCommonSettlementAddress.EditValue.ToString();
                var commonSettlementPlace = sheet.txtEditCommonSettlementPlace.EditValue.ToString();

                // When both common fields are empty the common place becomes null. When only one
                // is filled, the empty part is stored as null, for example address "A", place ""
                // gives Address "A", Place null.
                if (commonSettlementAddress.IsNullOrEmpty() && commonSettlementPlace.IsNullOrEmpty())
                    cr.CommonSettlementPlace = null;
                else
                {
                    cr.CommonSettlementPlace = new SettlementPlace
                    {
                        Address = commonSettlementAddress.IsNullOrEmpty() ? null : commonSettlementAddress,
                        Place = commonSettlementPlace.IsNullOrEmpty() ? null : commonSettlementPlace
                    };
                }

                // A null combo value, or the entry meaning "take the address from the cash
                // register", gives null; any other entry is used as text.
                var deliveryByCourierSettlementAddress = sheet.comboDeliveryByCourierSettlementAddress.EditValue != null
                    && sheet.comboDeliveryByCourierSettlementAddress.EditValue.ToString() != Properties.Resources.DeliveryAddressFromCashRegister
                        ? sheet.comboDeliveryByCourierSettlementAddress.EditValue.ToString()
                        : null;

                var deliveryByCourierSettlementPlace = sheet.comboDeliveryByCourierSettlementPlace.EditValue != null
                    && sheet.comboDeliveryByCourierSettlementPlace.EditValue.ToString() != Properties.Resources.DeliveryAddressFromCashRegister
                        ? sheet.comboDeliveryByCourierSettlementPlace.EditValue.ToString()
                        : null;

                // Unlike the common place, a delivery place object is always created, even when
                // both of its parts are null.
                cr.DeliveryByCourierSettlementPlace = new SettlementPlace
                {
                    Address = deliveryByCourierSettlementAddress,
                    Place = deliveryByCourierSettlementPlace
                };
            }

            /// <summary>
            /// Prim driver: shared fields plus port and baud rate, with the VAT checkbox shown.
            /// </summary>
            public override void Store(PrimFRDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Reverses Store: port and baud go to the settings, everything else through LoadBase.
            /// </summary>
            public override void Load(PrimFRDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// Same layout as the Prim driver: port, baud and a visible VAT checkbox.
            /// </summary>
            public override void Store(AzimuthPrimDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            public override void Load(AzimuthPrimDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// Fiscal-storage variant: shows the OFD version combo that StoreBase hid, listing only
            /// versions up to 1.05. A stored version that is not in that list falls back to 1.05.
            /// </summary>
            public override void Store(AzimuthFnPrimDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                sheet.comboOfdVersion.Properties.DataModel = new SimpleCompletionDataModel(OfdVersionDataSourceItem.Version105OrLessOfd.ToList());
                sheet.comboOfdVersion.EditValue = OfdVersionDataSourceItemExtensions.GetOrDefault(OfdVersionDataSourceItem.Version105OrLessOfd, s.OfdProtocolVersion, OfdVersionDataSourceItem.OfdVersionInfo105);
                sheet.checkNDS.Visible = true;
                // Font0Width replaces the width StoreBase derived from the register, in both the
                // field and the spin editor.
                sheet.charCount = s.Font0Width;
                sheet.spinCharCount.Value = (decimal)s.Font0Width;
                // The taxation system combo gets a fixed list with typing disabled, so only listed
                // values can be picked.
                sheet.TaxationSystemName = TaxationSystem.GetValueOrDefault(s.TaxationSystem);
                sheet.comboTaxationSystem.Properties.DataModel = new SimpleCompletionDataModel(TaxationSystem.VALUES.ToList());
                sheet.comboTaxationSystem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                sheet.comboTaxationSystem.EditValue = TaxationSystem.GetOrDefault(s.TaxationSystem);
                sheet.comboTaxationSystem.Properties.HotTrackItems = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Writes OFD version and character width to both the settings and the device, so the
            /// two stay in step, then maps the selected taxation name back through ParseOrDefault.
            /// </summary>
            public override void Load(AzimuthFnPrimDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;

                sheet.device.OfdProtocolVersion = sheet.OfdProtocolVersion;
                s.OfdProtocolVersion = sheet.OfdProtocolVersion;

                s.Font0Width = sheet.CharCount;
                sheet.device.CharCount = sheet.CharCount;

                s.TaxationSystem = TaxationSystem.ParseOrDefault(sheet.TaxationSystemName);

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// This driver has no baud rate: StoreBase stores -1 and the baud controls are hidden.
            /// </summary>
            public override void Store(PilotFP410KDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber);
                sheet.labelBaud.Visible = false;
                sheet.comboBaud.Visible = false;
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Only the port is written, since the form shows no baud rate for this driver.
            /// </summary>
            public override void Load(PilotFP410KDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// The settings' access key is edited in the sheet's password field.
            /// </summary>
            public override void Store(Maria301DriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.Password = s.AccessKey;
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            public override void Load(Maria301DriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.AccessKey = sheet.Password;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// Supports both COM and Ethernet, so the Ethernet choice StoreBase disabled is enabled
            /// again.
            /// </summary>
            public override void Store(ArtSoftFiscalRegisterDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.EthernetItem.Enabled = true;

                var isSerial = s.ConnectionInterface == ConnectionInterface.COM;
                var isEthernet = s.ConnectionInterface == ConnectionInterface.ETHERNET;
                // Only ETHERNET selects the Ethernet radio item; COM and any other value select
                // serial.
                sheet.radioConnectionInterface.EditValue = isEthernet ? sheet.EthernetItem.Value : sheet.SerialItem.Value;
                sheet.editHostAddress.Text = s.HostAddress;
                sheet.spinHostPortNumber.Value = s.HostPort;

                sheet.labelModel.Visible = true;
                sheet.comboModel.Visible = true;
                // Model names fill a read-only combo; Load stores the selected index as
                // ProtocolType, so the order of GetModelNames decides the stored number.
                sheet.comboModel.Properties.DataModel = new SimpleCompletionDataModel(s.GetModelNames());
                sheet.comboModel.EditValue = s.GetModelNameOrDefault();
                sheet.comboModel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                sheet.comboModel.Properties.HotTrackItems = true;

                sheet.checkNDS.Visible = true;

                // Customer display controls are filled first, then enabled and shown based on
                // those values.
                sheet.StoreCustomerDisplaySettings(s.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();

                // Overrides the serial-only visibility StoreBase set; if the interface is neither
                // COM nor ETHERNET, both panels are hidden.
                sheet.SetConnectionInterfaceControlsVisible(isSerial, isEthernet);

                ReadPreviousSettings();
            }

            public override void Load(ArtSoftFiscalRegisterDriverSettings s)
            {
                // The interface comes from the radio selection: Ethernet item gives ETHERNET,
                // anything else COM.
                s.ConnectionInterface = sheet.radioConnectionInterface.EditValue == sheet.EthernetItem.Value ? ConnectionInterface.ETHERNET : ConnectionInterface.COM;
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.HostAddress = sheet.editHostAddress.Text;
                s.HostPort = (int)sheet.spinHostPortNumber.Value;
                s.ProtocolType = sheet.comboModel.ItemIndex;
                s.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                // The device's customer-display flag follows the settings just read, so the two
                // agree.
                sheet.device.UseCustomerDisplay = s.CustomerDisplaySettings.IsEnabled;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// Supports COM and Ethernet, plus password, drawer type, slip documents, OFD version
            /// and character width.
            /// </summary>
            public override void Store(ShtrihDriverSettings s)
            {
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.EthernetItem.Enabled = true;

                var isSerial = s.ConnectionInterface == ConnectionInterface.COM;
                var isEthernet = s.ConnectionInterface == ConnectionInterface.ETHERNET;
                // The reverse default of the previous driver: only COM selects serial, any other
                // interface selects Ethernet.
                sheet.radioConnectionInterface.EditValue = isSerial ? sheet.SerialItem.Value : sheet.EthernetItem.Value;
                sheet.editHostAddress.Text = s.HostAddress;
                sheet.spinHostPortNumber.Value = s.HostPort;

                // The numeric password is shown as text in invariant culture; Load parses it back.
                sheet.Password = s.Password.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;

                // Rebuilt on every Store because drivers put different codes into the same map.
                // Code 0 is the Shtrih drawer and 1 is IBM; an unknown stored code shows the entry
                // for 0.
                sheet.drawerOptionsMap.Clear();
                sheet.drawerOptionsMap.Add(0, Properties.Resources.FRSheetVisitorStoreShtrih);
                sheet.drawerOptionsMap.Add(1, "IBM");

                sheet.comboDrawer.Properties.DataModel = new SimpleCompletionDataModel(new List<string>(sheet.drawerOptionsMap.Values));

                sheet.PrintChange = sheet.device.PrintChange;
                sheet.PrintOrderNumber = sheet.device.PrintOrderNumber;
                sheet.labelDrawer.Visible = true;
                sheet.comboDrawer.Visible = true;
                sheet.DrawerOptions = s.DrawerOptions;
                sheet.comboDrawer.EditValue = sheet.drawerOptionsMap.ContainsKey(sheet.DrawerOptions) ? sheet.drawerOptionsMap[sheet.DrawerOptions] : sheet.drawerOptionsMap[0];

                // The change checkbox is shown only when the device's driver is a ShtrihFRFDriver.
                sheet.checkEditChange.Visible = sheet.device.Driver is ShtrihFRFDriver;

                sheet.checkNDS.Visible = true;

                sheet.checkSlipDoc.Visible = true;
                // UseSlipDoc is an int flag: any nonzero value checks the box, and Load writes
                // back only 1 or 0.
                sheet.checkSlipDoc.Checked = s.UseSlipDoc != 0;

                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                // This driver lists every Russian and Kazakh OFD version, again falling back to
                // 1.05.
                sheet.comboOfdVersion.Properties.DataModel = new SimpleCompletionDataModel(OfdVersionDataSourceItem.AllRuAndKzVersions.ToList());
                sheet.comboOfdVersion.EditValue = OfdVersionDataSourceItemExtensions.GetOrDefault(OfdVersionDataSourceItem.AllRuAndKzVersions, s.OfdProtocolVersion, OfdVersionDataSourceItem.OfdVersionInfo105);

                sheet.charCount = s.Font0Width;
                sheet.spinCharCount.Value = (decimal)s.Font0Width;

                sheet.SetConnectionInterfaceControlsVisible(isSerial, isEthernet);

                ReadPreviousSettings();
            }

            /// <summary>
            /// Writes connection, drawer, slip-document, OFD and width settings back; PrintChange
            /// goes to the device, not the settings.
            /// </summary>
            public override void Load(ShtrihDriverSettings s)
            {
                s.ConnectionInterface = sheet.radioConnectionInterface.EditValue == sheet.EthernetItem.Value ? ConnectionInterface.ETHERNET : ConnectionInterface.COM;
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.HostAddress = sheet.editHostAddress.Text;
                s.HostPort = (int)sheet.spinHostPortNumber.Value;
                int password;
                // Text that does not parse as an int, such as "" or "abc", is stored as password
                // 30.
                s.Password = int.TryParse(sheet.Password, out password) ? password : 30;
                s.DrawerOptions = sheet.DrawerOptions;
                s.UseSlipDoc = sheet.checkSlipDoc.Checked ? 1 : 0;
                sheet.device.PrintChange = sheet.PrintChange;

                sheet.device.OfdProtocolVersion = sheet.OfdProtocolVersion;
                s.OfdProtocolVersion = sheet.OfdProtocolVersion;

                s.Font0Width = sheet.CharCount;
                sheet.device.CharCount = sheet.CharCount;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// Shows password, restaurant print option and prepay register controls in addition to
            /// the shared ones.
            /// </summary>
            public override void Store(SparkDriverSettings s)
            {
                var device = (CashRegister)sheet.device;
                this.StoreBase(device, s.PortNumber, s.BaudRate);
                sheet.Password = s.AccessKey;
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                sheet.checkNDS.Visible = true;

                sheet.RestaurantPrintOption = s.RestaurantPrintOption;
                sheet.labelRestaurantPrintOption.Visible = true;
                sheet.comboRestaurantPrintOption.Visible = true;
                sheet.comboRestaurantPrintOption.Properties.DataModel = new SimpleCompletionDataModel(RestaurantPrintOption.VALUES);
                sheet.comboRestaurantPrintOption.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                // With no stored restaurant print option, the combo shows TAPE_AND_CR.
                sheet.comboRestaurantPrintOption.EditValue = sheet.RestaurantPrintOption ?? RestaurantPrintOption.TAPE_AND_CR;

                sheet.labelPrepayRegister.Visible = true;
                sheet.comboBoxPrepayRegister.Visible = true;
                sheet.comboBoxPrepayRegister.Properties.Items.Clear();
                // Prepay register is picked from the fixed ids 1 to 8, with typing disabled; an
                // empty stored id shows "3".
                sheet.comboBoxPrepayRegister.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
                sheet.comboBoxPrepayRegister.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                sheet.comboBoxPrepayRegister.EditValue = s.PrepayRegisterId == "" ? "3" : s.PrepayRegisterId;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Writes port, baud, key, cash number, width, print option and prepay register to the
            /// settings; the resource default text in the prepay combo is stored as "".
            /// </summary>
            public override void Load(SparkDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.baudRate;
                s.AccessKey = sheet.Password;
                s.CashNumber = sheet.CashNumber;
                s.Font0Width = sheet.CharCount;
                s.RestaurantPrintOption = sheet.RestaurantPrintOption;
                var comboItem = sheet.comboBoxPrepayRegister.EditValue as string;
                s.PrepayRegisterId = comboItem == Properties.Resources.DefaultValue ? "" : comboItem;

                this.LoadBase((CashRegister)sheet.device);
            }

            /// <summary>
            /// This driver has neither port nor baud: both are stored as -1, and the interface
            /// radio with its label and both interface panels are hidden.
            /// </summary>
            public override void Store(SparkFnDriverSettings s)
            {
                this.StoreBase(sheet.device);
                sheet.labelControl1.Visible = false;
                sheet.radioConnectionInterface.Visible = false;
                sheet.Password = s.AccessKey;
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                sheet.checkNDS.Visible = true;

                // Font0Width replaces the width StoreBase derived, and the OFD version list is
                // limited to 1.05 or lower.
                sheet.spinCharCount.Value = s.Font0Width;
                sheet.charCount = s.Font0Width;

                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                sheet.comboOfdVersion.Properties.DataModel = new SimpleCompletionDataModel(OfdVersionDataSourceItem.Version105OrLessOfd.ToList());
                sheet.comboOfdVersion.EditValue = OfdVersionDataSourceItemExtensions.GetOrDefault(OfdVersionDataSourceItem.Version105OrLessOfd, s.OfdProtocolVersion, OfdVersionDataSourceItem.OfdVersionInfo105);

                sheet.SetConnectionInterfaceControlsVisible(false, false);

                ReadPreviousSettings();
            }

            /// <summary>
            /// Only key, cash number, width and OFD version are written; no port or baud is written
            /// for this driver.
            /// </summary>
            public override void Load(SparkFnDriverSettings s)
            {
                s.AccessKey = sheet.Password;
                s.CashNumber = sheet.CashNumber;

                s.Font0Width = sheet.CharCount;
                sheet.device.CharCount = sheet.CharCount;

                sheet.device.OfdProtocolVersion = sheet.OfdProtocolVersion;
                s.OfdProtocolVersion = sheet.OfdProtocolVersion;

                this.LoadBase(sheet.device);
            }

            /// <summary>
            /// The drawer map is filled before StoreBase, with two Mercury-specific numeric codes;
            /// an unknown stored code shows the first one.
            /// </summary>
            public override void Store(MercuryDriverSettings s)
            {
                sheet.drawerOptionsMap.Clear();
                sheet.drawerOptionsMap.Add(20066818, Properties.Resources.FRSheetVisitorStoreMercury);
                sheet.drawerOptionsMap.Add(16843009, Properties.Resources.FRSheetVisitorStoreShtrih);
                sheet.comboDrawer.Properties.DataModel = new SimpleCompletionDataModel(new List<string>(sheet.drawerOptionsMap.Values));
                this.StoreBase((CashRegister)sheet.device, s.PortNumber, s.BaudRate);
                // The settings' cash number replaces the register number StoreBase put in, and
                // ReadPreviousSettings may replace it again.
                sheet.CashNumber = s.CashNumber;
                sheet.Password = s.AccessKey;
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                sheet.DrawerOptions = s.DrawerOptions;
                sheet.labelDrawer.Visible = true;
                sheet.comboDrawer.Visible = true;
                sheet.comboDrawer.EditValue = sheet.drawerOptionsMap.ContainsKey(sheet.DrawerOptions) ? sheet.drawerOptionsMap[sheet.DrawerOptions] : sheet.drawerOptionsMap[20066818];
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Writes port, baud, cash number, key and drawer code back, then the shared fields
            /// through LoadBase.
            /// </summary>
            public override void Load(MercuryDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.CashNumber = sheet.CashNumber;
                s.AccessKey = sheet.Password;
                s.DrawerOptions = sheet.DrawerOptions;
                this.LoadBase((CashRegister)sheet.device);
            }

            /// <summary>
            /// For a register with LocalId -1, full cheque is cleared before StoreBase copies it
            /// into the checkbox. The checkbox is then disabled, so the user cannot change it
            /// afterwards.
            /// </summary>
            public override void Store(Mercury130DriverSettings s)
            {
                if (sheet.device.LocalId == -1)
                {
                    sheet.device.FullCheque = false;
                }
                this.StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkFullCheque.Enabled = false;
                sheet.Password = s.AccessKey;
                // Shows both cash-drawer port settings, the COM port spin editor and the register
                // port combo, with their labels.
                sheet.CashDrawerCOMPort = s.CashDrawerCOMPort;
                sheet.CashDrawerCRPort = s.CashDrawerCRPort;
                sheet.labelCdCRPort.Visible = true;
                sheet.comboCdCRPort.Visible = true;
                sheet.spinCdCOMPort.Visible = true;
                sheet.labelCdCOMPort.Visible = true;
                sheet.CashNumber = s.CashNumber;
                ReadPreviousSettings();
            }
        }
    }
}
