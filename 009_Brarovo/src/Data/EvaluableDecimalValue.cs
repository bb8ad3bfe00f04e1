using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A decimal value (a cost) with a flag that tells it is an estimate rather than an exact figure.
    /// The value may be missing (null). Arithmetic keeps the flag; on a missing value it gives a missing one.
    /// </summary>
    [DataClass("EvaluableDecimalValue")]
    public class EvaluableDecimalValue
    {
        public static readonly EvaluableDecimalValue ZERO = new EvaluableDecimalValue(0m);

        public static readonly EvaluableDecimalValue EVAL_ZERO = new EvaluableDecimalValue(0m, true);

        private decimal? value;

        private bool evaluative;

        public EvaluableDecimalValue()
        {
        }

        public EvaluableDecimalValue(decimal? value, bool measurePerformance = false)
        {
            this.value = value;
            evaluative = measurePerformance;
        }

        public decimal? Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>True when the value is an estimate.</summary>
        public bool Evaluative
        {
            get { return evaluative; }
            set { evaluative = value; }
        }

        /// <summary>The value of a possibly missing EvaluableDecimalValue, null when it is missing.</summary>
        public static decimal? GetNullableDecimal(EvaluableDecimalValue value)
        {
            return value != null ? value.value : null;
        }

        public EvaluableDecimalValue Multiply(decimal factor)
        {
            return new EvaluableDecimalValue(value * factor, evaluative);
        }

        /// <summary>
        /// The sum; missing when either value is missing, evaluative when either is.
        /// </summary>
        /// <summary>The sum of both values (a missing one counts as zero); evaluative when either is.</summary>
        public EvaluableDecimalValue Add(EvaluableDecimalValue other)
        {
            if (other == null)
                return this;
            return new EvaluableDecimalValue(value + other.value, evaluative || other.evaluative);
            return new EvaluableDecimalValue((value ?? 0m) + (other.value ?? 0m), evaluative || other.evaluative);
        }

        public EvaluableDecimalValue Divide(decimal divisor)
        {
            return new EvaluableDecimalValue(value / divisor, evaluative);
        }

        /// <summary>The value rounded to money precision (two decimals, halves away from zero).</summary>
        public EvaluableDecimalValue MoneyPrecisionMoneyRound()
        {
            return new EvaluableDecimalValue(value.HasValue ? Math.Round(value.Value, 2, MidpointRounding.AwayFromZero) : (decimal?)null, evaluative);
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}
