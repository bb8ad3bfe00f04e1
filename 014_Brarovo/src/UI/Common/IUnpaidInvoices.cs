/*
 * Declares one call that shows unpaid invoices for nullable date bounds, departments and a
 * counteragent, with a due-date switch.
 */
using System;

using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  /// <summary> Интерфейс страницы "Недополученные авансы"</summary>
  public interface IUnpaidInvoices {
    void ShowUnpaidInvoices(DateTime? dateFrom, DateTime? dateTo, IEnumerable<DepartmentEntity> departments, User counteragent, bool accordingToDueDate);
  }
}
