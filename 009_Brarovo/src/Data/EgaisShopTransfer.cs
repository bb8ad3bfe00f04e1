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

        private object direction;

        public EgaisShopTransfer()
        {
        }

        public object Direction
        {
            get { return direction; }
            set { direction = value; }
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
