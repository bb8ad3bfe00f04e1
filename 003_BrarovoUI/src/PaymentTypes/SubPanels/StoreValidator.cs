/*
 * Checks that the "from" and "to" store panels of a configurable document are filled consistently,
 * and throws BrarovoException when they are not. Panels that use the store by cooking place type
 * pass at once. Otherwise both panels need a selection, and the two sets of store departments must
 * be equal. In chain mode, up to five mismatched departments are listed in the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
    /// <summary>
    /// Валидация выбранных складов в конфигурируемом документе
    /// </summary>
    internal class StoreValidator
    {
        /// <summary>
        /// Проводит валидацию выбранных в двух панелях складов
        /// </summary>
        /// <param name="panelFrom">Панель выбора складов в секции "из"</param>
        /// <param name="panelTo">Панель выбора складов в секции "в"</param>
        /// <exception cref="BrarovoException">Исключение в случае неуспешной валидации</exception>
        public void Validate(DocumentStoreSelectionPanel panelFrom, DocumentStoreSelectionPanel panelTo)
        {
            var storesDepartments = GetDepartmentsForStores(panelFrom).ToList();
            var targetStoresDepartments = GetDepartmentsForStores(panelTo).ToList();


            bool areSetConsistently;
            // If either panel uses the store by cooking place type, the department check is
            // skipped.
            if (panelFrom.UseStoreByCookingPlaceType || panelTo.UseStoreByCookingPlaceType)
            {
                areSetConsistently = true;
            }
            else if (!panelFrom.SelectedStores.Any() || !panelTo.SelectedStores.Any())
            {
                areSetConsistently = false;
            }
            else
            {
                // Mutual containment means the two department sets are equal. For example, "from"
                // {D1, D2} against "to" {D1} fails with D2 unmatched.
                areSetConsistently = storesDepartments.All(targetStoresDepartments.Contains) &&
                                     targetStoresDepartments.All(storesDepartments.Contains);
            }
            if (!areSetConsistently)
            {
                // The symmetric difference of the two department sets, capped at five names, each
                // on a tab-indented line.
                var notMatchedDepartments = storesDepartments.Except(targetStoresDepartments).Union(targetStoresDepartments.Except(storesDepartments))
                    .Take(5)
                    .Select(item => $"\t{item.NameLocal}")
                    .ToList();

                // With both panels empty the mismatch list is empty, so the generic message is
                // used, as it is outside chain mode.
                if (notMatchedDepartments.Any() && VisualConfiguration.INSTANCE.IsChain)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPStoragePairNotSetMessage +
                                             Environment.NewLine + notMatchedDepartments.Join(Environment.NewLine));
                }
                else
                {
                    throw new BrarovoException(Resources.ConfigurablePTPStorageNotSetMessage);
                }
            }
        }

        private static IEnumerable<Department> GetDepartmentsForStores(DocumentStoreSelectionPanel storeSelectionPanel)
        {
            // Distinct departments of the panel's selected stores.
            return new HashSet<Department>(storeSelectionPanel.SelectedStores.Select(store => store.GetDepartment()).Distinct());
        }
    }
}
