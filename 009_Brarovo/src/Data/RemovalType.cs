using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("RemovalType")]
    public class RemovalType : PersistedEntity
    {
        private bool writeoff;

        private bool reasonRequired;

        private string nameLocal;

        private string name;

        private bool manual;

        private bool isUsedInFlyerDiscount;

        private IEnumerable<DepartmentEntity> departments;

        private string departmentList;

        private string comment;

        private bool canWriteoffToWaiter;

        private bool canWriteoffToUser;

        private bool canWriteoffToCafe;

        private Account account;

        // Защищенный конструктор только для ORM.
        protected RemovalType()
        {
        }

        public RemovalType(Guid id)
            : base(id)
        {
        }

        /// <summary>A new type with its name, write-off account and write-off mark (the mark's place is a reading).</summary>
        public RemovalType(Guid id, LocalizableValue name, Account account, bool writeoff)
            : base(id)
        {
            Name = name;
            this.account = account;
            this.writeoff = writeoff;
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public bool CanWriteoffToCafe
        {
            get { return canWriteoffToCafe; }
            set { canWriteoffToCafe = value; }
        }

        public bool CanWriteoffToUser
        {
            get { return canWriteoffToUser; }
            set { canWriteoffToUser = value; }
        }

        public bool CanWriteoffToWaiter
        {
            get { return canWriteoffToWaiter; }
            set { canWriteoffToWaiter = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string DepartmentList
        {
            get { return departmentList; }
            set { departmentList = value; }
        }

        public IEnumerable<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public bool IsUsedInFlyerDiscount
        {
            get { return isUsedInFlyerDiscount; }
            set { isUsedInFlyerDiscount = value; }
        }

        public bool Manual
        {
            get { return manual; }
            set { manual = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>The name in the user's language; the name itself when no translation is kept.</summary>
        public string NameLocal
        {
            get { return nameLocal ?? name; }
            set { nameLocal = value; }
        }

        public bool ReasonRequired
        {
            get { return reasonRequired; }
            set { reasonRequired = value; }
        }

        public bool Writeoff
        {
            get { return writeoff; }
            set { writeoff = value; }
        }
    }
}
