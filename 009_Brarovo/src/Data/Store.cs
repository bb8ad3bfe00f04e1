using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Store")]
    public class Store : DepartmentEntity
    {
        private object storeForAutoTransfer;

        private bool shouldBeUsedForInternalTransfers;

        private List<User> responsibleUsers = new List<User>();

        private List<Role> responsibleRoles = new List<Role>();

        private DepartmentEntity npeParent;

        private bool isUsedForInternalTransfers;

        private DepartmentEntity departmentEntity;

        private string code;

        public Store()
        {
        }

        public Store(Guid id)
            : base(id)
        {
        }

        public Store(Guid id, LocalizableValue name, AccountType accountType, string description, CorporatedEntity parent)
            : base(id)
        {
            Name = name;
            AccountType = accountType;
            CEDescription = description;
            Parent = parent;
        }

        public Store(Store source)
            : base(source)
        {
        }

        /// <summary>The account kind the store keeps its goods on.</summary>
        public AccountType AccountType { get; set; }

        /// <summary>The supplier that stands for this store in internal transfers.</summary>
        public User RepresentativeSupplier { get; set; }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public DepartmentEntity DepartmentEntity
        {
            get { return departmentEntity; }
            set { departmentEntity = value; }
        }

        /// <summary>The department the store belongs to (null when it hangs on another corporation object).</summary>
        public Department GetDepartment()
        {
            return departmentEntity as Department;
        }

        public DepartmentEntity GetDepartmentEntity()
        {
            return departmentEntity;
        }

        public bool IsLocalStore()
        {
            return default(bool);
        }

        public bool IsUsedForInternalTransfers
        {
            get { return isUsedForInternalTransfers; }
            set { isUsedForInternalTransfers = value; }
        }

        public DepartmentEntity NpeParent
        {
            get { return npeParent; }
            set { npeParent = value; }
        }

        public List<Role> ResponsibleRoles
        {
            get { return responsibleRoles; }
            set { responsibleRoles = value; }
        }

        public List<User> ResponsibleUsers
        {
            get { return responsibleUsers; }
            set { responsibleUsers = value; }
        }

        public bool ShouldBeUsedForInternalTransfers
        {
            get { return shouldBeUsedForInternalTransfers; }
            set { shouldBeUsedForInternalTransfers = value; }
        }

        public object StoreForAutoTransfer
        {
            get { return storeForAutoTransfer; }
            set { storeForAutoTransfer = value; }
        }

        /// <summary>This store as a sequence of one.</summary>
        public new IEnumerable<Store> AsSequence()
        {
            return new[] { this };
        }
    }
}
