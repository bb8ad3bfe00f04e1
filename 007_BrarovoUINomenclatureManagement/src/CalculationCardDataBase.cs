/*
 * Holds the settings shared by calculation card prints: the department, the three signer names and
 * whether to print colontituls. All values are set once in the constructor and are exposed through
 * read-only properties, so an instance cannot change after it is built.
 */
using System;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardDataBase
    {
        /// <summary>
        /// Arguments come in the order department, works manager, accountant, leader, flag, which
        /// differs from the order of the fields below.
        /// </summary>
        public CalculationCardDataBase(DepartmentEntity department, string worksManager, String accountant, String leader, bool printColontituls)
        {
            this.department = department;
            this.printColontituls = printColontituls;
            this.leader = leader;
            this.accountant = accountant;
            this.worksManager = worksManager;
        }

        private readonly DepartmentEntity department;
        private readonly String worksManager;
        private readonly String accountant;
        private readonly String leader;
        private readonly bool printColontituls;

        public bool PrintColontituls
        {
            get { return printColontituls; }
        }

        public String Leader
        {
            get { return leader; }
        }

        public String Accountant
        {
            get { return accountant; }
        }

        public String WorksManager
        {
            get { return worksManager; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
        }
    }
}
