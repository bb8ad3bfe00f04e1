/*
 * Holds the editable row state for one currency rate. A record made from an existing CurrencyRate
 * copies its dates, currency and rate into nullable fields and keeps the source, while a record
 * made without one is new and dated today. Setters raise Changed only when the value differs, and
 * GetPropertyError reports problems per property. ToCurrencyRate turns the edited values back into
 * a CurrencyRate for saving.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.Currencies.Rates
{
    internal class CurrencyRateRecord : EditRecord, IDeletable
    {
        /// <summary>
        /// Null for a new record; both IsNewRecord and ToCurrencyRate depend on this.
        /// </summary>
        private readonly CurrencyRate originalCurrencyRate;

        private DateTime? dateFrom;
        private DateTime? dateTo;
        private CurrencyEntity currency;
        private decimal? rate;
        private bool deleted;

        public CurrencyRateRecord()
        {
            originalCurrencyRate = null;
            dateFrom = DateTime.Today;
        }

        public CurrencyRateRecord(CurrencyRate originalCurrencyRate)
        {
            this.originalCurrencyRate = originalCurrencyRate;

            dateFrom = originalCurrencyRate.DateFrom;
            dateTo = originalCurrencyRate.DateTo;
            currency = originalCurrencyRate.Currency;
            rate = originalCurrencyRate.Rate;
        }

        /// <summary>
        /// Handles only the named property. DateTo before DateFrom is Critical, while a null date
        /// on either side compares false and gives no error. A missing currency or rate is
        /// Information only, and a rate of zero or below, say -1, is Critical.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if (propertyName == nameof(DateTo) && DateTo < DateFrom)
            {
                info.ErrorText = Properties.Resources.CurrencyRateRecordDateToCannotBeLessThanDateFrom;
                info.ErrorType = ErrorType.Critical;
            }
            else if (propertyName == nameof(Currency) && Currency == null)
            {
                info.ErrorText = Properties.Resources.CurrencyRateRecordNecessaryToSetCurrency;
                info.ErrorType = ErrorType.Information;
            }
            else if (propertyName == nameof(Rate))
            {
                if (Rate == null)
                {
                    info.ErrorText = Properties.Resources.CurrencyRateRecordNecessaryToSetRate;
                    info.ErrorType = ErrorType.Information;
                }
                else if (Rate <= 0)
                {
                    info.ErrorText = Properties.Resources.CurrencyRateRecordRateMustBePositive;
                    info.ErrorType = ErrorType.Critical;
                }
            }
        }

        public bool IsNewRecord => originalCurrencyRate == null;

        /// <summary>
        /// Marks the record for removal instead of dropping it, so the repository can still send a
        /// delete for an existing rate.
        /// </summary>
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                if (deleted != value)
                {
                    deleted = value;
                    Changed(nameof(Deleted));
                }
            }
        }

        public DateTime? DateFrom
        {
            get
            {
                return dateFrom;
            }
            set
            {
                if (dateFrom != value)
                {
                    dateFrom = value;
                    Changed(nameof(DateFrom));
                }
            }
        }

        public DateTime? DateTo
        {
            get
            {
                return dateTo;
            }
            set
            {
                if (dateTo != value)
                {
                    dateTo = value;
                    Changed(nameof(DateTo));
                }
            }
        }

        public CurrencyEntity Currency
        {
            get
            {
                return currency;
            }
            set
            {
                if (currency != value)
                {
                    currency = value;
                    Changed(nameof(Currency));
                }
            }
        }

        public decimal? Rate
        {
            get
            {
                return rate;
            }
            set
            {
                if (rate != value)
                {
                    rate = value;
                    Changed(nameof(Rate));
                }
            }
        }

        /// <summary>
        /// An existing rate is deep-cloned under its own Id, so the result keeps the source's Id
        /// and other data. DateFrom and Rate must be set, because Value throws on a null.
        /// </summary>
        public CurrencyRate ToCurrencyRate()
        {
            var dest = originalCurrencyRate == null
                ? new CurrencyRate()
                : (CurrencyRate)originalCurrencyRate.DeepClone(originalCurrencyRate.Id);

            dest.DateFrom = DateFrom.Value;
            dest.DateTo = DateTo;
            dest.Currency = Currency;
            dest.Rate = Rate.Value;

            return dest;
        }
    }
}
