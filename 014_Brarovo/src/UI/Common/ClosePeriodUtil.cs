namespace Brarovo.UI.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using Brarovo.Common.Extensions;
    using Brarovo.Data;
    using Brarovo.GuiCommon.Properties;

    using Brarovo.UI.Common.Helpers;

    /// <summary>
    ///     Вспомогательный класс для работы с закрытием/открытием периода.
    /// </summary>
    public static class ClosePeriodUtil
    {
        /// <summary>
        ///     Получить дату закрытия периода для точки.
        /// </summary>
        /// <param name="dep">Точка для оторой получается дата закрытия периода.</param>
        /// <returns>Значение даты закрытия периода для точки/загрузки единичной точки</returns>
        public static DateTime GetClosePeriodEndDate(DepartmentEntity dep)
        {
            // The .Value call cannot throw here, because the list overload always returns a date,
            // even when dep is null.
            return GetClosePeriodEndDate(new List<DepartmentEntity>() { dep }).Value;
        }

        /// <summary>
        ///     Проверка, находится ли дата в фактическиом закрытом периоде.
        /// </summary>
        /// <param name="date">Дата, которую нужнопроверить.</param>
        /// <param name="departments">Точки, для которых расчитывается фактическая дата закрытия периода.</param>
        /// <returns>Признак того, что дата принадлежит фактическому закрытому периоду.</returns>
        public static bool IsInClosePeriod(DateTime date, IEnumerable<DepartmentEntity> departments)
        {
            // The comparison is strict, so a date exactly equal to the close date counts as open.
            return date < GetClosePeriodEndDate(departments);
        }

        /// <summary>
        ///     Проверка, находится ли дата в фактическиом закрытом периоде.
        /// </summary>
        /// <param name="date">Дата, которую нужнопроверить.</param>
        /// <param name="dep">Точка, для которой расчитывается фактическая дата закрытия периода.</param>
        /// <returns>Признак того, что дата принадлежит фактическому закрытому периоду.</returns>
        public static bool IsInClosePeriod(DateTime date, DepartmentEntity dep)
        {
            if (dep == null)
            {
                // A null department becomes an empty list, and the check then runs against the
                // setup start date.
                return IsInClosePeriod(date, new List<DepartmentEntity>());
            }
            return IsInClosePeriod(date, new List<DepartmentEntity>() { dep });
        }

        /// <summary>
        ///     Проверяет, находится ли дата в закрывающемся периоде.
        /// </summary>
        /// <param name="date">Дата, которую нужно проверить.</param>
        /// <param name="departments">Точки, для которых расчитывается дата закрываемого периода.</param>
        /// <returns>Признак того, что дата принадлежит закрывающемуся периоду.</returns>
        public static bool IsInClosingPeriod(DateTime date, IEnumerable<DepartmentEntity> departments)
        {
            // If no department is given, the date is treated as not being in a closing period,
            // even though IsInClosePeriod falls back to the setup start date.
            if (departments == null || !departments.Any())
            {
                return false;
            }

            // The closing period is the span from the close date up to the closing date. Dates
            // before the close date are excluded here because those dates belong to the closed
            // period.
            return !IsInClosePeriod(date, departments) && date < GetClosingPeriodEndDate(departments);
        }

        /// <summary>
        /// <see cref="IsInClosingPeriod(DateTime, IEnumerable{DepartmentEntity})"/>
        /// </summary>
        public static bool IsInClosingPeriod(DateTime date, DepartmentEntity department)
        {
            return IsInClosingPeriod(date, new List<DepartmentEntity>() { department });
        }

        /// <summary>
        ///     Проверяет дату.
        /// </summary>
        /// <param name="date">Проверяемая дата.</param>
        /// <param name="departments">Точки, для которых расчитывается дата закрываемого периода.</param>
        /// <returns>Удовлетворяет ли дата фактическая принадлежность закрытому периоду.</returns>
        private static bool AssertDate(DateTime date, IEnumerable<DepartmentEntity> departments)
        {
            // The departments are materialised once because the sequence is enumerated several
            // times below.
            var deps = departments.ToList();

            if (IsInClosePeriod(date, deps))
            {
                string mesage;

                // Users without the closing-period permission are shown the later closing date as
                // their limit whenever one exists. Other users are shown the actual close date.
                if (GetClosingPeriodEndDate(deps).HasValue
                    && !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser)
                {
                    mesage = string.Format(Resources.NotCorrectPeriodDateErrorText,
                    FormatDateTime(GetClosingPeriodEndDate(deps).Value.Date));
                }
                else
                {
                    mesage = string.Format(Resources.NotCorrectPeriodDateErrorText,  
                        FormatDateTime(GetClosePeriodEndDate(deps).Value));
                }

                GuiUtil.ShowMessageBox(null, mesage, Resources.ErrorMessageCaption, new[] { DialogResult.OK });
                return false;
            }

            // This check is reached only when the date is on or after the close date. Users who
            // hold the permission may still edit dates that fall in the closing period.
            if (IsInClosingPeriod(date, deps) && !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser)
            {
                var message = string.Format(Resources.NotCorrectPeriodDateErrorText,
                    FormatDateTime(GetClosingPeriodEndDate(deps).Value.Date));

                GuiUtil.ShowMessageBox(null, message, Resources.ErrorMessageCaption, new[] { DialogResult.OK });
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Проверяет, принадлежит ли дата задокументированному периоду.
        /// </summary>
        /// <param name="brarovoDateEdit"> Контрол для проверки даты.</param>
        /// <param name="departments">Точки, для которых расчитывается фактическая дата закрытия периода.</param>
        /// <returns>Удовлетворяет ли дата фактическая принадлежность закрытому периоду.</returns>
        public static bool AssertDate(BrarovoDateEdit brarovoDateEdit, IEnumerable<DepartmentEntity> departments)
        {
            // An empty editor passes the check without a warning, and only a rejected date moves
            // focus back to the editor.
            var isValid = brarovoDateEdit.EditValue == null || AssertDate(brarovoDateEdit.DateTime, departments);

            if (!isValid)
            {
                brarovoDateEdit.Focus();
            }

            return isValid;
        }

        /// <summary>
        /// Проверяет, принадлежит ли дата задокументированному периоду.
        /// </summary>
        /// <param name="brarovoDateEdit"> Контрол для проверки даты.</param>
        /// <param name="department">Точка для получения дат.</param>
        /// <returns>Удовлетворяет ли дата фактическая принадлежность закрытому периоду.</returns>
        public static bool AssertDate(BrarovoDateEdit brarovoDateEdit, DepartmentEntity department)
        {
            var isValid = brarovoDateEdit.EditValue == null || AssertDate(brarovoDateEdit.DateTime, new List<DepartmentEntity> { department });
            if (!isValid)
            {
                brarovoDateEdit.Focus();
            }

            return isValid;
        }

        /// <summary>
        ///     Форматирует дату к удобному виду.
        /// </summary>
        /// <param name="date">Форматируемая дата.</param>
        /// <returns> Отформатированное значение времени.</returns>
        private static string FormatDateTime(DateTime date)
        {
            // Hours and minutes are shown because close dates can carry a time, unlike the closing
            // date, which is truncated with .Date before it is formatted.
            return date.ToString("dd.MM.yy HH:mm");
        }

        /// <summary>
        ///     Возвращает дату закрытия периода для набора точек.
        /// </summary>
        /// <param name="departments">Точки для которых необходимо получить даты закрытия.</param>
        /// <returns>Самая поздняя дата документирования для данного набора точек.</returns>
        public static DateTime? GetClosePeriodEndDate(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null)
            {
                throw new ArgumentNullException("departments");
            }

            // This covers both an empty collection and one that holds only nulls, and it returns
            // the setup start date. Because of this the result is never null, which the .Value
            // calls in this file rely on.
            if (!departments.Any(dep => dep != null))
            {
                return CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
            }

            // Null departments and departments with no PeriodCloseDate are skipped; Max over the
            // remaining nullable dates returns null when none are left, and in that case the setup
            // start date is used.
            var date = departments.Where(dep => dep != null && dep.PeriodCloseDate.HasValue).Max(d => d.PeriodCloseDate);
            // The result is never earlier than CafeSetup.PeriodStartDate, so a closing date older
            // than the start date is raised to the start date. For example, a start of 01.03 and
            // closing dates of 15.02 and 20.01 give 01.03.
            if (!date.HasValue || CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault() > date.Value)
            {
                date = CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
            }
            return date;
        }

        /// <summary>
        ///     Возвращает дату закрытия периода для набора точек.
        /// </summary>
        /// <param name="departments">Точки для которых необходимо получить даты закрытия.</param>
        /// <returns>Самая поздняя дата закрытия этих точек.</returns>
        public static DateTime? GetClosingPeriodEndDate(IEnumerable<DepartmentEntity> departments)
        {
            if (departments == null)
            {
                return null;
            }

            // A null is returned when no department has a PeriodClosingDate, including for an
            // empty list, because Max over an empty sequence of DateTime? yields null.
            return departments
                       .Where(dep => dep != null && dep.PeriodClosingDate.HasValue)
                       .Max(dep => dep.PeriodClosingDate);
        }

        /// <summary>
        ///     Возвращает дату закрытия периода для конкретной точки.
        /// </summary>
        /// <param name="department">Точка.</param>
        /// <returns>Дата закрытия периода, 
        /// nullable, т.к. период может быть не закрыт.</returns>
        public static DateTime? GetClosingPeriodEndDate(DepartmentEntity department)
        {
            return GetClosingPeriodEndDate(new[] { department });
        }

        /// <summary>
        /// Возвращает внешнюю дату для сотрудника, с учетом разрешения
        /// CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD
        /// </summary>
        /// <param name="departments">Точки, для которых проверяем даты</param>
        /// <returns>
        /// Дата, до которой он может редактировать необходимые документы (
        /// Внешняя, если нет разрешения на редактирование документов в
        /// закрывающемся пиоде, и фактическая, если разрешение есть)
        /// </returns>
        public static DateTime? GetOpenPeriodDateForCurrentUser(IEnumerable<DepartmentEntity> departments)
        {
            var dateForAll = GetClosingPeriodEndDate(departments);
            // When a closing date exists and the user lacks the permission, that later date is the
            // user's limit. Otherwise the limit is the actual close date, which is never null.
            if (dateForAll != null && !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser)
            {
                return dateForAll;
            }
            return GetClosePeriodEndDate(departments);
        }

        /// <summary>
        /// <see cref="GetOpenPeriodDateForCurrentUser(IEnumerable{DepartmentEntity})" />
        /// </summary>
        public static DateTime? GetOpenPeriodDateForCurrentUser(DepartmentEntity department)
        {
            return GetOpenPeriodDateForCurrentUser(new List<DepartmentEntity> { department });
        }
    }
}
