using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Confirmation act data of a waybill.</summary>
    [DataClass("EgaisConfirmData")]
    public class EgaisConfirmData
    {
        private string actNumber;

        private DateTime? actDate;

        private string notes;

        private string confirmComment;

        private string operation;

        public EgaisConfirmData()
        {
        }

        public string ActNumber
        {
            get { return actNumber; }
            set { actNumber = value; }
        }

        public DateTime? ActDate
        {
            get { return actDate; }
            set { actDate = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public string ConfirmComment
        {
            get { return confirmComment; }
            set { confirmComment = value; }
        }

        public string Operation
        {
            get { return operation; }
            set { operation = value; }
        }
    }
}
