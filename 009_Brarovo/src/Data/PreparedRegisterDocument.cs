using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A prepared register: the products (with their amounts) a department prepared on a day.</summary>
    [DataClass("PreparedRegisterDocument")]
    public class PreparedRegisterDocument : AbstractDocument
    {
        private DepartmentEntity department;

        private List<AbstractProductWithUnitDocumentItem> items = new List<AbstractProductWithUnitDocumentItem>();

        public PreparedRegisterDocument()
        {
            DocumentType = DocumentType.PREPARED_REGISTER;
        }

        public PreparedRegisterDocument(Guid id)
            : base(id)
        {
            DocumentType = DocumentType.PREPARED_REGISTER;
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public List<AbstractProductWithUnitDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
