/*
 * Lets the user export the menu, sales for a date period, or both into a folder for the warehouse
 * system, with a department code that is either shared by all cash registers or set per register
 * in a grid. The constructor restores earlier choices from shared settings and builds one grid row
 * per cash register found on non-deleted groups and their points of sale, reusing saved
 * per-register values where present. On Start the fields are checked, every choice is written back
 * to settings, and DoWork runs the export through a LongTaskDialog with a cancel callback. The two
 * mode checkboxes, shared and individual, are kept mutually exclusive by the click and edit
 * handlers. The per-register grid is stored as a byte array only while individual mode is on.
 */
namespace TelteBex
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;

  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;

  using log4net;

  using Brarovo.Common;
  using Brarovo.Common.Extensions;
  using Brarovo.Data;
  using Brarovo.Framework.Common;
  using Brarovo.Framework.Data;
  using Brarovo.StoreHouseInterface;
  using Brarovo.UI.Common.Controls.BrarovoGrid;
  using Brarovo.Framework.UI.Common;
  using Brarovo.UI.Common;
  using Brarovo.UI.Common.Controls;
  using Brarovo.UI.Common.Helpers;

  using Settings = Brarovo.Common.SharedConfig;

  using Properties;

  using FormBorderStyle = System.Windows.Forms.FormBorderStyle;
  using MessageBox = System.Windows.Forms.MessageBox;

  /// <summary> Диалоговое окно экспорта в складскую систему. </summary>
  public class ExportToStoreHouseDialog : XtraForm
  {
    /// <summary>
    /// Receives warnings from reading saved grid settings, from the folder check and from a failed
    /// export.
    /// </summary>
    private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(ExportToStoreHouseDialog));

    /// <summary> Путь для экспорта. </summary>
    private string storeHouseExportPath;
    /// <summary> Подразделение для экспорта. </summary>
    private string storeHouseExportDepartment;

    /// <summary> Контейнер компонентов формы. </summary>
    private System.ComponentModel.IContainer components;

    /// <summary> Настройки кассовых аппаратов. </summary>
    private readonly List<ExportToStoreHouseConfigurationItem> cashRegisterSettings =
      new List<ExportToStoreHouseConfigurationItem>();

    /// <summary> Инициализация экземпляра класса. </summary>
    public ExportToStoreHouseDialog()
    {
      // Must run first, since every following line reads or writes controls created here.
      InitializeComponent();

      // Enter starts the export; Escape hits buttonCancel, whose DialogResult of Cancel closes the
      // dialog without exporting.
      AcceptButton = buttonStart;
      CancelButton = buttonCancel;

      periodControl.SetPeriod(DatePeriod.CUSTOM);
      // Yesterday's date at midnight, so the period ends on the last complete day.
      var yesterday = DateTime.Now.Date.AddDays(-1);
      periodControl.DateTo = yesterday;

      checkMenu.Checked = Settings.StoreHouseExportMenu;
      // Kept in step with CheckedChanged: the modifier option only applies when the menu is
      // exported.
      checkTreatModifierAsDish.Enabled = checkMenu.Checked;
      checkTreatModifierAsDish.Checked = Settings.StoreHouseExportTreatModifierAsDish;
      checkSales.Checked = Settings.StoreHouseExportSales;

      //Настройки экспорта по датам
      if (Settings.StoreHouseExportLastUploadingDate.HasValue)
      {
        // Start the period on the day after the last upload, but never after yesterday's date, so From
        // does not pass To. For example, a last upload on the 10th gives the 11th; a last upload
        // of yesterday or later is clamped to yesterday.
        var afterUploadingDay = Settings.StoreHouseExportLastUploadingDate.Value.AddDays(1);
        if (afterUploadingDay > yesterday)
        {
          afterUploadingDay = yesterday;
        }
        periodControl.DateFrom = afterUploadingDay;
      }
      else
      {
        // default first day of session
        periodControl.DateFrom = CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault().Date;
      }

      // Assigning EditValue here can raise OnEditValueChangedDepartment, but the grid list is
      // still empty and the mode checkboxes are overwritten just below, so their saved state wins.
      brarovoTextDepartment.EditValue = Settings.StoreHouseExportDepartment;
      textEditFolderPath.EditValue = Settings.StoreHouseExportPath;

      checkOneSettings.Checked = Settings.CashRegisterOneSettings;
      checkIndependentSettings.Checked = ! Settings.CashRegisterOneSettings;
      // Runs after the mode checkboxes are set because DeserializeSettings reads
      // checkIndependentSettings.Checked; in shared mode the saved bytes are ignored and every
      // register gets default values.
      DeserializeSettings(Settings.StoreHouseExportCashRegisterSettings);
      // The grid is bound to this same list instance, so handlers and DoWork see edits made in the
      // grid and vice versa.
      gridSettings.DataSource = cashRegisterSettings;
    }

    /// <summary> Начать экспорт. </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void buttonStart_Click(object sender, EventArgs e)
    {
      storeHouseExportPath = (string)textEditFolderPath.EditValue;
      // A null path stays null, and a path of spaces becomes empty, which CheckValues rejects.
      storeHouseExportPath = storeHouseExportPath?.Trim();

      storeHouseExportDepartment = (string)brarovoTextDepartment.EditValue;

      // CheckValues may create the folder as a side effect, even if the export is later canceled.
      if (!CheckValues())
      {
        return;
      }

      // Settings are saved before the export runs, so they persist even when the export fails or
      // is canceled.
      Settings.StoreHouseExportMenu = checkMenu.Checked;
      Settings.StoreHouseExportTreatModifierAsDish = checkTreatModifierAsDish.Checked;
      Settings.StoreHouseExportSales = checkSales.Checked;
      Settings.StoreHouseExportPath = storeHouseExportPath;
      Settings.StoreHouseExportDepartment = storeHouseExportDepartment;
      Settings.CashRegisterOneSettings = checkOneSettings.Checked;
      // In shared mode SerializeSettings returns null, which replaces any earlier per-register
      // data.
      Settings.StoreHouseExportCashRegisterSettings = SerializeSettings();
      Settings.Save();

      var longTaskDialog = new LongTaskDialog
        {
          Caption = Resources.ExportToStoreHouseDialog_buttonStart_ClickImplementationDischarge, 
          MessageText = Resources.ExportToStoreHouseDialog_buttonStart_ClickUnloadingStoreHouse
        };
      // DoWork expects a BackgroundWorker as sender and throws otherwise; its errors and
      // cancellation are reported through DoWorkEventArgs.Cancel.
      longTaskDialog.DoWork += this.DoWork;
      if (longTaskDialog.ShowDialog() == DialogResult.OK)
      {
        // The constructor starts the next period the day after this date, so an export through the
        // 14th opens next time from the 15th, clamped to yesterday.
        Settings.StoreHouseExportLastUploadingDate = periodControl.DateTo;
        Settings.Save();

        ServiceClientFactory.EventsService.CreateExportedToStoreHouseEvent(storeHouseExportPath).CallSync();
        GuiUtil.ShowMessageBox(this, 
          Resources.ExportToStoreHouseDialog_buttonStart_ClickLoadingOk,
          Resources.ExportToStoreHouseDialog_buttonStart_ClickInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        // Setting DialogResult on a modal form closes it.
        DialogResult = DialogResult.OK;
      }
    }

    /// <summary> Выбрать папку. </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void buttonBrowse_Click(object sender, EventArgs e)
    {
      // The browser opens at the current text, and a chosen folder is saved at once, independently
      // of Start.
      folderBrowserDialog.SelectedPath = (string)textEditFolderPath.EditValue;
      if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        textEditFolderPath.EditValue = folderBrowserDialog.SelectedPath;
        Settings.StoreHouseExportPath = folderBrowserDialog.SelectedPath;
        Settings.Save();
      }
    }

    /// <summary>
    /// Событие изменения значения для ячейки подразделения в таблице с настройками экспорта по кассам.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void gridDepartmentTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
      var departmentValue = e.NewValue;
      // CheckDepartment works on a local copy, so its substitution of "0" for empty input is
      // discarded and the typed value passes through unchanged; "5" or an empty box is accepted,
      // while "100" or "ab" cancels the change.
      e.Cancel = !CheckDepartment(ref departmentValue);
    }

    /// <summary>
    /// Событие изменения значения для ячейки подразделения в форме экспорта по кассам.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void brarovoTextDepertment_EditValueChanging(object sender, ChangingEventArgs e)
    {
      var departmentValue = e.NewValue;
      // Same range check as the grid cell, applied to the shared department box.
      e.Cancel = !CheckDepartment(ref departmentValue);
    }

    /// <summary>
    /// Событие изменения значения ячейки в таблице настроек экспорта по кассам.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Any edit in the grid switches the dialog to individual mode.
      checkOneSettings.Checked = false;
      checkIndependentSettings.Checked = true;
    }

    /// <summary>
    /// Событие изменения значения ячейки поля ввода подразделения для экспорта по кассам.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void OnEditValueChangedDepartment(object sender, EventArgs e)
    {
      // Typing a shared department switches to shared mode and overwrites the department of every
      // row with it; RefreshData makes the grid show the new values.
      checkOneSettings.Checked = true;
      checkIndependentSettings.Checked = false;
      foreach (var item in cashRegisterSettings)
      {
        item.Department = (string)brarovoTextDepartment.EditValue;
      }

      gridMapView.RefreshData();
    }

    /// <summary>
    /// Событие переключения в состояние общих настроек экспорта.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void OnClickOneSettings(object sender, EventArgs e)
    {
      // The two checkboxes use separate RadioGroupIndex values (1 and 2), so they don't exclude
      // each other on their own; each click handler clears the other one.
      checkIndependentSettings.Checked = false;
    }

    /// <summary>
    /// Событие переключения в состояние индивидуальных настроек экспорта.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void OnClickIndependentSettings(object sender, EventArgs e)
    {
      checkOneSettings.Checked = false;
    }

    /// <summary>
    /// Событие переключения порадка кассы.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void gridSessionsCheckEdit_CheckedChanged(object sender, EventArgs e)
    {
      // Ticking or clearing a register row also counts as a per-register change and selects
      // individual mode.
      checkOneSettings.Checked = false;
      checkIndependentSettings.Checked = true;
    }

    /// <summary>
    /// Сериализация настроек экспорта по порядкам.
    /// </summary>
    /// <returns></returns>
    private byte[] SerializeSettings()
    {
      // Stays null in shared mode, so no per-register data is stored then.
      byte[] buffer = null;
      if (checkIndependentSettings.Checked)
      {
        using (var stream = new MemoryStream())
        using (var writer = new BinaryWriter(stream))
        {
          // Layout is an Int32 count, then per row a bool Checked, the register number, a bool
          // presence flag and, only if present, the length-prefixed department string;
          // DeserializeSettings must read the fields in exactly this order.
          writer.Write(cashRegisterSettings.Count);
          foreach (var item in cashRegisterSettings)
          {
            writer.Write(item.Checked);
            writer.Write(item.CashRegister);
            writer.Write(item.Department != null);
            if (item.Department != null)
            {
              writer.Write(item.Department);
            }
          }
          // Flush pushes anything the writer still buffers into the stream before ToArray copies
          // it.
          writer.Flush();

          buffer = stream.ToArray();
        }
      }
      
      return buffer;
    }

    /// <summary>
    /// Десериализация настроек экспорта по порядкам.
    /// </summary>
    /// <param name="data">Данные настроек.</param>
    private void DeserializeSettings(byte[] data)
    {
      // Cleared in place rather than replaced, because the grid is bound to this list instance.
      cashRegisterSettings.Clear();
      var settings = new Dictionary<int, ExportToStoreHouseConfigurationItem>();
      // Saved bytes are read only in individual mode and only when present; otherwise every
      // register starts from defaults.
      if (checkIndependentSettings.Checked && data != null)
      {
        try
        {
          using (var stream = new MemoryStream(data))
          using (var reader = new BinaryReader(stream))
          {
            var count = reader.ReadInt32();
            for (var i = 0; i < count; i++)
            {
              var isChecked = reader.ReadBoolean();
              var cashRegister = reader.ReadInt32();
              var department = reader.ReadBoolean() ? reader.ReadString() : null;
              // If a register number appears twice in the data, the later entry wins.
              settings[cashRegister] = new ExportToStoreHouseConfigurationItem(isChecked, cashRegister, department);
            }
          }
        }
        catch (Exception e)
        {
          LOG.Warn("Error reading cash register export settings", e);
          // Truncated or corrupt data drops everything already read, so no register keeps a
          // half-restored value and all fall back to defaults.
          settings.Clear();
        }
      }

      // A register reached through several groups or points of sale yields one row, since
      // AddCashRegister skips keys already present.
      var cashRegisters = new Dictionary<CashRegister, ExportToStoreHouseConfigurationItem>();

      var groups = EntityManager.INSTANCE.GetAllNotDeleted<Group>();
      foreach (var group in groups)
      {
        AddCashRegister(cashRegisters, settings, group.CashRegister);

        if (group.PointsOfSale != null)
        {
          foreach (var pos in group.NotDeletedPointsOfSales)
          {
            // Registers of a group's points of sale are added after the group's own register.
            AddCashRegister(cashRegisters, settings, pos.CashRegister);
          }
        }
      }

      cashRegisterSettings.AddRange(cashRegisters.Values);
    }

    /// <summary>
    /// Добавление в список касс необходимого количества вхождений.
    /// </summary>
    /// <param name="cashRegisters">Список касс.</param>
    /// <param name="settings">Настройки касс.</param>
    /// <param name="cashRegister">Касса для добавления в список списков.</param>
    private static void AddCashRegister(
      IDictionary<CashRegister, ExportToStoreHouseConfigurationItem> cashRegisters,
      IDictionary<int, ExportToStoreHouseConfigurationItem> settings, CashRegister cashRegister)
    {
      // Groups or points of sale without a register add no row.
      if (cashRegister == null)
      {
        return;
      }

      if (cashRegisters.ContainsKey(cashRegister))
      {
        return;
      }

      ExportToStoreHouseConfigurationItem item;
      // A saved row is reused by register number; otherwise the new row is checked and takes the
      // shared department from settings, so register 3 with no saved entry becomes (true, 3,
      // StoreHouseExportDepartment).
      if (settings.ContainsKey(cashRegister.Number))
      {
        item = settings[cashRegister.Number];
      }
      else
      {
        item = new ExportToStoreHouseConfigurationItem(true, cashRegister.Number, Settings.StoreHouseExportDepartment);
      }

      cashRegisters.Add(cashRegister, item);
    }

    /// <summary> Проверка значений полей формы. </summary>
    private bool CheckValues()
    {
      // The period is checked only for sales; a menu-only export ignores it.
      if (checkSales.Checked)
      {
        // Only dates are compared, so a period whose From and To fall on the same day passes.
        if (periodControl.DateTo.Date < periodControl.DateFrom.Date)
        {
          GuiUtil.ShowMessageBox(this, Resources.ExportToStoreHouseDialog_CheckValueDataAfter,
            Resources.ExportToStoreHouseDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
      }

      if (string.IsNullOrEmpty(storeHouseExportPath))
      {
        GuiUtil.ShowMessageBox(this, Resources.ExportToStoreHouseDialog_CheckValuesChoiceDictionary,
          Resources.ExportToStoreHouseDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        textEditFolderPath.Focus();
        return false;
      }

      try
      {
        // An invalid path makes DirectoryInfo or Create throw, which the catch below turns into an
        // error message.
        var folder = new DirectoryInfo(storeHouseExportPath);
        if (!folder.Exists)
        {
          if (GuiUtil.ShowYesNoMessageBox(this,
            string.Format(Resources.ExportToStoreHouseDialog_CheckValuesDirectoryNotExist, storeHouseExportPath),
            Resources.ExportToStoreHouseDialog_CheckValuesWarning) == DialogResult.Yes)
          {
            // DirectoryInfo.Create also creates any missing parent folders.
            folder.Create();
          }
          else
          {
            textEditFolderPath.Focus();
            return false;
          }
        }
      }
      catch (Exception e)
      {
        LOG.Warn("Error choosing directory", e);
        GuiUtil.ShowMessageBox(this, Resources.ExportToStoreHouseDialog_CheckValuesDirectoryNameError,
          Resources.ExportToStoreHouseDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        textEditFolderPath.Focus();
        return false;
      }

      return true;
    }

    /// <summary>
    /// Выполнение экспорта.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      // Created before the try so the finally block can call EndExport even when the worker check
      // throws.
      var shExport = new MappingSHExport();
      try
      {
        var worker = sender as System.ComponentModel.BackgroundWorker;
        if (worker == null)
        {
          throw new BrarovoException("BackgroundWorker is null.");
        }
        // Polled between steps and handed to each export call so a cancel request can stop work
        // midway.
        Func<bool> isCanceled = () => worker.CancellationPending;
        var export = new ExportToStoreHouse(shExport);
        // Initialization and the pre-export test run once, whichever of the two exports is
        // selected.
        if (checkMenu.Checked || checkSales.Checked)
        {
          shExport.InitExport(ShExportWarningsMode.LightSilent);
          shExport.TestBeforeExport(isCanceled, checkTreatModifierAsDish.Checked, checkMenu.Checked,
            MappingConst.R_KEEPER_TRANSFER_TYPE.Name,
            MappingSettings.Instance.AutoAssigneExternalId, MappingSettings.Instance.EnableDublicateKeysImport,
            false, false);
        }

        if (checkMenu.Checked)
        {
          export.ExportMenu(storeHouseExportPath, storeHouseExportDepartment, checkTreatModifierAsDish.Checked, isCanceled);
        }

        // A cancel during the menu export returns before sales start; the finally block still ends
        // the export.
        if (isCanceled())
        {
          e.Cancel = true;
          return;
        }

        if (checkSales.Checked)
        {
          // Stays null in shared mode; in individual mode it maps each checked register number to
          // its department, which may be null, and unchecked registers are left out.
          Dictionary<int, string> departments = null;
          if (checkIndependentSettings.Checked)
          {
            departments = cashRegisterSettings
              .Where(item => item.Checked)
              .ToDictionary(item => item.CashRegister, item => item.Department);
          }
          export.ExportSales(storeHouseExportPath, periodControl.DateFrom, periodControl.DateTo,
              storeHouseExportDepartment, departments, checkTreatModifierAsDish.Checked, true, isCanceled);
        }
        if (isCanceled())
        {
          e.Cancel = true;
        }
      }
      catch (Exception exception)
      {
        LOG.Warn("Error exporting to store house", exception);
        // DoWork runs on the worker thread, so the error box is shown through Invoke on the
        // dialog's thread; the text is the resource message followed by the exception message.
        Invoke(new GuiUtil.Runnable(() => GuiUtil.ShowMessageBox(this, 
          Resources.ExportToStoreHouseDialog_DoWorkErrorUnloading+ exception.Message,
          Resources.ExportToStoreHouseDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error)));
        // Marking the work canceled keeps the success branch in buttonStart_Click from recording a
        // last upload date when the dialog result is not OK.
        e.Cancel = true;
      }
      finally
      {
        // Runs on success, cancellation and error alike.
        shExport.EndExport();
      }    
    }

    /// <summary> Изменение состояния кнопок. </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы.</param>
    private void CheckedChanged(object sender, EventArgs e)
    {
      // Start is enabled only when at least one export kind is chosen; the panel with period,
      // department and grid is usable only for sales.
      buttonStart.Enabled = checkSales.Checked || checkMenu.Checked;
      panelControl.Enabled = checkSales.Checked;
      checkTreatModifierAsDish.Enabled = checkMenu.Checked;
    }

    /// <summary>
    /// Проверка администратора на ввод правильного значения.
    /// </summary>
    /// <param name="depart">Подразделение.</param>
    /// <returns>Результат проверки.</returns>
    private static bool CheckDepartment(ref object depart)
    {
      var correctDepart = true;
      try
      {
        // A null or empty value counts as 0 and is accepted; a value that is not a string fails
        // the cast and is rejected by the catch.
        if (string.IsNullOrEmpty((string)depart))
        {
          depart = "0";
        }
        var department = int.Parse((string)depart);
        // Accepts 0 to 99: "7" passes, "100" and "-1" fail, and "x" throws in int.Parse and is
        // rejected by the catch.
        if (department < 0 || department > 99)
        {
          correctDepart = false;
        }
      }
      catch
      {
        correctDepart = false;
      }
      return correctDepart;
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base class disposes the form and its child controls.
      base.Dispose(disposing);
    }
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportToStoreHouseDialog));
      this.buttonStart = new DevExpress.XtraEditors.SimpleButton();
      this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.buttonBrowse = new DevExpress.XtraEditors.SimpleButton();
      this.labelChooseFolder = new DevExpress.XtraEditors.LabelControl();
      this.checkMenu = new DevExpress.XtraEditors.CheckEdit();
      this.checkSales = new DevExpress.XtraEditors.CheckEdit();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.textEditFolderPath = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
      this.brarovoTextDepartment = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
      this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
      this.periodControl = new Brarovo.UI.Common.PeriodControl();
      this.panelControl = new DevExpress.XtraEditors.PanelControl();
      this.gridSettings = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.gridMapView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
      this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridSessionsCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.gridColumnDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridDepartmentTextEdit = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
      this.checkIndependentSettings = new DevExpress.XtraEditors.CheckEdit();
      this.checkOneSettings = new DevExpress.XtraEditors.CheckEdit();
      this.checkTreatModifierAsDish = new DevExpress.XtraEditors.CheckEdit();
      var gridColumnCash = new DevExpress.XtraGrid.Columns.GridColumn();

      ((System.ComponentModel.ISupportInitialize)(this.checkMenu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkSales.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoTextDepartment.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
      this.panelControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridMapView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridSessionsCheckEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridDepartmentTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkIndependentSettings.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkOneSettings.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTreatModifierAsDish.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gridColumnCash
      // 
      gridColumnCash.AppearanceCell.Options.UseTextOptions = true;
      gridColumnCash.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(gridColumnCash, "gridColumnCashRegister");
      gridColumnCash.FieldName = "CashRegister";
      gridColumnCash.MinWidth = 40;
      gridColumnCash.Name = "gridColumnCashRegister";
      gridColumnCash.OptionsColumn.AllowEdit = false;
      gridColumnCash.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      gridColumnCash.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      gridColumnCash.OptionsColumn.AllowMove = false;
      gridColumnCash.OptionsColumn.AllowSize = false;
      gridColumnCash.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      gridColumnCash.OptionsColumn.FixedWidth = true;
      gridColumnCash.OptionsFilter.AllowAutoFilter = false;
      gridColumnCash.OptionsFilter.AllowFilter = false;
      gridColumnCash.OptionsFilter.ImmediateUpdateAutoFilter = false;
      // 
      // buttonStart
      // 
      resources.ApplyResources(this.buttonStart, "buttonStart");
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Name = "buttonCancel";
      // 
      // buttonBrowse
      // 
      resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
      this.buttonBrowse.Name = "buttonBrowse";
      this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
      // 
      // labelChooseFolder
      // 
      resources.ApplyResources(this.labelChooseFolder, "labelChooseFolder");
      this.labelChooseFolder.Name = "labelChooseFolder";
      // 
      // checkMenu
      // 
      resources.ApplyResources(this.checkMenu, "checkMenu");
      this.checkMenu.Name = "checkMenu";
      this.checkMenu.Properties.Caption = resources.GetString("checkMenu.Properties.Caption");
      this.checkMenu.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // checkSales
      // 
      resources.ApplyResources(this.checkSales, "checkSales");
      this.checkSales.Name = "checkSales";
      this.checkSales.Properties.Caption = resources.GetString("checkSales.Properties.Caption");
      this.checkSales.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // textEditFolderPath
      // 
      resources.ApplyResources(this.textEditFolderPath, "textEditFolderPath");
      this.textEditFolderPath.DisableValidationOnLostFocus = false;
      this.textEditFolderPath.Name = "textEditFolderPath";
      this.textEditFolderPath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.textEditFolderPath.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFolderPath.Properties.Appearance.BackColor")));
      this.textEditFolderPath.Properties.Appearance.Options.UseBackColor = true;
      // 
      // brarovoTextDepartment
      // 
      this.brarovoTextDepartment.DisableValidationOnLostFocus = false;
      resources.ApplyResources(this.brarovoTextDepartment, "brarovoTextDepartment");
      this.brarovoTextDepartment.Name = "brarovoTextDepartment";
      this.brarovoTextDepartment.Properties.AllowNegativNumber = false;
      this.brarovoTextDepartment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.brarovoTextDepartment.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextDepartment.Properties.Appearance.BackColor")));
      this.brarovoTextDepartment.Properties.Appearance.Options.UseBackColor = true;
      this.brarovoTextDepartment.Properties.Appearance.Options.UseTextOptions = true;
      this.brarovoTextDepartment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.brarovoTextDepartment.Properties.MaxDecimalValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.brarovoTextDepartment.Properties.MaxLength = 2;
      this.brarovoTextDepartment.Properties.MinDecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.brarovoTextDepartment.EditValueChanged += new System.EventHandler(this.OnEditValueChangedDepartment);
      this.brarovoTextDepartment.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.brarovoTextDepertment_EditValueChanging);
      // 
      // labelDepartment
      // 
      resources.ApplyResources(this.labelDepartment, "labelDepartment");
      this.labelDepartment.Name = "labelDepartment";
      // 
      // periodControl
      // 
      this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
      this.periodControl.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this.periodControl, "periodControl");
      this.periodControl.CurrentPeriodOnly = false;
      this.periodControl.CustomPeriodsVisible = true;
      this.periodControl.DateFrom = new System.DateTime(((long)(0)));
      this.periodControl.DateFromEnabled = true;
      this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
      this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
      this.periodControl.DateToEnabled = true;
      this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
      this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.periodControl.Name = "periodControl";
      this.periodControl.PeriodLabelVisible = true;
      this.periodControl.ShowCurrentPeriod = false;
      this.periodControl.ShowTime = false;
      this.periodControl.VerticalLayout = false;
      // 
      // panelControl
      // 
      resources.ApplyResources(this.panelControl, "panelControl");
      this.panelControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl.Appearance.BackColor")));
      this.panelControl.Appearance.Options.UseBackColor = true;
      this.panelControl.Controls.Add(this.gridSettings);
      this.panelControl.Controls.Add(this.checkIndependentSettings);
      this.panelControl.Controls.Add(this.checkOneSettings);
      this.panelControl.Controls.Add(this.periodControl);
      this.panelControl.Controls.Add(this.brarovoTextDepartment);
      this.panelControl.Controls.Add(this.labelDepartment);
      this.panelControl.Name = "panelControl";
      // 
      // gridSettings
      // 
      resources.ApplyResources(this.gridSettings, "gridSettings");
      this.gridSettings.ColumnsRemovingAvailable = true;
      this.gridSettings.MainView = this.gridMapView;
      var defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
      this.gridSettings.MenuItemsFactory = defaultMenuItemsFactory1;
      this.gridSettings.Name = "gridSettings";
      this.gridSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridDepartmentTextEdit,
            this.gridSessionsCheckEdit});
      this.gridSettings.RestoreLayout = true;
      this.gridSettings.SaveLayout = false;
      this.gridSettings.ShowAddMenuItem = false;
      this.gridSettings.ShowClipboardMenu = false;
      this.gridSettings.ShowContextMenu = false;
      this.gridSettings.ShowDeleteMenuItem = false;
      this.gridSettings.ShowEditMenuItem = false;
      this.gridSettings.UseMultyColumnSortHelper = false;
      this.gridSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMapView});
      // 
      // gridMapView
      // 
      this.gridMapView.AllowCopy = true;
      this.gridMapView.AllowCut = true;
      this.gridMapView.AllowPaste = true;
      this.gridMapView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.BackColor")));
      this.gridMapView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.ForeColor")));
      this.gridMapView.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridMapView.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridMapView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.BackColor")));
      this.gridMapView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.ForeColor")));
      this.gridMapView.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridMapView.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridMapView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.BackColor")));
      this.gridMapView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.ForeColor")));
      this.gridMapView.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gridMapView.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gridMapView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.BackColor")));
      this.gridMapView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.ForeColor")));
      this.gridMapView.Appearance.HorzLine.Options.UseBackColor = true;
      this.gridMapView.Appearance.HorzLine.Options.UseForeColor = true;
      this.gridMapView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.OddRow.BackColor")));
      this.gridMapView.Appearance.OddRow.Options.UseBackColor = true;
      this.gridMapView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.BackColor")));
      this.gridMapView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.ForeColor")));
      this.gridMapView.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridMapView.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridMapView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCheck,
            gridColumnCash,
            this.gridColumnDepartment});
      this.gridMapView.ExcelExportGridHeader = null;
      this.gridMapView.GridControl = this.gridSettings;
      this.gridMapView.Name = "gridMapView";
      this.gridMapView.OptionsCustomization.AllowColumnMoving = false;
      this.gridMapView.OptionsCustomization.AllowFilter = false;
      this.gridMapView.OptionsCustomization.AllowGroup = false;
      this.gridMapView.OptionsDetail.AllowZoomDetail = false;
      this.gridMapView.OptionsDetail.EnableMasterViewMode = false;
      this.gridMapView.OptionsDetail.ShowDetailTabs = false;
      this.gridMapView.OptionsDetail.SmartDetailExpand = false;
      this.gridMapView.OptionsFilter.AllowColumnMRUFilterList = false;
      this.gridMapView.OptionsFilter.AllowMRUFilterList = false;
      this.gridMapView.OptionsMenu.EnableColumnMenu = false;
      this.gridMapView.OptionsMenu.EnableFooterMenu = false;
      this.gridMapView.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridMapView.OptionsNavigation.EnterMoveNextColumn = true;
      this.gridMapView.OptionsView.ColumnAutoWidth = false;
      this.gridMapView.OptionsView.EnableAppearanceOddRow = true;
      this.gridMapView.OptionsView.ShowDetailButtons = false;
      this.gridMapView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridMapView.OptionsView.ShowGroupPanel = false;
      this.gridMapView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
      // 
      // gridColumnCheck
      // 
      this.gridColumnCheck.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      resources.ApplyResources(this.gridColumnCheck, "gridColumnCheck");
      this.gridColumnCheck.ColumnEdit = this.gridSessionsCheckEdit;
      this.gridColumnCheck.FieldName = "Checked";
      this.gridColumnCheck.Name = "gridColumnCheck";
      this.gridColumnCheck.OptionsColumn.AllowMove = false;
      this.gridColumnCheck.OptionsColumn.AllowSize = false;
      this.gridColumnCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumnCheck.OptionsColumn.FixedWidth = true;
      // 
      // gridSessionsCheckEdit
      // 
      this.gridSessionsCheckEdit.Name = "gridSessionsCheckEdit";
      this.gridSessionsCheckEdit.CheckedChanged += new System.EventHandler(this.gridSessionsCheckEdit_CheckedChanged);
      // 
      // gridColumnDepartment
      // 
      resources.ApplyResources(this.gridColumnDepartment, "gridColumnDepartment");
      this.gridColumnDepartment.ColumnEdit = this.gridDepartmentTextEdit;
      this.gridColumnDepartment.FieldName = "Department";
      this.gridColumnDepartment.Name = "gridColumnDepartment";
      this.gridColumnDepartment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumnDepartment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumnDepartment.OptionsColumn.AllowMove = false;
      this.gridColumnDepartment.OptionsColumn.AllowSize = false;
      this.gridColumnDepartment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnDepartment.OptionsColumn.FixedWidth = true;
      this.gridColumnDepartment.OptionsFilter.AllowAutoFilter = false;
      this.gridColumnDepartment.OptionsFilter.AllowFilter = false;
      this.gridColumnDepartment.OptionsFilter.ImmediateUpdateAutoFilter = false;
      // 
      // gridDepartmentTextEdit
      // 
      this.gridDepartmentTextEdit.AllowNegativNumber = false;
      this.gridDepartmentTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(this.gridDepartmentTextEdit, "gridDepartmentTextEdit");
      this.gridDepartmentTextEdit.MaxDecimalValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.gridDepartmentTextEdit.MaxLength = 2;
      this.gridDepartmentTextEdit.MinDecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.gridDepartmentTextEdit.Name = "gridDepartmentTextEdit";
      this.gridDepartmentTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.gridDepartmentTextEdit_EditValueChanging);
      // 
      // checkIndependentSettings
      // 
      resources.ApplyResources(this.checkIndependentSettings, "checkIndependentSettings");
      this.checkIndependentSettings.Name = "checkIndependentSettings";
      this.checkIndependentSettings.Properties.Caption = resources.GetString("checkIndependentSettings.Properties.Caption");
      this.checkIndependentSettings.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.checkIndependentSettings.Properties.RadioGroupIndex = 2;
      this.checkIndependentSettings.TabStop = false;
      this.checkIndependentSettings.Click += new System.EventHandler(this.OnClickIndependentSettings);
      // 
      // checkOneSettings
      // 
      resources.ApplyResources(this.checkOneSettings, "checkOneSettings");
      this.checkOneSettings.Name = "checkOneSettings";
      this.checkOneSettings.Properties.Caption = resources.GetString("checkOneSettings.Properties.Caption");
      this.checkOneSettings.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.checkOneSettings.Properties.RadioGroupIndex = 1;
      this.checkOneSettings.Click += new System.EventHandler(this.OnClickOneSettings);
      // 
      // checkTreatModifierAsDish
      // 
      this.checkTreatModifierAsDish.AutoSizeInLayoutControl = true;
      resources.ApplyResources(this.checkTreatModifierAsDish, "checkTreatModifierAsDish");
      this.checkTreatModifierAsDish.Name = "checkTreatModifierAsDish";
      this.checkTreatModifierAsDish.Properties.Caption = resources.GetString("checkTreatModifierAsDish.Properties.Caption");
      this.checkTreatModifierAsDish.CheckedChanged += new System.EventHandler(this.CheckedChanged);
      // 
      // ExportToStoreHouseDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl);
      this.Controls.Add(this.checkSales);
      this.Controls.Add(this.checkTreatModifierAsDish);
      this.Controls.Add(this.checkMenu);
      this.Controls.Add(this.labelChooseFolder);
      this.Controls.Add(this.buttonBrowse);
      this.Controls.Add(this.textEditFolderPath);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonStart);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "ExportToStoreHouseDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.checkMenu.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkSales.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoTextDepartment.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
      this.panelControl.ResumeLayout(false);
      this.panelControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridMapView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridSessionsCheckEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridDepartmentTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkIndependentSettings.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkOneSettings.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTreatModifierAsDish.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    /// <summary> Контрол со списком экспортируемых кассовых аппаратов. </summary>
    private BrarovoGrid gridSettings;
    /// <summary> Представление контрола со списком экспортируемых кассовых аппаратов. </summary>
    private BrarovoGridView gridMapView;
    /// <summary> Кнопка запуска экспорта. </summary>
    private SimpleButton buttonStart;
    /// <summary> Кнопка закрытия окна без экспорта. </summary>
    private SimpleButton buttonCancel;
    /// <summary> Путь сохранения. </summary>
    private BrarovoTextEdit textEditFolderPath;
    /// <summary> Кнопка выбора папки сохранения. </summary>
    private SimpleButton buttonBrowse;
    /// <summary> Надпись выбора папки сохранения. </summary>
    private LabelControl labelChooseFolder;
    /// <summary> Чекер экспорта меню. </summary>
    private CheckEdit checkMenu;
    /// <summary> Чекер экспорта продаж. </summary>
    private CheckEdit checkSales;
    /// <summary> Окно выбора пути сохранения. </summary>
    private FolderBrowserDialog folderBrowserDialog;
    /// <summary> Подразделение. </summary>
    private BrarovoTextEdit brarovoTextDepartment;
    /// <summary> Надпись подразделение. </summary>
    private LabelControl labelDepartment;
    /// <summary> Контрол выбора периода. </summary>
    private PeriodControl periodControl;
    /// <summary> Контрол для ингроуппинга настроек. </summary>
    private PanelControl panelControl;
    /// <summary> Индикатор индивидуальных настроек экспорта. </summary>
    private CheckEdit checkIndependentSettings;
    /// <summary> Индикатор стандартных настроек экспорта. </summary>
    private CheckEdit checkOneSettings;
    /// <summary>
    /// Колонка с чекерами проведения.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
    /// <summary>
    /// Хранилище значений чекера проведения.
    /// </summary>
    private RepositoryItemCheckEdit gridSessionsCheckEdit;
    /// <summary>
    /// Колонка подразделений в списке касс.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDepartment;
    /// <summary>
    /// Хранилище ведения подразделейний в колонке подразделений.
    /// </summary>
    private RepositoryItemBrarovoTextEdit gridDepartmentTextEdit;
    /// <summary>
    /// Настройка экспорта блюд
    /// как модификаторов блюд,
    /// а не модификаторов групп.
    /// </summary>
    private CheckEdit checkTreatModifierAsDish;
  }
}
