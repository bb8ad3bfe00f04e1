/*
 * Holds an editable copy of a delivery terminal's fields for the edit form, raising Changed for
 * each property set and validating each property. Deleted and registered are kept mutually
 * exclusive. Time zone and current time are computed once in the constructor as display text.
 * Validation blocks deleting or unregistering a terminal that a delivery restriction still uses.
 */
using System;
using System.Linq;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Plugin.Delivery.TimeZones;
using Brarovo.UI.Common.EditRecords;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals {
  public sealed class DeliveryTerminalEditRecord : EditRecord {
    public DeliveryTerminalEditRecord(DeliveryTerminal terminal) {
      if (terminal == null) {
        throw new ArgumentNullException("terminal");
      }
      sourceTerminal = terminal;
      name = terminal.Name;
      customName = terminal.CustomName;
      isDeleted = terminal.Deleted;
      address = terminal.Address;
      technicalInformation = terminal.TechnicalInformation;
      isRegistered = terminal.Registered;
      // The time zone text is fixed here; later edits do not recompute it.
      FillTimeZoneInfo(terminal.TimeZoneInfo);
    }

    /// <summary>
    /// There are three outcomes. A known zone gives its display name and current time. An id for
    /// which no provider can be created gives undefined texts and sets the not-found flag. No zone
    /// info gives undefined texts without setting the flag.
    /// </summary>
    private void FillTimeZoneInfo(DeliveryTerminalTimeZoneInfo timeZoneInfo) {
      if (timeZoneInfo != null) {
        var timeZoneProvider = DeliveryTerminalDateTimeProvider.Create(timeZoneInfo.WindowsId);
        if (timeZoneProvider != null) {
          TimeZone = timeZoneProvider.TimeZone.DisplayName;
          CurrentTime = string.Format(Resources.DeliveryTerminalCurrentTimeFormat, timeZoneProvider.Now);
        } else {
          deliveryTerminalTimeZoneNotFound = true;
          TimeZone = Resources.DeliveryTerminalTimeZoneIsUndefined;
          CurrentTime = Resources.DeliveryTerminalCurrentTimeIsUndefined;
        }
      } else {
        TimeZone = Resources.DeliveryTerminalTimeZoneIsUndefined;
        CurrentTime = Resources.DeliveryTerminalCurrentTimeIsUndefined;
      }
    }

    public DeliveryTerminal SourceTerminal => sourceTerminal;
    
    public string Name {
      get {
        return name;
      }
      set {
        name = value;
        Changed("Name");
      }
    }

    public string CustomName {
      get {
        return customName;
      }
      set {
        customName = value;
        Changed("CustomName");
      }
    }

    /// <summary>
    /// Setting true clears IsRegistered. The cascade runs only when a flag is set to true, so it
    /// stops after one step. For example, marking a registered record deleted sets IsRegistered to
    /// false, which cascades no further; Changed then fires for IsRegistered and then for
    /// IsDeleted.
    /// </summary>
    public bool IsDeleted {
      get {
        return isDeleted;
      }
      set {
        isDeleted = value;
        if (value) {
          IsRegistered = false;
        }
        Changed("IsDeleted");
      }
    }

    public string Address {
      get {
        return address;
      }
      set {
        address = value;
        Changed("Address");
      }
    }

    public string TechnicalInformation {
      get {
        return technicalInformation;
      }
      set {
        technicalInformation = value;
        Changed("TechnicalInformation");
      }
    }

    /// <summary>
    /// Mirror of IsDeleted: registering clears the deleted flag.
    /// </summary>
    public bool IsRegistered {
      get {
        return isRegistered;
      }
      set {
        isRegistered = value;
        if (value) {
          IsDeleted = false;
        }
        Changed("IsRegistered");
      }
    }
    
    /// <summary>
    /// Display-only text, set by FillTimeZoneInfo.
    /// </summary>
    public string TimeZone { get; private set; }
    
    public string CurrentTime { get; private set; }

    /// <summary>
    /// Same check as in the controller, applied to the source terminal's id.
    /// </summary>
    private bool IsDeliveryTerminalUsedInDeliveryRestrictions() {
      var restrictions = DeliveryRestrictions.Instance;
      return restrictions != null && restrictions.Restrictions.Any(dr => dr.DeliveryTerminalId == SourceTerminal.Id);
    }
    
    /// <summary>
    /// Only the first matching condition fills info. A blank name, or deleting or unregistering
    /// while the terminal is in a restriction, is critical. An unresolved time zone is only a
    /// warning.
    /// </summary>
    public override void GetPropertyError(string propertyName, ErrorInfo info) {
      if ("Name" == propertyName && Name.IsNullOrWhiteSpace()) {
        info.ErrorType = ErrorType.Critical;
        info.ErrorText = Resources.DeliveryTerminalNameEmpty;
      } else if ("IsDeleted" == propertyName && IsDeleted && IsDeliveryTerminalUsedInDeliveryRestrictions()) {
        info.ErrorType = ErrorType.Critical;
        info.ErrorText = Resources.CannotDeleteDeliveryTerminal;
      } else if ("IsRegistered" == propertyName && !IsRegistered && IsDeliveryTerminalUsedInDeliveryRestrictions()) {
        info.ErrorType = ErrorType.Critical;
        info.ErrorText = Resources.CannotUnregisterDeliveryTerminal;
      } else if ("TimeZone" == propertyName && deliveryTerminalTimeZoneNotFound) {
        info.ErrorType = ErrorType.Warning;
        info.ErrorText = Resources.DeliveryTerminalTimeZoneNotFound;
      }
    }

    private readonly DeliveryTerminal sourceTerminal;
    private string name;
    private string customName;
    private bool isDeleted;
    private string address;
    private string technicalInformation;
    private bool isRegistered;
    /// <summary>
    /// Set only when zone info exists but no provider could be created for it.
    /// </summary>
    private bool deliveryTerminalTimeZoneNotFound;
  }
}
