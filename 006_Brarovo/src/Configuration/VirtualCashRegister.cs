/*
 * Edits one virtual cash register (a CashRegister whose Driver is a ChequePrinterStub) and writes
 * changes straight into that device and its driver as the user works. Every editor handler is
 * gated by ignoreGuiChanges, so that setting control values in the constructor does not trigger
 * them. The cash number and printer choice are each checked when they change, and the results are
 * kept in cashValid and isPrinterDeviceValid. Valid combines those flags with uniqueness and
 * printer-pairing rules. SharedProperties.INSTANCE must have loaded its number map beforehand, or
 * the duplicate check sees no other registers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
  public sealed partial class VirtualCashRegister : ValidatedControl
  {
    /// <summary>
    /// Last accepted cash number; ValidateCashNumber overwrites it, and LoadSettings copies it into
    /// device.Number.
    /// </summary>
    private int cashNumber;
    
    private readonly CashRegister device;

    private bool cashValid;
    private bool isPrinterDeviceValid;

    /// <summary>
    /// Starts true so the constructor can fill controls without their change handlers writing back
    /// to the device; the constructor's finally clears it.
    /// </summary>
    private readonly bool ignoreGuiChanges = true;

    public VirtualCashRegister(CashRegister device, PrinterDeviceCompletionModel model)
    {
      try
      {
        this.device = device;
        InitializeComponent();

        spinCashNumber.Text = device.Number.ToString();
        // Precondition: the device's driver must be a ChequePrinterStub, or this cast throws.
        var driver = (ChequePrinterStub)device.Driver;
        // With no printers in the model, emulation cannot work, so both emulation boxes are locked
        // off. Their CheckedChanged events return early because ignoreGuiChanges is still true.
        if (model.Data.Count == 0)
        {
            checkEmulateFiscalCheques.Enabled = false;
            checkEmulateFiscalCheques.Checked = false;
            checkEmulateFiscalCheques.ToolTip = Resources.VirtualCashRegisterPrintEmulationImpossible;

            chkEmulateFiscalReports.Enabled = false;
            chkEmulateFiscalReports.Checked = false;
            chkEmulateFiscalReports.ToolTip = Resources.VirtualCashRegisterPrintEmulationImpossible;
        }
        else
        {
            checkEmulateFiscalCheques.Checked = driver.EmulateFiscalCheques;
            chkEmulateFiscalReports.Checked = driver.EmulateFiscalReports;
        }
        cashNumber = device.Number;
        checkFullCheque.Checked = device.FullCheque;
        checkNDS.Checked = device.PrintNds;
        completionStubPrinter.Properties.DataModel = model;
        completionStubPrinter.EditValue = driver.PrinterDevice;
        checkEmulateDayShift.Checked = driver.EmulateDayShift;

        // Syncs the enabled state of the printer editor, full-cheque and NDS boxes with the loaded
        // ticks.
        EnableOrDisableStubPrinter();
      }
      finally
      {
        // Cleared in finally so the handlers run later even if setup throws.
        ignoreGuiChanges = false;
      }

      // Runs after the flag is cleared, so both validity flags hold real results before Valid is
      // first read.
      ValidateCashNumber();
      ValidatePrinterDevice();
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, leaving its message in validInfo.
    /// A printer is required only while some emulation is ticked.
    /// </summary>
    public override bool Valid
    {
      get
      {
        var thisCashRegister = device;

        var usedCashRegisterNumbersMap = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;

        if (!cashValid)
        {
          validInfo = Resources.FRSheetCashNumberInvalid;
          return false;
        }

        if (checkEmulateFiscalCheques.Checked || chkEmulateFiscalReports.Checked)
        {
          if (!isPrinterDeviceValid)
          {
            validInfo = Resources.VirtualCashRegisterPrinterNotSelected;
            return false;
          }
        }

        // Another register may hold this number only if it is this device's own stored number.
        // Example: with the map {A:1, B:2}, editing A with number 2 fails because map[A] is 1,
        // while keeping 1 passes.
        if (usedCashRegisterNumbersMap.ContainsValue(cashNumber))
        {
          if (!usedCashRegisterNumbersMap.ContainsKey(thisCashRegister) || usedCashRegisterNumbersMap[thisCashRegister] != cashNumber)
          {
            validInfo = Resources.CashServerSheetCashNumberAlreadyUses;
            return false;
          }
        }

        var selectedVirtualPrinter = completionStubPrinter.EditValue as CashRegister;

        if (CafeSetup.INSTANCE.UseCashDrawersMapping &&
            checkEmulateFiscalCheques.Checked &&
            selectedVirtualPrinter != null)
        {
          if (!DeviceHelper.CheckVirtualCashRegisterPrinter(selectedVirtualPrinter))
          {
            validInfo = string.Format(Resources.IncorrectVirtualCashRegisterPrinter, selectedVirtualPrinter.NameLocal, thisCashRegister.NameLocal);
            return false;
          }

          if (!DeviceHelper.CheckDuplicateVirtualCashRegisterPrinter(thisCashRegister, selectedVirtualPrinter))
          {
            validInfo = string.Format(Resources.IncorrectVirtualCashRegisterSelectedPrinterAsCashRegister, selectedVirtualPrinter.NameLocal, thisCashRegister.NameLocal);
            return false;
          }
        }

        // A virtual register may not name itself as its own printer; the Ids are compared.
        if (selectedVirtualPrinter != null && selectedVirtualPrinter.Id == thisCashRegister.Id)
        {
          validInfo = string.Format(Resources.IncorrectVirtualCashRegisterSelectedPrinterAsVirtualCashRegister, thisCashRegister.NameLocal, selectedVirtualPrinter.NameLocal);
          return false;
        }

        //Проверка - неверный выбор виртуального кассового аппарата, который соответствует незаведённому самостоятельному кассовому аппарату
        var erroneousSelectedVirtualPrinter = DeviceHelper.TryGetStubCashRegisterUsedLikePrinter(thisCashRegister);
        if (erroneousSelectedVirtualPrinter != null)
        {
          validInfo = string.Format(Resources.SubCashRegisterUsedLikePrinter, erroneousSelectedVirtualPrinter.NameLocal);
          return false;
        }

        validInfo = null;
        return true;
      }
    }

    private void ValidatePrinterDevice()
    {
        var pd = completionStubPrinter.EditValue as IPrinterDevice;
        var text = pd != null ? pd.ToString() : String.Empty;

        string correctedText;
        ValidateText(text, out correctedText, out isPrinterDeviceValid, (checkEmulateFiscalCheques.Checked || chkEmulateFiscalReports.Checked) ? 1 : 0, () => LoadSettings(), null);
    }

    private void ValidateCashNumber()
    {
      int rawCashNumber = Convert.ToInt32(spinCashNumber.Value);

      // The range 0..9999999 matches the spin editor's MaxValue.
      ValidateInt(rawCashNumber, out cashNumber, out cashValid, 0, 9999999, () => LoadSettings());
    }

    private void LoadSettings()
    {
      // Copies every flag into the driver, but the printer is set only while some emulation is
      // ticked, so a hidden editor value is not written.
      device.Number = cashNumber;

      var driver = (ChequePrinterStub)device.Driver;
      if (checkEmulateFiscalCheques.Checked || chkEmulateFiscalReports.Checked)
      {
        driver.PrinterDevice = (IPrinterDevice)completionStubPrinter.EditValue;
      }

      driver.EmulateDayShift = checkEmulateDayShift.Checked;
      driver.EmulateFiscalCheques = checkEmulateFiscalCheques.Checked;
      driver.EmulateFiscalReports = chkEmulateFiscalReports.Checked;
    }

    /// <summary>
    /// Включить или отключить выбор эмулируемого чекопечатающего устройства (стабового).
    /// </summary>
    private void EnableOrDisableStubPrinter()
    {
      bool chequeEmulationSelected = checkEmulateFiscalCheques.Checked || chkEmulateFiscalReports.Checked;

      labelPrinter.Enabled = chequeEmulationSelected;
      // Full cheque and NDS depend on fiscal cheque emulation alone, but the printer editor is
      // needed by either kind of emulation.
      checkFullCheque.Enabled = checkEmulateFiscalCheques.Checked;
      checkNDS.Enabled = checkEmulateFiscalCheques.Checked;
      completionStubPrinter.Enabled = chequeEmulationSelected;
    }

    private void UpdatePrinterCompletion()
    {
      if (ignoreGuiChanges) return;

      var wasCompletionEnabled = completionStubPrinter.Enabled;

      // перетасовываем видим/невидим для комплишена
      EnableOrDisableStubPrinter();

      var isCompletionEnabled = completionStubPrinter.Enabled;

      // если комплишен не сменил состояние - отмечаем изменения галки
      if (wasCompletionEnabled == isCompletionEnabled)
      {
        LoadSettings();
      }
      // иначе - если отметили галку - отобразить комплишен, если сняли галку - сбросить значения и чисто записать в драйвер
      else
      {
        if (isCompletionEnabled)
        {
          completionStubPrinter.Focus();
          completionStubPrinter.ShowPopup();
        }
        else
        {
          var driver = (ChequePrinterStub)device.Driver;
          driver.PrinterDevice = null;
          // Unchecking fires the two box handlers, which also clear the device fields; the direct
          // assignments below set the same values.
          checkFullCheque.Checked = false;
          checkNDS.Checked = false;
          device.FullCheque = false;
          device.PrintNds = false;
          ValidatePrinterDevice();
        }
      }
    }

    #region Event handlers

    private void completionStubPrinter_EditValueChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges) ValidatePrinterDevice();
    }

    private void spinCashNumber_EditValueChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges) ValidateCashNumber();
    }

    private void checkEmulateFiscalCheques_CheckedChanged(object sender, EventArgs e)
    {
      // As with the reports box, the editor state and driver flags follow the tick at once.
      UpdatePrinterCompletion();
    }

    private void chkEmulateFiscalReports_CheckedChanged(object sender, EventArgs e)
    {
        UpdatePrinterCompletion();
    }

    private void checkFullCheque_CheckedChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges) device.FullCheque = checkFullCheque.Checked;
    }

    private void completionStubPrinter_Leave(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges) ValidatePrinterDevice();
    }

    private void checkEmulateDayShift_CheckedChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges)
      {
        LoadSettings();
      }
    }

    private void checkNDS_CheckedChanged(object sender, EventArgs e)
    {
      if (!ignoreGuiChanges)
      {
        device.PrintNds = checkNDS.Checked;
      }
    }
    #endregion
  }
}
