using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EvaluableDecimalValue")]
    public class EvaluableDecimalValue
    {
        private decimal value;

        private bool evaluative;

        public static readonly EvaluableDecimalValue EVAL_ZERO = new EvaluableDecimalValue();
        public static object GetNullableDecimal(object arg0)
        {
            return default(object);
        }

        public static readonly EvaluableDecimalValue ZERO = new EvaluableDecimalValue();

        public EvaluableDecimalValue()
        {
        }

        public EvaluableDecimalValue(object arg0)
        {
        }

        public EvaluableDecimalValue(object arg0, object arg1)
        {
        }

        public EvaluableDecimalValue Divide(object arg0)
        {
            return default(EvaluableDecimalValue);
        }

        public bool Evaluative
        {
            get { return evaluative; }
            set { evaluative = value; }
        }

        public EvaluableDecimalValue MoneyPrecisionMoneyRound()
        {
            return default(EvaluableDecimalValue);
        }

        public object Multiply(object arg0)
        {
            return default(object);
        }

        public decimal Value
        {
            get { return value; }
            set { value = value; }
        }
    }
}
