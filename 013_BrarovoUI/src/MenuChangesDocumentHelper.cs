/*
 * Static helpers for the menu-change document editor: they fill a column caption with the GUI
 * currency name, decide whether a document may be edited, and step a three-state flag.
 */
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI;
using System;
using System.Windows.Forms;

namespace Brarovo.UI
{
  public static class MenuChangesDocumentHelper
  {
    /// <summary>
    /// The caption is a format string, and its {0} placeholder receives the currency name.
    /// </summary>
    public static string SetColumnCaption(string caption)
    {
      return string.Format(caption, CurrencyHelper.GuiCurrencyName);
    }

    public static bool IsDocumentReadonly(DateTime documentDate, DocumentStatus documentStatus)
    {
      // Since && binds tighter than ||, the document is read-only in four cases. These are: the
      // franchisee module is licensed; the document is closed and either dated before the server's
      // today or the user lacks process permission for menu changes; the date falls before the
      // period start; or the user cannot access menu orders.
      return LicenseServiceInstance.Instance.IsModulePresent(ILicenseModule.FRANCHISEE)
          || documentStatus == DocumentStatus.CLOSED && (documentDate < ServerDateTime.Instance.Now().Date || !DocumentType.MENU_CHANGE.HasProcessPermission())
          || DateTimeUtils.LessThanPeriodStart(documentDate)
          || !Permission.CAN_ACCESS_MENU_ORDERS.IsAllowedForCurrentUser;
    }

    /// <summary>
    /// Цикл по трем состояниям: true -> false -> null -> true
    /// </summary>
    public static bool? CycleTristate(bool? value)
    {
      return value == null ? (bool?)true : value.Value ? (bool?)false : null;
    }
  }
}
