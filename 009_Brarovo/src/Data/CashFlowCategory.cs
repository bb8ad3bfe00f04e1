using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CashFlowCategory")]
    public class CashFlowCategory : PersistedEntity
    {
        private object type;

        private object parentCategory;

        private string nameLocal;

        private Guid idCashFlowCategoryInvoices;

        private Guid idCashFlowCategoryGain;

        private string code;

        // Защищенный конструктор только для ORM.
        protected CashFlowCategory()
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

        public object ParentCategory
        {
            get { return parentCategory; }
            set { parentCategory = value; }
        }

        public object Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
