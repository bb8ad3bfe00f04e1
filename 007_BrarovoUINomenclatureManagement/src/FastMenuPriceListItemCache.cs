using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Вспомогательный класс, хранящий загруженные экземпляры элементов прайс-листов на диапазон дат для текущего подразделения.
    /// </summary>
    internal class FastMenuPriceListItemCache {
		/// <summary>
		/// Поле, хранящее перадренное текущее подразделение.
		/// </summary>
		private DepartmentEntity currentDepartment;

        /// <summary>
        /// Текущее подразделение для копируемого меню..
        /// </summary>
        public DepartmentEntity CurrentDepartment {
            get {
                return currentDepartment;
            }
            set {
                // A null assignment is ignored, so the previous department and cache stay in
                // place.
                if (value == null) {
                    return;
                }
                currentDepartment = value;
                // Each assignment of a non-null value reloads the price-list items, even for the
                // same department.
                UpdateCache();
            }
        }

        /// <summary>
        /// Метод, определяющий, включен ли данный продукт в меню для текущего подразделения.
        /// </summary>
        /// <param name="product">Проверяемый продукт.</param>
        /// <returns>Включен ли данный продукт в меню для текущего подразделения.</returns>
        public bool IncludedInMenu(Product product) {
            // Before a department is assigned, currentDepartment is null and is passed through as
            // is.
            return PriceListItemRepositoryInstance.INSTANCE.IncludedInMenu(product, currentDepartment, true, null);
        }

        /// <summary>
        /// Metoд, определяющий, включен ли данный продукт в меню для текущего подразделения.
        /// И содержится ли одновременно в включенных и исключенных позициях прайс-листов текущего подразделения.
        /// </summary>
        /// <param name="product">Проверяемый продукт.</param>
        /// <param name="isIncludedAndExcluded">Содержится ли одновременно в включенных и исключенных позициях.</param>
        public bool IncludedInMenuWithValidation(Product product, out bool isIncludedAndExcluded) {
            return PriceListItemRepositoryInstance.INSTANCE.IncludedInMenu(product, currentDepartment, true, out isIncludedAndExcluded, null);
        }

        /// <summary>
        /// Метод, обновляющий кэш экземпляров элементов прайс-листов.
        /// </summary>
        private void UpdateCache() {
            // Only the current department is refreshed, using the existence-check update kind.
            PriceListItemRepositoryInstance.INSTANCE.UpdateNow(
                new HashSet<DepartmentEntity> { currentDepartment },
                PriceListUpdateCallType.ExistanceInvestigation);
        }
    }
}
