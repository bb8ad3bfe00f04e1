/*
 * Builds a grouping key from a chosen set of payment-schedule fields, so that records with the
 * same values in those fields count as one group, for example as dictionary keys. A key either
 * reads each field's value from a record through GetFieldValue or takes a ready field-to-value
 * map. Equality and hashing both work only over that map.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PaymentSchedule
{
    /// <summary>
    /// Ключ агрегации. Является комбинацией нескольких полей выбранных для агрегации
    /// </summary>
    public class PaymentAggregationKey
    {
        internal PaymentAggregationKey(IPaymentScheduleAggregatable aggregatable, IEnumerable<PaymentScheduleField> fields)
        {
            // Each listed field maps to the value read from the record. A repeated field makes
            // ToDictionary throw, and an unsupported field throws inside GetFieldValue.
            FieldValues = fields.ToDictionary(field => field, field => GetFieldValue(aggregatable, field));
        }

        internal PaymentAggregationKey(IDictionary<PaymentScheduleField, object> fieldValues)
        {
            FieldValues = fieldValues;
        }

        internal IDictionary<PaymentScheduleField, object> FieldValues { get; private set; }

        private static object GetFieldValue(IPaymentScheduleAggregatable aggregatable, PaymentScheduleField field)
        {
            switch (field)
            {
                case PaymentScheduleField.Department:
                    return aggregatable.Department;
                case PaymentScheduleField.Conception:
                    return aggregatable.Conception;
                case PaymentScheduleField.Counteragent:
                    return aggregatable.Counteragent;
                case PaymentScheduleField.Name:
                    return aggregatable.Name;
                default:
                    throw new UnsupportedEnumValueException<PaymentScheduleField>(field);
            }
        }

        protected bool Equals(PaymentAggregationKey other)
        {
            // Only this key's fields are compared. Each must exist in the other key, and its value
            // must match by object.Equals, so null equals null.
            return !FieldValues.Any(kvp =>
                {
                    var field = kvp.Key;
                    var value = kvp.Value;
                    object otherValue;
                    return !other.FieldValues.TryGetValue(field, out otherValue) || !Equals(value, otherValue);
                });
        }

        public override bool Equals(object obj)
        {
            var other = obj as PaymentAggregationKey;
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // Folds the values in dictionary order, with null counting as 0 and overflow wrapping.
            // For hashes 5 then 7: 0*397^5 = 5, then 5*397 = 1985, and 1985^7 = 1990.
            return FieldValues.Values.Aggregate(0, (result, value) => unchecked((result * 397) ^ (value != null ? value.GetHashCode() : 0)));
        }
    }
}
