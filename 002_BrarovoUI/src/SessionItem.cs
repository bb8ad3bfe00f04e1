/*
 * Wraps one CloseSessionEvent as a row of cash session data, turning its fields into display
 * strings: localized names, culture-formatted dates and currency amounts, and resource texts for
 * status. Every property reads the wrapped event live, so later changes to the event show up on
 * the next read. The only state that changes is the client-side checked flag and CloseStatus,
 * whose setter writes through to the event. A DateTime.MinValue date counts as empty.
 */
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;
using System;

namespace Brarovo.UI
{
    public class SessionItem
    {
        /// <summary>
        /// Every property reads this event, and the CloseStatus setter writes to it. The
        /// constructor does not check it for null, so a null event fails on the first property
        /// read.
        /// </summary>
        private readonly CloseSessionEvent csEvent;
        /// <summary>
        /// Здесь только признак выбрано или нет. "Выбранность" определяется только на клиенте
        /// </summary>
        private bool isChecked;
        /// <summary>
        /// Дата-заглушка, которая указывает на то, что соответствующее поле пустое
        /// </summary>
        private static DateTime defaultDateTime = DateTime.MinValue;

        #region Properties

        public Conception Conception
        {
            get { return csEvent.Conception; }
        }

        public string DateString
        {
            // Formatted by DateTimeUtils.FormatDate with no local-time conversion, unlike OpenDate
            // and CloseDate.
            get { return DateTimeUtils.FormatDate(this.csEvent.Date); }
        }

        public string GroupName
        {
            get 
            {
                // A session without a group shows the resource text here, and GroupId returns
                // Guid.Empty in the same case, so the two properties stay consistent.
                return csEvent.Session.Group == null
                    ? Resources.SessionItemWithoutGroup
                    : csEvent.Session.Group.NameLocal;
            }
        }

        public Guid GroupId
        {
            get { return csEvent.Session.Group == null ? Guid.Empty : csEvent.Session.Group.Id; }
        }

        public int CashRegNumber
        {
            get { return csEvent.CashRegNumber; }
        }

        public string SessionNumber
        {
            get { return csEvent.SessionNumber.ToString(); }
        }

        public string OpenDate
        {
            get
            {
                // A value equal to DateTime.MinValue yields an empty string. Any other value is
                // converted to local time and formatted with the "g" pattern, the current
                // culture's short date plus short time.
                DateTime dateTimeValue = csEvent.OpenDate.GetValueOrFakeDefault();
                if (!dateTimeValue.Equals(defaultDateTime))
                {
                    dateTimeValue = csEvent.OpenDate.GetValueOrFakeDefault();
                    dateTimeValue = dateTimeValue.ToLocalTime();
                    return dateTimeValue.ToString("g");
                }
                return String.Empty;
            }
        }

        public string CloseDate
        {
            get
            {
                // Same rule as OpenDate. IsClosed, however, checks CloseDate for null, not for
                // MinValue.
                DateTime dateTimeValue = csEvent.CloseDate.GetValueOrFakeDefault();
                if (!dateTimeValue.Equals(defaultDateTime))
                {
                    dateTimeValue = csEvent.CloseDate.GetValueOrFakeDefault();
                    dateTimeValue = dateTimeValue.ToLocalTime();
                    return dateTimeValue.ToString("g");
                }
                return string.Empty;
            }
        }

        public string ResponsibleUser
        {
            // A missing user or manager gives an empty string rather than throwing.
            get { return csEvent.ResponsibleUser != null ? csEvent.ResponsibleUser.NameLocal : string.Empty; }
        }

        public string Manager
        {
            get { return csEvent.Manager != null ? csEvent.Manager.NameLocal : string.Empty; }
        }
        public string SessionStartCash
        {
            // All money properties format with the pattern from CurrencyHelper.GetFormat.
            get { return csEvent.SessionStartCash.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string PayOrders
        {
            get { return csEvent.PayOrders.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string SumWriteoffOrders
        {
            get { return csEvent.SumWriteoffOrders.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string PayIn
        {
            get { return csEvent.PayIn.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string PayOut
        {
            get { return csEvent.PayOut.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string PayIncome
        {
            // The sign is flipped before formatting, so a stored -150 is shown as 150 and a stored
            // 150 as -150.
            get { return (-csEvent.PayIncome.GetValueOrFakeDefault()).ToString(CurrencyHelper.GetFormat()); }
        }
        public string CashRemain
        {
            get { return csEvent.CashRemain.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }
        public string CashDiff
        {
            get { return csEvent.CashDiff.GetValueOrFakeDefault().ToString(CurrencyHelper.GetFormat()); }
        }

        public string StatusStr
        {
            get
            {
                // An open session always reports the open text, whatever CloseStatus holds. Closed
                // sessions map the three known statuses, and any other value gives the unknown
                // text.
                if (!IsClosed) return Resources.SessionItemOpen;
                switch (CloseStatus)
                {
                    case ClosedSessionStatus.ACCEPTED:
                        return Resources.SessionItemAccepted;
                    case ClosedSessionStatus.Unaccepted:
                        return Resources.SessionItemUnaccepted;
                    case ClosedSessionStatus.NeedCheck:
                        return Resources.SessionItemNeedCheck;
                    default:
                        return Resources.SessionItemUnknown;
                }
            }
        }

        public int FiscalNumber
        {
            get { return csEvent.FiscalNumber.GetValueOrFakeDefault(); }
        }

        public bool Accepted
        {
            // Based only on AcceptDate being set. It does not depend on CloseStatus being
            // ACCEPTED.
            get { return csEvent.AcceptDate != null; }
        }

        public ClosedSessionStatus CloseStatus
        {
            get { return csEvent.SessionStatus; }
            // Writes into the wrapped event, so the new status is also seen through SourceEvent
            // and CSEvent.
            set { csEvent.SessionStatus = value; }
        }

        public DateTime Date
        {
            get { return csEvent.Date; }
        }
        
        public DateTime OpenDateAsDateTime
        {
            // Raw value, not converted to local time, unlike the OpenDate string.
            get { return csEvent.OpenDate.GetValueOrFakeDefault(); }
        }

        public bool IsClosed
        {
            get { return csEvent.CloseDate != null; }
        }

        public CloseSessionEvent SourceEvent
        {
            get { return csEvent; }
        }

        public bool Checked
        {
            // Held only in this wrapper and never copied to the event, so a new SessionItem for
            // the same event starts unchecked.
            get { return isChecked; }
            set { isChecked = value; }
        }
        
        public Guid SessionID
        {
             get { return csEvent.Session.Id.GetValueOrFakeDefault(); }
        }

        public CloseSessionEvent CSEvent
        {
            get { return csEvent; }
        }

        public string Department
        {
            get { return csEvent.Department == null ? String.Empty : csEvent.Department.NameLocal; }
        }

        #endregion
        
        public SessionItem(CloseSessionEvent csEvent)
        {
            // Stores the reference, so this item and the caller share the same event object.
            this.csEvent = csEvent;            
        }
    }
}
