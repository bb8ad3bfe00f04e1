using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Store")]
    public class Store : Account, ICorporatedEntityProps, INamed, IComparable
    {
        private object storeForAutoTransfer;

        private bool shouldBeUsedForInternalTransfers;

        private List<Role> responsibleRoles = new List<Role>();

        private bool isUsedForInternalTransfers;

        private DepartmentEntity departmentEntity;

        public Store()
        {
        }

        public Store(Guid id)
            : base(id)
        {
            Type = AccountType.INVENTORY_ASSETS;
        }

        public Store(Guid id, LocalizableValue name, AccountType accountType, string description, CorporatedEntity parent)
            : base(id)
        {
            Name = name;
            AccountType = accountType;
            Type = accountType;
            CEDescription = description;
            CEParent = parent;
        }

        /// <summary>A copy of source under a new id: every field of the store and of its account is copied (lists as new lists).</summary>
        public Store(Store source)
            : base(Brarovo.Framework.Common.GuidGenerator.Next())
        {
            foreach (var type in new[] { typeof(Store), typeof(Account) })
                foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(source);
                    if (value != null && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                        value = Activator.CreateInstance(field.FieldType, value);
                    field.SetValue(this, value);
                }
        }

        private string ceDescription;

        /// <summary>The description the chain structure shows for the store.</summary>
        public string CEDescription
        {
            get { return ceDescription; }
            set { ceDescription = value; }
        }

        /// <summary>The store's place in the chain structure: the department entity it hangs on.</summary>
        public PersistedEntity CEParent
        {
            get { return departmentEntity; }
            set { departmentEntity = value as DepartmentEntity; }
        }

        /// <summary>The account kind the store keeps its goods on.</summary>
        public AccountType AccountType { get; set; }

        /// <summary>The supplier that stands for this store in internal transfers.</summary>
        public User RepresentativeSupplier { get; set; }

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

        /// <summary>The legal person of the store's department (null when it has none).</summary>
        public JurPerson GetJurPerson()
        {
            return departmentEntity == null ? null : departmentEntity.GetJurPerson();
        }

        /// <summary>The store's department as the entity cache holds it: stores of one department give the same instance.</summary>
        public DepartmentEntity GetDepartmentEntity()
        {
            return departmentEntity == null ? null : EntityManager.INSTANCE.Get<DepartmentEntity>(departmentEntity.Id) ?? departmentEntity;
        }

        /// <summary>
        /// A store of this server's own department (or hanging on no department; any store while
        /// no department is known).
        /// </summary>
        public bool IsLocalStore()
        {
            var own = Brarovo.Common.CompanySetup.INSTANCE.Department;
            return departmentEntity == null || own == null || departmentEntity.Equals(own);
        }

        public bool IsUsedForInternalTransfers
        {
            get { return isUsedForInternalTransfers; }
            set { isUsedForInternalTransfers = value; }
        }

        public DepartmentEntity NpeParent
        {
            get { return departmentEntity; }
            set { departmentEntity = value; }
        }

        public List<Role> ResponsibleRoles
        {
            get { return responsibleRoles; }
            set { responsibleRoles = value; }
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
        public IEnumerable<Store> AsSequence()
        {
            return new[] { this };
        }

        /// <summary>Stores sort by their name (lists of recipients are ordered by store).</summary>
        public int CompareTo(object obj)
        {
            return string.Compare(NameLocal, (obj as Account)?.NameLocal, StringComparison.CurrentCulture);
        }
    }
}
