using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CashFlowCategory")]
    public class CashFlowCategory : PersistedEntity
    {
        private CashFlowType type;

        private CashFlowCategory parentCategory;

        private string nameLocal;

        private string code;

        public CashFlowCategory()
        {
        }

        public CashFlowCategory(Guid id)
            : base(id)
        {
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>The predefined category of incoming payments (id generated from its name, the real value is not in the repository).</summary>
        public static readonly Guid IdCashFlowCategoryGain = PredefinedGuid.FromSystemName("CASH_FLOW_CATEGORY_GAIN").Id;

        /// <summary>The predefined category of payments for invoices.</summary>
        public static readonly Guid IdCashFlowCategoryInvoices = PredefinedGuid.FromSystemName("CASH_FLOW_CATEGORY_INVOICES").Id;

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public CashFlowCategory ParentCategory
        {
            get { return parentCategory; }
            set { parentCategory = value; }
        }

        public CashFlowType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
