using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisRequestRepeal")]
    public class EgaisRequestRepeal : EgaisAbstractInternalDocument
    {
        private string repealedRegId;

        private string repealedIncomingRequestNumber;

        private EgaisDocumentTypes repealedDocumentType;

        private object repealStatus;

        private bool isSendable;

        private bool isConfirmable;

        public EgaisRequestRepeal()
        {
        }

        public EgaisRequestRepeal(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }

        public bool IsConfirmable
        {
            get { return isConfirmable; }
            set { isConfirmable = value; }
        }

        public bool IsSendable
        {
            get { return isSendable; }
            set { isSendable = value; }
        }

        public object RepealStatus
        {
            get { return repealStatus; }
            set { repealStatus = value; }
        }

        public EgaisDocumentTypes RepealedDocumentType
        {
            get { return repealedDocumentType; }
            set { repealedDocumentType = value; }
        }

        public string RepealedIncomingRequestNumber
        {
            get { return repealedIncomingRequestNumber; }
            set { repealedIncomingRequestNumber = value; }
        }

        public string RepealedRegId
        {
            get { return repealedRegId; }
            set { repealedRegId = value; }
        }
    }
}
