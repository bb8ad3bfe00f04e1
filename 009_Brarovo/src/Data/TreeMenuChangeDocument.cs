using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TreeMenuChangeDocument")]
    public class TreeMenuChangeDocument : AbstractDocument
    {
        private string shortName;

        private PeriodScheduleInfo schedule;

        private DateTime? nullableDateTo;

        private List<TreeMenuChangeDocumentItem> items = new List<TreeMenuChangeDocumentItem>();

        private bool? deletePreviousMenu;

        private DateTime dateTo;

        // Защищенный конструктор только для ORM.
        protected TreeMenuChangeDocument()
        {
        }

        public TreeMenuChangeDocument(Guid id)
            : base(id)
        {
        }

        public TreeMenuChangeDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, DateTime dateTo)
            : base(id)
        {
            DocumentType = DocumentType.MENU_CHANGE;
            DateIncoming = dateIncoming;
            DocumentNumber = documentNumber;
            Status = status;
            this.dateTo = dateTo;
            items = new List<TreeMenuChangeDocumentItem>();
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public bool? DeletePreviousMenu
        {
            get { return deletePreviousMenu; }
            set { deletePreviousMenu = value; }
        }

        public List<TreeMenuChangeDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public DateTime? NullableDateTo
        {
            get { return nullableDateTo; }
            set { nullableDateTo = value; }
        }

        public PeriodScheduleInfo Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
    }
}
