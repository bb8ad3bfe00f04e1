/*
 * Loads and saves currency rates through the currency rate service, running each call with an
 * AsyncCallHelper bound to the parent control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.Currencies.Rates
{
    internal class CurrencyRateRepository
    {
        private readonly Control parentControl;

        public CurrencyRateRepository(Control parentControl)
        {
            this.parentControl = parentControl;
        }

        /// <summary>
        /// Returns null when the call fails; otherwise each rate is wrapped in a record, lazily as
        /// the result is enumerated.
        /// </summary>
        public IEnumerable<CurrencyRateRecord> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency)
        {
            var call = ServiceClientFactory.CurrencyRateService.GetRates(dateFrom, dateTo, currency);
            var asyncCallHelper = new AsyncCallHelper<ICollection<CurrencyRate>>(parentControl);

            if (!asyncCallHelper.Call(call))
                return null;

            return asyncCallHelper.Value.Select(rate => new CurrencyRateRecord(rate));
        }

        /// <summary>
        /// Sorts the records into one ApplyChanges call: new undeleted ones are inserted, deleted
        /// existing ones removed, and changed existing ones updated. A record that is both new and
        /// deleted is sent nowhere.
        /// </summary>
        public bool Save(ICollection<CurrencyRateRecord> records)
        {
            var recsToInsert = records.Where(rec => rec.IsNewRecord && !rec.Deleted).ToArray();
            var toInsert = recsToInsert.Select(rec => rec.ToCurrencyRate()).ToList();
            var recsToDelete = records.Where(rec => rec.Deleted && !rec.IsNewRecord).ToArray();
            var toDelete = recsToDelete.Select(rec => rec.ToCurrencyRate()).ToList();
            var toUpdate = records
                .Where(
                    rec =>
                        rec.IsChanged && !rec.Deleted && !recsToDelete.Contains(rec) && !recsToInsert.Contains(rec))
                .Select(rec => rec.ToCurrencyRate())
                .ToList();

            var call = ServiceClientFactory.CurrencyRateService.ApplyChanges(toInsert, toUpdate, toDelete);
            var asyncCallHelper = new AsyncCallHelper(parentControl);
            return asyncCallHelper.Call(call);
        }

        /// <summary>
        /// A deleted new record passes without checks, since Save never sends it; every other
        /// record needs an empty error list.
        /// </summary>
        public bool Validate(ICollection<CurrencyRateRecord> records)
        {
            return records.All(rec => rec.IsNewRecord && rec.Deleted || rec.GetAllPropertyErrors().IsEmpty());
        }
    }
}
