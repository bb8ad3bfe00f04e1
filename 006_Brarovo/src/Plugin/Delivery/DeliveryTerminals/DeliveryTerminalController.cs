/*
 * Backs the delivery terminal list: it turns cached terminals into list records, guards
 * registration and deletion, and adds or edits terminals. Registration changes and deletion are
 * refused while a delivery restriction still points at the terminal. Every refresh goes through
 * the exchange state repository, whose load also updates the terminal repository, so records pick
 * up both terminal data and last exchange dates. Adding a terminal creates it on the server, gets
 * a connection code for its launcher, stores the token and shows the code in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Common.Services.ConnectionCode;
using Brarovo.Configuration;
using Brarovo.Configuration.Devices;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;
using Brarovo.Plugin.Delivery.TimeZones;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals {
  internal sealed class DeliveryTerminalController : CachedEntityRepositoryController<DeliveryTerminal, DeliveryTerminalListRecord>, IAddEditBrdController {
    public DeliveryTerminalController(DeliveryTerminalRepository terminalRepository, DeliveryExchangeStateRepository exchangeStateRepository) : base(terminalRepository) {
      this.exchangeStateRepository = exchangeStateRepository;
    }

    /// <summary>
    /// Toggles the record's registration. Only unregistering is checked against restrictions: a
    /// registered terminal that a restriction uses stays registered, and false is returned. The
    /// list is refreshed only after a successful change.
    /// </summary>
    public bool ChangeRegistered(DeliveryTerminalListRecord record) {
      if (record == null) {
        throw new ArgumentNullException("record");
      }
      if (record.IsRegistered && IsDeliveryTerminalUsedInDeliveryRestrictions(record.Id)) {
        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.CannotUnregisterDeliveryTerminal);
        return false;
      }
      var result = ((DeliveryTerminalRepository)repository).SetTerminalRegistered(record.Id, !record.IsRegistered);
      if (result) {
        UpdateRepository();
      }
      return result;
    }

    /// <summary>
    /// Only deletion is guarded; restoring a terminal always goes to the base implementation.
    /// </summary>
    public override bool SetDeleted(Guid deliveryTerminalId, bool deleted) {
      if (deleted && IsDeliveryTerminalUsedInDeliveryRestrictions(deliveryTerminalId)) {
        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.CannotDeleteDeliveryTerminal);
        return false;
      }
      return base.SetDeleted(deliveryTerminalId, deleted);
    }

    /// <summary>
    /// When no restrictions instance is loaded, no terminal counts as used.
    /// </summary>
    private static bool IsDeliveryTerminalUsedInDeliveryRestrictions(Guid deliveryTerminalId) {
      var restrictions = DeliveryRestrictions.Instance;
      return restrictions != null && restrictions.Restrictions.Any(dr => dr.DeliveryTerminalId == deliveryTerminalId);
    }

    /// <summary>
    /// A missing conception or price category gives an empty string. A missing exchange state or
    /// time zone leaves LastExchangeDate or TimeZone null.
    /// </summary>
    protected override void UpdateRecord(DeliveryTerminalListRecord updatedListRecord, DeliveryTerminal entity) {
      updatedListRecord.Id = entity.Id;
      updatedListRecord.Revision = entity.Revision;
      updatedListRecord.Name = entity.DisplayName;
      updatedListRecord.IsDeleted = entity.Deleted;
      updatedListRecord.IsRegistered = entity.Registered;
      updatedListRecord.Conception = entity.Conception != null ? entity.Conception.NameLocal : string.Empty;
      updatedListRecord.ClientPriceCategory = entity.ClientPriceCategory != null ? entity.ClientPriceCategory.NameLocal : string.Empty;
      var exchange = exchangeStateRepository.GetDeliveryTerminalExchangeState(entity);
      updatedListRecord.LastExchangeDate = exchange?.LastExchangeDate;
      updatedListRecord.TimeZone = entity.TimeZoneInfo != null ? TimeZoneUtils.GetTimeZoneDisplayNameSafe(entity.TimeZoneInfo.WindowsId) : null;
    }

    /// <summary>
    /// Deleted terminals cannot be registered; other records fall back to the exchange allowance
    /// check.
    /// </summary>
    public bool CanRegisterDeliveryTerminal(DeliveryTerminalsModel model, DeliveryTerminalListRecord record) {
      if (record.IsDeleted) {
        return false;
      }
      return CheckAllowExchange(model);
    }

    /// <summary>
    /// When license module 1400 is present, exchange is always allowed. Otherwise it is allowed
    /// only while no record in the list already reports AllowExchange.
    /// </summary>
    private static bool CheckAllowExchange(DeliveryTerminalsModel model) {
      if (LicenseServiceInstance.Instance.IsModulePresent(1400)) {
        return true;
      }
      return !model.ListRecords.Any(t => t.AllowExchange());
    }

    public bool CanRestoreDeliveryTerminal(DeliveryTerminalsModel model) {
      return CheckAllowExchange(model);
    }

    /// <summary>
    /// Returning true rebuilds every record on each refresh, which also picks up exchange dates
    /// that come from the other repository.
    /// </summary>
    protected override bool ShouldUpdateRecord(DeliveryTerminalListRecord record, DeliveryTerminal entity) {
      return true;
    }

    /// <summary>
    /// Refreshes through the exchange state repository, whose server load also passes new terminals
    /// to the terminal repository.
    /// </summary>
    public override bool UpdateRepository() {
      return exchangeStateRepository.Update(false);
    }

    /// <summary>
    /// Adding without a search string is not supported and throws.
    /// </summary>
    public bool AddRecord() {
      throw new InvalidOperationException();
    }

    public bool AddRecord(string searchString) {
      Terminal terminal;
      Exception error;
      // A fresh id is used, and the resource name serves as both name and description. A server
      // failure comes back in error rather than as an exception.
      terminal = GetOrCreateTerminal(Guid.NewGuid(), Resources.NewDeliveryTerminal, Resources.NewDeliveryTerminal, out error);
      if (error != null) {
        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, error.Message);
        return false;
      }
      string brdCode;
      ConnectionCodeServiceFailReason fail = default(ConnectionCodeServiceFailReason);
      // The connection code is requested for the new terminal's launcher id. On failure, fail
      // carries the reason that chooses the error text.
      brdCode = ConnectionCodeService.GetCode(ServerSession.CurrentSession.ServerUrl, Guid.Empty, Guid.Parse(terminal.LauncherId), out fail);
      if (brdCode != null && !brdCode.IsNullOrWhiteSpace()) {
        // The token must be stored before the code is shown. If that call fails, nothing is shown
        // and false is returned.
        if (!CreateOrUpdateTerminalToken(terminal, brdCode)) {
          return false;
        }
        ServiceClientFactory.EventsService.FireGetConnectionCode(terminal).CallSync();
        // The code dialog is centred and topmost so that it stays above the main form.
        using (var connectionCodeForm = new ConnectionCodeForm(brdCode)) {
          connectionCodeForm.StartPosition = FormStartPosition.CenterScreen;
          connectionCodeForm.BringToFront();
          connectionCodeForm.TopMost = true;
          connectionCodeForm.ShowDialog();
        }
        return true;
      }
      // A temporary connection code form only serves as owner of the error message, and ?? keeps
      // its constructor from getting null.
      using (var connectionCodeForm = new ConnectionCodeForm(brdCode ?? string.Empty)) {
        GuiUtil.ShowErrorMessage(connectionCodeForm, GetErrorMessage(fail));
      }
      return false;
    }

    /// <summary>
    /// Exceptions from the server call are caught and returned through error with a null terminal.
    /// A null name throws before the call is made.
    /// </summary>
    private static Terminal GetOrCreateTerminal(Guid terminalId, string terminalName, string terminalDescription, out Exception error) {
      if (terminalName == null) {
        throw new ArgumentNullException("terminalName");
      }
      error = null;
      try {
        return ServiceClientFactory.AgentService.CreateTerminalForDelivery(terminalId, Guid.Empty, terminalName, terminalDescription).CallSync();
      } catch (Exception ex) {
        error = ex;
        return null;
      }
    }

    private static bool CreateOrUpdateTerminalToken(Terminal terminal, string connectionCode) {
      if (terminal == null) {
        throw new ArgumentNullException("terminal");
      }
      if (connectionCode == null) {
        throw new ArgumentNullException("connectionCode");
      }
      var methodCall = ServiceClientFactory.AgentService.CreateOrUpdateTerminalToken(terminal, connectionCode);
      return new AsyncCallHelper().Call(methodCall);
    }

    /// <summary>
    /// The two known failure reasons each get their own format with two arguments. Any other value,
    /// including the default, gets the generic message with one argument.
    /// </summary>
    private static string GetErrorMessage(ConnectionCodeServiceFailReason error) {
      switch (error) {
        case ConnectionCodeServiceFailReason.InternalServiceError:
          return string.Format(Resources.InternalConnectionCodeServiceErrorFormat, "id.braratro.example", "braratroFront");
        case ConnectionCodeServiceFailReason.ServiceIsNotAvailable:
          return string.Format(Resources.ConnectionCodeServiceUnavailableErrorFormat, "id.braratro.example", "braratroFront");
        default:
          return string.Format(Resources.ConnectionCodeServiceUnexpectedError, "braratroFront");
      }
    }

    /// <summary>
    /// Opens the editor for a freshly loaded terminal and refreshes the list only when the dialog
    /// closes with OK.
    /// </summary>
    public bool EditRecord(Guid recordId) {
      var editRecord = new DeliveryTerminalEditRecord(repository.Load(recordId));
      using (var editForm = new DeliveryTerminalEditForm(new DeliveryTerminalEditController((DeliveryTerminalRepository)repository), editRecord)) {
        if (editForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK) {
          UpdateRepository();
          return true;
        }
      }
      return false;
    }

    protected static readonly log4net.ILog Log = LogFactory.Instance.GetLogger(typeof(DeliveryTerminalController));
    private readonly DeliveryExchangeStateRepository exchangeStateRepository;
  }
}
