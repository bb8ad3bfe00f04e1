using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AnalysisFactorType")]
    public class AnalysisFactorType
    {
        private bool averageAggregation;

        public static readonly AnalysisFactorType AMOUNT = new AnalysisFactorType("AMOUNT");
        public static readonly AnalysisFactorType AMOUNT_DEVIATION = new AnalysisFactorType("AMOUNT_DEVIATION");
        public static readonly AnalysisFactorType AVERAGE_PRICE = new AnalysisFactorType("AVERAGE_PRICE");
        public static readonly AnalysisFactorType CHEQUE_AMOUNT = new AnalysisFactorType("CHEQUE_AMOUNT");
        public static readonly AnalysisFactorType COST = new AnalysisFactorType("COST");
        public static readonly AnalysisFactorType COST_PERCENT = new AnalysisFactorType("COST_PERCENT");
        public static readonly AnalysisFactorType COST_PER_ONE = new AnalysisFactorType("COST_PER_ONE");
        public static readonly AnalysisFactorType DELTA_AMOUNT = new AnalysisFactorType("DELTA_AMOUNT");
        public static readonly AnalysisFactorType DELTA_AMOUNT_PERCENT = new AnalysisFactorType("DELTA_AMOUNT_PERCENT");
        public static readonly AnalysisFactorType DELTA_AVERAGE_PRICE = new AnalysisFactorType("DELTA_AVERAGE_PRICE");
        public static readonly AnalysisFactorType DELTA_AVERAGE_PRICE_PERCENT = new AnalysisFactorType("DELTA_AVERAGE_PRICE_PERCENT");
        public static readonly AnalysisFactorType DELTA_COST_PER_ONE = new AnalysisFactorType("DELTA_COST_PER_ONE");
        public static readonly AnalysisFactorType DELTA_COST_PER_ONE_PERCENT = new AnalysisFactorType("DELTA_COST_PER_ONE_PERCENT");
        public static readonly AnalysisFactorType DELTA_FOODCOST_PERCENT = new AnalysisFactorType("DELTA_FOODCOST_PERCENT");
        public static readonly AnalysisFactorType DELTA_PROFIT = new AnalysisFactorType("DELTA_PROFIT");
        public static readonly AnalysisFactorType DELTA_PROFIT_PERCENT = new AnalysisFactorType("DELTA_PROFIT_PERCENT");
        public static readonly AnalysisFactorType DELTA_SUM = new AnalysisFactorType("DELTA_SUM");
        public static readonly AnalysisFactorType DELTA_SUM_PERCENT = new AnalysisFactorType("DELTA_SUM_PERCENT");
        public static readonly AnalysisFactorType FOODCOST_PERCENT = new AnalysisFactorType("FOODCOST_PERCENT");
        public static readonly AnalysisFactorType MAIN_DISHES_PROFIT = new AnalysisFactorType("MAIN_DISHES_PROFIT");
        public static readonly AnalysisFactorType MARKUP = new AnalysisFactorType("MARKUP");
        public static readonly AnalysisFactorType PROFIT = new AnalysisFactorType("PROFIT");
        public static readonly AnalysisFactorType PROFIT_PERCENT = new AnalysisFactorType("PROFIT_PERCENT");
        public static readonly AnalysisFactorType REENTRANCE = new AnalysisFactorType("REENTRANCE");
        public static readonly AnalysisFactorType SALES_COST = new AnalysisFactorType("SALES_COST");
        public static readonly AnalysisFactorType SALES_COST_PERCENT = new AnalysisFactorType("SALES_COST_PERCENT");
        public static readonly AnalysisFactorType SIGNIFICANCE = new AnalysisFactorType("SIGNIFICANCE");
        public static readonly AnalysisFactorType SUM = new AnalysisFactorType("SUM");
        public static readonly AnalysisFactorType SUM_PERCENT = new AnalysisFactorType("SUM_PERCENT");

        private readonly string name;

        private AnalysisFactorType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool AverageAggregation
        {
            get { return averageAggregation; }
            set { averageAggregation = value; }
        }

        public bool In(params AnalysisFactorType[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }
    }
}
