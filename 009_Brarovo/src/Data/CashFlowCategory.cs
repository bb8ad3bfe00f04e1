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

        private Guid idCashFlowCategoryInvoices;

        private Guid idCashFlowCategoryGain;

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

        public Guid IdCashFlowCategoryGain
        {
            get { return idCashFlowCategoryGain; }
            set { idCashFlowCategoryGain = value; }
        }

        public Guid IdCashFlowCategoryInvoices
        {
            get { return idCashFlowCategoryInvoices; }
            set { idCashFlowCategoryInvoices = value; }
        }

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
