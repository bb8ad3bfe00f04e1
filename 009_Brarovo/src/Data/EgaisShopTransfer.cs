using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopTransfer")]
    public class EgaisShopTransfer : EgaisAbstractDocument
    {
        private object status;

        private string sourceRarId;

        private bool readyToSend;

        private List<object> items;

        private Guid documentRegId;

        private string documentNumber;

        private object direction;

        private Guid departmentId;

        private DateTime? dateIncoming;

        public EgaisShopTransfer()
        {
        }

        public DateTime? DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public object Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public Guid DocumentRegId
        {
            get { return documentRegId; }
            set { documentRegId = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
