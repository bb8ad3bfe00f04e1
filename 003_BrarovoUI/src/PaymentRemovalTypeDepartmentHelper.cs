using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// Хелпер для выставления и сохранения подразделений для причин списания/удаления и прочего
    /// </summary>
    public static class PaymentRemovalTypeDepartmentHelper
    {
        /// <summary>
        /// Установить подразделения для диалогов конфигурации
        /// </summary>
        public static void InitDepartmentChooser(
            BrarovoGridColumn columnDepartments,
            LabelControl labelDepartments,
            BrarovoCorporativeObjectsChooser departmentChooser
            )
        {
            // Chain mode lets the user pick among all chain departments, all checked at first;
            // otherwise the chooser and its column are hidden and only this site's department is
            // checked.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                //Сеть
                departmentChooser.AvailableTypes = new List<System.Type> { typeof(Department) };
                departmentChooser.SetOneDepartmentReadOnlyMode(false);

                // Starts with every chain department checked, so a new reason applies chain-wide
                // unless the user narrows it.
                departmentChooser.CheckItems(MultiDepartments.Instance.ChainDepartments.ToList());
            }
            else
            {
                //РМС
                labelDepartments.Visible = false;
                departmentChooser.Visible = false;
                columnDepartments.Visible = false;

                // The chooser is hidden here but still checked, so code that reads its checked
                // items gets the single current department.
                departmentChooser.CheckDepartment(CompanySetup.INSTANCE.Department);
            }
        }

        /// <summary>
        /// Проверить, если ли у контрола (грида) чекнутые записи
        /// </summary>
        public static bool IsDepartmentChecked(DepartmentEntity department, IEnumerable<CorporationControlRecord> records)
        {
            // A null department never counts as checked; records with no department are skipped,
            // not compared.
            if (department != null)
            {
                return records.Select(record => record.Department).Where(d => d != null).Any(d => d.DepartmentId == department.DepartmentId);
            }
            return false;
        }

        /// <summary>
        /// Configures a department picker that allows many checks; it is disabled in chain mode
        /// unless multi-department mode is on, and hidden outside chain mode.
        /// </summary>
        public static void InitDepartmentControl(CheckedCorporationObjectControl checkedCorporationObjectControl)
        {
            checkedCorporationObjectControl.AvailableTypes = new List<System.Type> { typeof(Department) };
            checkedCorporationObjectControl.MultiCheck = true;

            if (VisualConfiguration.INSTANCE.IsChain)
            {
                checkedCorporationObjectControl.SetOneDepartmentReadOnlyMode();
                checkedCorporationObjectControl.Enabled = MultiDepartments.Instance.IsMultiDepartmentMode;
            }
            else
            {
                checkedCorporationObjectControl.Visible = false;
            }

            // The type column is hidden because department is the only available type.
            checkedCorporationObjectControl.TreeList.Columns[checkedCorporationObjectControl.ColumnType.FieldName].Visible = false;
        }

        /// <summary>
        /// Returns null to mean "all departments"; with null input in chain mode, every chain
        /// department is returned as an explicit set.
        /// </summary>
        public static HashSet<DepartmentEntity> GetDepartmentsToCheck(IEnumerable<DepartmentEntity> inputDepartments)
        {
            // пока решили, что РМС / Управленческая версия всегда работает со всеми подразделениями
            if (CompanySetup.IsRMS) return null;

            var departments = inputDepartments ?? MultiDepartments.Instance.ChainDepartments;

            return new HashSet<DepartmentEntity>(departments);
        }

        /// <summary>
        /// Обновить подразделения для типов причин списания/удаления
        /// </summary>
        /// <param name="isNew"> нужно для обработки ввода новых причин из РМС. В РМС режиме отсутствует контрол выбора подразделений, следовательно выбор подразделения нужно устанавливать вручную </param>
        /// <param name="currentDepartments">Текущие привязанные подразделения</param>
        /// <returns>false, если нажали на кнопку ОК и за это не нужно сохранять данные, а, например, переключить подразделение</returns>
        public static bool SaveDepartments(
            bool isNew,
            CheckedCorporationObjectControl checkedCorporationObjectControl,
            IEnumerable<DepartmentEntity> currentDepartments,
            out HashSet<DepartmentEntity> outDepartments
            )
        {
            // Null here means "no restriction"; the branches below replace it only when a specific
            // set is needed.
            outDepartments = null;

            if (VisualConfiguration.INSTANCE.IsChain)
            {
                //Сеть
                if (!isNew && MultiDepartments.Instance.IsRmsOrSingleDepartmentMode) return false;

                var allDepartmentsCount = checkedCorporationObjectControl.GetItemsCount<Department>();
                var selectedDepartments = checkedCorporationObjectControl.GetCheckedItems<Department>();

                // When every item is checked and no department filter is active, null is stored,
                // meaning "all departments". With 5 of 5 checked, null is stored; with 4 of 5, a
                // set of 4.
                outDepartments = allDepartmentsCount == selectedDepartments.Count && !MultiDepartments.Instance.HasDepartmentFilter
                    ? null
                    : new HashSet<DepartmentEntity>(selectedDepartments);
            }
            else if (VisualConfiguration.INSTANCE.IsRMS // в управленческой - отображаются все подразделения
                     && !CompanySetup.IsStandaloneRms) // автономный РМС - всегда работаем по всем объектам
            {
                //РМС
                if (isNew)
                {
                    // There is no picker in this mode, so a new reason is bound only to the
                    // current site's department and the merge below is skipped.
                    outDepartments = new HashSet<DepartmentEntity> { CompanySetup.INSTANCE.Department };
                    return true;
                }
            }

            // Departments hidden by the working filter must not be lost on save: links outside the
            // filter are kept, and links inside it follow the user's choice.
            if (currentDepartments != null && !(VisualConfiguration.INSTANCE.IsChain && outDepartments == null))
            {
                var filterDepartments = MultiDepartments.Instance.WorkingDepartments.ToList();
                if (outDepartments == null)
                {
                    // "All" while filtered becomes the working departments plus the existing
                    // links. For example, working {A,B} and current {C} give {A,B,C}.
                    outDepartments = new HashSet<DepartmentEntity>(filterDepartments.Concat(currentDepartments));
                }
                else
                {
                    // Keeps existing links outside the working filter. For example, checked {A},
                    // current {B,C} and working {A,B} give {A,C}.
                    outDepartments.AddRange(currentDepartments.Except(filterDepartments));
                }
            }

            return true;
        }
    }
}
