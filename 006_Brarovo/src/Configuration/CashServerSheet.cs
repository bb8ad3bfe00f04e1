/*
 * Builds the settings sheet for a cash-server cash register and keeps it in step with the device
 * in both directions. The constructor fills private fields and editors from the device and its
 * CashServerDriver while suppressUIevents mutes the change handlers. After that, each handler
 * updates a field and passes the nested visitor to settings.Load, whose Load override copies the
 * sheet's state back onto the device and driver. Valid checks the emulating printer, stub
 * registers, cash-number uniqueness and the drawer control, and leaves the failure reason in
 * validInfo.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
    public class CashServerSheet : ValidatedControl
    {
        /// <summary>
        /// Bounds passed to ValidateInt for the cash number; the constructor gives the spin editor
        /// the same limits of 0 and 9999999.
        /// </summary>
        private const int MinCashNumber = 0;
        private const int MaxCashNumber = 9999999;

        /// <summary>
        /// True while UpdateUIFromInternalFields pushes device values into the editors, so the
        /// handlers that would otherwise write back to the device return at once.
        /// </summary>
        private bool suppressUIevents = false;
        private readonly CashRegister device;
        private readonly DeviceSettings settings;
        private int cashNumber = 1;
        private bool fullCheque;
        private bool printNDS;
        public IPrinterDevice printerDevice;

        /// <summary>
        /// The device argument must be a CashRegister whose Driver is a CashServerDriver, or the
        /// casts here and in UpdateUIFromInternalFields throw InvalidCastException.
        /// </summary>
        public CashServerSheet(AgentDevice device, DeviceSettings settings)
        {
            try
            {
                Dock = System.Windows.Forms.DockStyle.Fill;
                InitializeComponent();

                labelInfo.Text = string.Format(labelInfo.Text, "braratro");

                this.device = (CashRegister)device;
                this.settings = settings;
                // Created before the editors are filled and SetData is called, because any change
                // event raised after suppressUIevents is cleared reaches settings.Load(visitor).
                visitor = new CashServerSheetVisitor(this);

                spinCashNumber.Properties.MinValue = 0;
                spinCashNumber.Properties.MaxValue = MaxCashNumber;
                UpdateUIFromInternalFields();

                cashDrawerChoosingControl.CashDrawerChanged += cashDrawerChoosingControl_CashDrawerChanged;
                cashDrawerChoosingControl.SetData(this.device);

                completionPrinter.Properties.DataModel = new PrinterDeviceCompletionModel();
            }
            finally
            {
                // Clearing ignoreGuiChanges lets later spin-edit changes revalidate the number;
                // until this point the spin handler ignores changes made during designer setup and
                // initial filling.
                ignoreGuiChanges = false;
            }

            ValidateCashNumber();
        }

        /// <summary>
        /// Order matters: CashNumber and FullCheque are set from the device first, and
        /// spinCashNumber and checkFullCheque are then filled from those fields rather than from
        /// the device directly.
        /// </summary>
        private void UpdateUIFromInternalFields()
        {
            suppressUIevents = true;

            var driver = (CashServerDriver)Device.Driver;

            CashNumber = Device.Number;
            CashDrawers = Device.CashDrawers;
            FullCheque = Device.FullCheque;
            printNDS = Device.PrintNds;

            checkCashDrawer.Checked = Device.CheckCashDrawer;
            checkEmulateDayShift.Checked = driver.EmulateDayShift;
            checkEmulateFiscalCheques.Checked = driver.EmulateFiscalCheques;
            chkEmulateFiscalReports.Checked = driver.EmulateFiscalReports;
            completionPrinter.Enabled = driver.EmulateFiscalCheques || driver.EmulateFiscalReports;

            completionPrinter.EditValue = driver.PrinterDevice;
            PrinterDevice = driver.PrinterDevice;
            
            spinCashNumber.Value = cashNumber;
            checkFullCheque.Checked = fullCheque;

            checkNDS.Checked = printNDS;

            suppressUIevents = false;
        }

        public CashRegister Device
        {
            get { return device; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public bool FullCheque
        {
            get { return fullCheque; }
            set { fullCheque = value; }
        }

        public IPrinterDevice PrinterDevice
        {
            get { return printerDevice; }
            set { printerDevice = value; }
        }

        public List<CashDrawerHolder> CashDrawers
        {
            get { return cashDrawerChoosingControl.CashDrawerHolders; }
            set { cashDrawerChoosingControl.CashDrawerHolders = value; }
        }

        /// <summary>
        /// Writes the drawers back only when the drawer control reports valid input, but always
        /// re-runs validation so an invalid choice is still shown.
        /// </summary>
        private void cashDrawerChoosingControl_CashDrawerChanged()
        {
            if (suppressUIevents)
                return;

            if (cashDrawerChoosingControl.IsValid)
                settings.Load(visitor);
            Validate();
        }

        private void spinCashNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressUIevents)
                return;
            if (!ignoreGuiChanges)
                ValidateCashNumber();
        }

        private void completionPrinter_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressUIevents)
                return;
            // A printer change while both emulation boxes are cleared means the editor changed
            // while it should be disabled, and is raised as a BrarovoException.
            if (!checkEmulateFiscalCheques.Checked && !chkEmulateFiscalReports.Checked)
                throw new BrarovoException(Properties.Resources.CashServerSheetIncorrectPanelState);

            UpdatePrinterCompletion();
        }

        private void checkFullCheque_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressUIevents)
                return;
            fullCheque = checkFullCheque.Checked;
            settings.Load(visitor);
        }

        /// <summary>
        /// No suppressUIevents check here, because UpdatePrinterCompletion checks the flag on
        /// entry.
        /// </summary>
        private void checkEmulateFiscalCheques_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrinterCompletion();
        }

        ////////////////////////
        //     VALIDATION     //
        ////////////////////////

        private bool cashValid = true;
        private readonly bool ignoreGuiChanges = true;
        
        /// <summary>
        /// Each failing check sets validInfo to a formatted resource message and returns false; the
        /// virtual-printer checks run only when cash-drawer mapping is on, fiscal cheques are
        /// emulated and the chosen printer is itself a CashRegister.
        /// </summary>
        public override bool Valid
        {
            get
            {
                var device = Device;
                var emulateDevice = completionPrinter.EditValue as CashRegister;

                if (CafeSetup.INSTANCE.UseCashDrawersMapping)
                {
                    if (checkEmulateFiscalCheques.Checked && emulateDevice != null)
                    {
                        if (!DeviceHelper.CheckVirtualCashRegisterPrinter(emulateDevice))
                        {
                            this.validInfo = string.Format(Properties.Resources.IncorrectVirtualCashRegisterPrinter, emulateDevice.NameLocal, device.NameLocal);
                            return false;
                        }

                        if (!DeviceHelper.CheckDuplicateVirtualCashRegisterPrinter(device, emulateDevice))
                        {
                            this.validInfo = string.Format(Properties.Resources.IncorrectVirtualCashRegisterSelectedPrinterAsCashRegister,
                                emulateDevice.NameLocal, device.NameLocal);
                            return false;
                        }
                    }
                }

                // If DeviceHelper returns a stub register for this device, its name goes into the
                // message and the sheet is invalid.
                var subCashRegister = DeviceHelper.TryGetStubCashRegisterUsedLikePrinter(device);
                if (subCashRegister != null)
                {
                    validInfo = string.Format(Properties.Resources.SubCashRegisterUsedLikePrinter, subCashRegister.NameLocal);
                    return false;
                }

                var usedCashRegisterNumbersMap = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;
                int countUsesCashNumber = 0;
                foreach (var number in usedCashRegisterNumbersMap.Values)
                {
                    if (number == cashNumber)
                        ++countUsesCashNumber;
                }
                
                bool cashOk = true;
                if (countUsesCashNumber > 0)
                {
                    // A match is allowed only when it is this device's own entry. Example: with
                    // map {A:1, B:2} and A being edited, number 1 gives one match that is A's, so
                    // it passes; number 2 gives one match belonging to B, so it fails; with {A:1,
                    // B:1} the count of 2 fails even for A.
                    if (!usedCashRegisterNumbersMap.ContainsKey(device) || usedCashRegisterNumbersMap[device] != cashNumber || countUsesCashNumber > 1)
                    {
                        validInfo = Brarovo.Configuration.Properties.Resources.CashServerSheetCashNumberAlreadyUses;
                        cashOk = false;
                    }
                }

                // validInfo is cleared only when both the number and the drawers pass, so a
                // duplicate-number message set above is kept.
                if (cashOk)
                {
                    if (!cashDrawerChoosingControl.IsValid)
                        validInfo = cashDrawerChoosingControl.InvalidInfo;
                    else
                        validInfo = null;
                }

                return cashValid && cashDrawerChoosingControl.IsValid && cashOk && countUsesCashNumber <= 1;
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds the spin's decimal value; ValidateInt checks it against
        /// 0..9999999, sets cashNumber and cashValid through its out parameters, and is given a
        /// callback that writes settings back.
        /// </summary>
        private void ValidateCashNumber()
        {
            int number = Convert.ToInt32(spinCashNumber.Value);
            ValidateInt(number, out cashNumber, out cashValid, MinCashNumber, MaxCashNumber,
                        () =>
                            {
                                settings.Load(visitor);
                            });
        }

        /// <summary>
        /// Recomputes the printer editor's enabled state and the chosen printer from both emulation
        /// boxes; with neither box checked, PrinterDevice becomes null, so a later write-back
        /// stores null in the driver.
        /// </summary>
        private void UpdatePrinterCompletion()
        {
            if (suppressUIevents)
                return;

            bool visibility = checkEmulateFiscalCheques.Checked || chkEmulateFiscalReports.Checked;
            completionPrinter.Enabled = visibility;
            PrinterDevice = visibility ? (IPrinterDevice)completionPrinter.EditValue : null;

            // Writes back only when the whole sheet is valid, so an invalid printer choice does
            // not reach the driver here; Validate runs either way.
            if (Valid)
            {
                settings.Load(visitor);
            }
            Validate();
        }

        /// <summary>
        /// Copies the sheet's editable values onto the CashRegister and its CashServerDriver;
        /// checkboxes are read directly, while the number, drawers, full-cheque flag and printer
        /// come through the sheet's properties.
        /// </summary>
        private sealed class CashServerSheetVisitor : DeviceSettingsVisitor
        {
            private readonly CashServerSheet sheet;

            public CashServerSheetVisitor(CashServerSheet sheet)
            {
                this.sheet = sheet;
            }

            public override void Load(CashServerDriverSettings s)
            {
                CashRegister cr = sheet.Device;

                cr.Number = sheet.CashNumber;

                // The drawers are copied first because sheet.CashDrawers may be the same list
                // object as cr.CashDrawers, having been set from Device.CashDrawers; clearing
                // before copying would then empty both.
                var cds = new List<CashDrawerHolder>(sheet.CashDrawers);
                cr.CashDrawers.Clear();
                cr.CashDrawers.AddRange(cds);

                cr.FullCheque = sheet.FullCheque;
                cr.CheckCashDrawer = sheet.checkCashDrawer.Checked;
                cr.PrintNds = sheet.checkNDS.Checked;

                var driver = (CashServerDriver)sheet.Device.Driver;
                driver.PrinterDevice = sheet.PrinterDevice;
                driver.EmulateDayShift = sheet.checkEmulateDayShift.Checked;
                driver.EmulateFiscalCheques = sheet.checkEmulateFiscalCheques.Checked;
                driver.EmulateFiscalReports = sheet.chkEmulateFiscalReports.Checked;
            }
        }

        private void checkCashDrawer_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressUIevents)
                return;
            settings.Load(visitor);
        }

        private void checkEmulateDayShift_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressUIevents)
                return;
            settings.Load(visitor);
        }

        private void chkEmulateFiscalReports_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrinterCompletion();
        }

        private void checkNDS_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressUIevents) return;
            printNDS = checkNDS.Checked;
            settings.Load(visitor);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SpinEdit spinCashNumber;
        private DevExpress.XtraEditors.CheckEdit checkFullCheque;
        internal DevExpress.XtraEditors.CheckEdit checkCashDrawer;
        internal DevExpress.XtraEditors.CheckEdit checkEmulateDayShift;
        private BrarovoCompletion completionPrinter;
        internal DevExpress.XtraEditors.CheckEdit checkEmulateFiscalCheques;
        internal DevExpress.XtraEditors.CheckEdit chkEmulateFiscalReports;
        private CashDrawerChoosingControl cashDrawerChoosingControl;
        internal DevExpress.XtraEditors.CheckEdit checkNDS;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the editors sit in a table, their captions, fonts and sizes come from
        /// resources, and each editor's change event is wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashServerSheet));
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.spinCashNumber = new DevExpress.XtraEditors.SpinEdit();
            this.cashDrawerChoosingControl = new Brarovo.UI.Common.CashDrawerChoosingControl();
            this.checkEmulateDayShift = new DevExpress.XtraEditors.CheckEdit();
            this.checkEmulateFiscalCheques = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmulateFiscalReports = new DevExpress.XtraEditors.CheckEdit();
            this.labelPrinter = new DevExpress.XtraEditors.LabelControl();
            this.completionPrinter = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkFullCheque = new DevExpress.XtraEditors.CheckEdit();
            this.checkNDS = new DevExpress.XtraEditors.CheckEdit();
            this.checkCashDrawer = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmulateDayShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmulateFiscalCheques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmulateFiscalReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.tableLayoutPanel.SetColumnSpan(this.labelInfo, 2);
            this.labelInfo.Name = "labelInfo";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Name = "labelControl2";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.spinCashNumber, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.cashDrawerChoosingControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEmulateDayShift, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.checkEmulateFiscalCheques, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.chkEmulateFiscalReports, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelPrinter, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.completionPrinter, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.checkFullCheque, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.checkNDS, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.checkCashDrawer, 0, 11);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 13);
            this.tableLayoutPanel.Controls.Add(this.labelInfo, 0, 14);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // spinCashNumber
            // 
            resources.ApplyResources(this.spinCashNumber, "spinCashNumber");
            this.spinCashNumber.Name = "spinCashNumber";
            this.spinCashNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCashNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinCashNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.EditFormat.FormatString = "d0";
            this.spinCashNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.IsFloatValue = false;
            this.spinCashNumber.Properties.Mask.EditMask = resources.GetString("spinCashNumber.Properties.Mask.EditMask");
            this.spinCashNumber.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spinCashNumber.EditValueChanged += new System.EventHandler(this.spinCashNumber_EditValueChanged);
            // 
            // cashDrawerChoosingControl
            // 
            resources.ApplyResources(this.cashDrawerChoosingControl, "cashDrawerChoosingControl");
            this.cashDrawerChoosingControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cashDrawerChoosingControl.Appearance.BackColor")));
            this.cashDrawerChoosingControl.Appearance.Options.UseBackColor = true;
            this.cashDrawerChoosingControl.CashDrawerHolders = null;
            this.tableLayoutPanel.SetColumnSpan(this.cashDrawerChoosingControl, 2);
            this.cashDrawerChoosingControl.Name = "cashDrawerChoosingControl";
            // 
            // checkEmulateDayShift
            // 
            resources.ApplyResources(this.checkEmulateDayShift, "checkEmulateDayShift");
            this.checkEmulateDayShift.Name = "checkEmulateDayShift";
            this.checkEmulateDayShift.Properties.Caption = resources.GetString("checkEmulateDayShift.Properties.Caption");
            this.checkEmulateDayShift.CheckedChanged += new System.EventHandler(this.checkEmulateDayShift_CheckedChanged);
            // 
            // checkEmulateFiscalCheques
            // 
            resources.ApplyResources(this.checkEmulateFiscalCheques, "checkEmulateFiscalCheques");
            this.checkEmulateFiscalCheques.Name = "checkEmulateFiscalCheques";
            this.checkEmulateFiscalCheques.Properties.Caption = resources.GetString("checkEmulateFiscalCheques.Properties.Caption");
            this.checkEmulateFiscalCheques.CheckedChanged += new System.EventHandler(this.checkEmulateFiscalCheques_CheckedChanged);
            // 
            // chkEmulateFiscalReports
            // 
            resources.ApplyResources(this.chkEmulateFiscalReports, "chkEmulateFiscalReports");
            this.chkEmulateFiscalReports.Name = "chkEmulateFiscalReports";
            this.chkEmulateFiscalReports.Properties.Caption = resources.GetString("chkEmulateFiscalReports.Properties.Caption");
            this.chkEmulateFiscalReports.CheckedChanged += new System.EventHandler(this.chkEmulateFiscalReports_CheckedChanged);
            // 
            // labelPrinter
            // 
            resources.ApplyResources(this.labelPrinter, "labelPrinter");
            this.labelPrinter.Name = "labelPrinter";
            // 
            // completionPrinter
            // 
            resources.ApplyResources(this.completionPrinter, "completionPrinter");
            this.completionPrinter.EnterMoveNextControl = true;
            this.completionPrinter.Name = "completionPrinter";
            this.completionPrinter.Properties.AddIfNotExists = false;
            this.completionPrinter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.completionPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPrinter.Properties.Buttons"))))});
            this.completionPrinter.Properties.CurrentObject = null;
            this.completionPrinter.Properties.DataModel = null;
            this.completionPrinter.Properties.DropDownRows = 13;
            this.completionPrinter.Properties.ExactNameDeletedITemsShow = true;
            this.completionPrinter.Properties.FirstColumnWidth = 20;
            this.completionPrinter.Properties.HotTrackItems = false;
            this.completionPrinter.Properties.ImmediatePopup = true;
            this.completionPrinter.Properties.NullText = resources.GetString("completionPrinter.Properties.NullText");
            this.completionPrinter.Properties.ShowAddButton = false;
            this.completionPrinter.Properties.ShowEditButton = false;
            this.completionPrinter.Properties.ShowFooter = false;
            this.completionPrinter.Properties.ShowHeader = false;
            this.completionPrinter.Properties.ShowPopupShadow = false;
            this.completionPrinter.Properties.SortData = true;
            this.completionPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionPrinter.Properties.ValidateOnEnterKey = true;
            this.completionPrinter.EditValueChanged += new System.EventHandler(this.completionPrinter_EditValueChanged);
            // 
            // checkFullCheque
            // 
            resources.ApplyResources(this.checkFullCheque, "checkFullCheque");
            this.checkFullCheque.Name = "checkFullCheque";
            this.checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
            this.checkFullCheque.CheckedChanged += new System.EventHandler(this.checkFullCheque_CheckedChanged);
            // 
            // checkNDS
            // 
            resources.ApplyResources(this.checkNDS, "checkNDS");
            this.checkNDS.Name = "checkNDS";
            this.checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
            this.checkNDS.CheckedChanged += new System.EventHandler(this.checkNDS_CheckedChanged);
            // 
            // checkCashDrawer
            // 
            resources.ApplyResources(this.checkCashDrawer, "checkCashDrawer");
            this.tableLayoutPanel.SetColumnSpan(this.checkCashDrawer, 2);
            this.checkCashDrawer.Name = "checkCashDrawer";
            this.checkCashDrawer.Properties.Caption = resources.GetString("checkCashDrawer.Properties.Caption");
            this.checkCashDrawer.CheckedChanged += new System.EventHandler(this.checkCashDrawer_CheckedChanged);
            // 
            // CashServerSheet
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("CashServerSheet.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "CashServerSheet";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmulateDayShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmulateFiscalCheques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmulateFiscalReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
