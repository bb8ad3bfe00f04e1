/*
 * Wraps a DevExpress combo box as the department filter for assembly charts. The constructor fills
 * the box once. Outside a chain configuration it only hides the box. Otherwise it lists two
 * sentinel entries, "all departments" and "main department", then the chain departments that can
 * have store specifications, sorted by local name. Callers read the selection through Department,
 * RealDepartmentOrNull and the IsAll/IsMain flags. IsVisible passes the selection and those flags
 * to StoreSpecification to decide whether an assembly chart item is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartDepartmentsFilter
    {
        /// <summary>
        /// Sentinel for the "all departments" entry. Its id is Guid.Empty, and IsAll matches it
        /// against the selection with Equals.
        /// </summary>
        public static readonly Department AllDepartmentsItem = new Department(Guid.Empty, string.Empty, DepartmentEntity.ALL_DEPARTMENT_ENTITIES, null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DistributionAlgorithmType.DISTRIBUTION_NOT_SPECIFIED, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE, CafeSetup.INSTANCE.BusinessDateSettings, CafeSetup.INSTANCE.OperationalDaySettings, string.Empty, CashSystem.BRARATRORMS, DateTime.Today, DateTime.Today);
        /// <summary>
        /// Sentinel for the "main department" entry. It gets a generated id rather than Guid.Empty,
        /// unlike the "all" sentinel.
        /// </summary>
        public static readonly Department MainDepartmentItem = new Department(GuidGenerator.Next(), string.Empty, Properties.Resources.ProductEditorAssemblyChartsMainDepartmentName, null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DistributionAlgorithmType.DISTRIBUTION_NOT_SPECIFIED, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE, CafeSetup.INSTANCE.BusinessDateSettings, CafeSetup.INSTANCE.OperationalDaySettings, string.Empty, CashSystem.BRARATRORMS, DateTime.Today, DateTime.Today);

        private readonly ComboBoxEdit comboBox;

        public AssemblyChartDepartmentsFilter(ComboBoxEdit comboBox)
        {
            this.comboBox = comboBox;

            // IsInitializing is true only while InitComboBox runs, and the finally block clears it
            // even if filling the box throws.
            try
            {
                IsInitializing = true;

                InitComboBox();
            }
            finally
            {
                IsInitializing = false;
            }
        }

        public DepartmentEntity Department
        {
            get
            {
                return (DepartmentEntity)comboBox.EditValue;
            }
            set
            {
                // An equal value is not assigned again, so EditValue keeps the object it already
                // holds.
                if (Equals(comboBox.EditValue, value))
                {
                    return;
                }

                comboBox.EditValue = value;
            }
        }

        /// <summary>
        /// Gives null when either sentinel is selected, so callers receive only real departments.
        /// </summary>
        public DepartmentEntity RealDepartmentOrNull => IsFake ? null : Department;

        public bool Enabled
        {
            get
            {
                return comboBox.Enabled;
            }
            set
            {
                comboBox.Enabled = value;
            }
        }

        public bool IsAll => AllDepartmentsItem.Equals(Department);

        public bool IsMain => MainDepartmentItem.Equals(Department);

        public bool IsFake => IsAll || IsMain;

        public bool IsInitializing { get; }

        /// <summary>
        /// Static form of IsFake, for a department value obtained somewhere other than this combo
        /// box.
        /// </summary>
        public static bool IsFakeDepartment(DepartmentEntity department)
        {
            return Equals(department, AllDepartmentsItem) || Equals(department, MainDepartmentItem);
        }

        public void Reset()
        {
            if (!MultiDepartments.Instance.IsMultiDepartmentMode)
            {
                throw new BrarovoException("This method is allowed in multidepartment chain mode only");
            }

            // Index 0 is the "all departments" sentinel, because InitComboBox always adds it
            // first.
            comboBox.SelectedIndex = 0;
        }

        public bool IsVisible(AssemblyChartItem assemblyChartItem)
        {
            var storeSpecification = assemblyChartItem.StoreSpecification;
            return StoreSpecification.IsAssemblyChartItemVisible(storeSpecification, Department, IsAll, IsMain);
        }

        private void InitComboBox()
        {
            // Outside chain mode the box is hidden and left unfilled.
            bool isVisible = VisualConfiguration.INSTANCE.IsChain;
            comboBox.Visible = isVisible;
            if (!isVisible)
            {
                return;
            }

            // The items are cleared first, so the two sentinels always sit at indexes 0 and 1
            // ahead of the real departments.
            comboBox.Properties.Items.Clear();

            comboBox.Properties.Items.Add(AllDepartmentsItem);
            comboBox.Properties.Items.Add(MainDepartmentItem);

            var departments = MultiDepartments.Instance.ChainDepartments
                .Where(department => department.CanHaveStoreSpecification)
                .OrderBy(department => department.NameLocal).ToList();

            comboBox.Properties.Items.AddRange(departments);

            var singleDepartment = MultiDepartments.Instance.ChainSingleDepartment;
            // Without a single chain department the filter starts on "all departments". With one,
            // that department is selected and the box is disabled so the choice is fixed.
            if (singleDepartment == null)
            {
                comboBox.SelectedIndex = 0;
                return;
            }

            comboBox.EditValue = singleDepartment;
            Enabled = false;
        }
    }
}
