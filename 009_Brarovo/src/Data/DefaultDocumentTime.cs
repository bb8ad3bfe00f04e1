using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DefaultDocumentTime")]
    public class DefaultDocumentTime
    {
        private DayTime documentTime;

        private DocumentTimeType timeType;

        public DefaultDocumentTime()
        {
        }

        public DefaultDocumentTime(DayTime documentTime, DocumentTimeType timeType)
        {
            this.documentTime = documentTime;
            this.timeType = timeType;
        }

        public DayTime DocumentTime
        {
            get { return documentTime; }
            set { documentTime = value; }
        }

        public DocumentTimeType TimeType
        {
            get { return timeType; }
            set { timeType = value; }
        }
    }
}
