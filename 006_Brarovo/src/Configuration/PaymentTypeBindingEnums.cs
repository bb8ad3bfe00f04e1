/*
 * Value type and sort order of a payment type binding; NONE, the first member, is each enum's
 * default value.
 */
namespace Brarovo.Configuration {
    public enum PaymentTypeBindingValueType {
        NONE,
        DECIMAL,
        STRING,
        INT,
        DATE,
        DATETIME
    }

    public enum PaymentTypeBindingSortOrder {
        NONE,
        ASC,
        DESC
    }
}
