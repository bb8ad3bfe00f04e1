/*
 * Opens attendance, schedule, tariff and supplier price-list views for users. The attendance and
 * schedule calls take a date interval and a date range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI.Common {
	public interface IUserCommon {
    void OpenAttendance(DateTimeInterval interval, DateTime dateFrom, DateTime dateTo, Guid id /* часы или Guid.Empty */);
    void OpenAttendanceForUser(DateTimeInterval interval,
      DateTime dateFrom, DateTime dateTo, User user, DateTime? selectDate,
      IEnumerable<DepartmentEntity> departments);
    /// <summary>
    /// Unlike OpenAttendanceForUser, selectDate and departments are optional here and default to
    /// null.
    /// </summary>
    void OpenScheduleForUser(DateTimeInterval interval,
      DateTime dateFrom, DateTime dateTo, User user, DateTime? selectDate = null,
      IEnumerable<DepartmentEntity> departments = null);
    void OpenDialogTariffTab(User user);
    /// <summary>
    /// Открыть прайс-лист поставщика
    /// </summary>
    void OpenSupplierPriceList(User supplier, DateTime priceDate, IWin32Window owner = null);
	}
}
