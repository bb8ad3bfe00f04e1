/*
 * Exports menu and sales data to an external storehouse system by translating local entity ids
 * into external codes kept in the inherited mappings dictionary. A caller sets the warning mode
 * with InitExport and then calls TestBeforeExport, which loads mappings for the configured
 * conception and can repair groups and mapping. After that the caller looks up codes per entity
 * and calls EndExport. Lookup problems go through HandleErrorMessage, which asks the user, throws
 * or only logs, depending on ExportMessageBoxMode. TestBeforExportMenuToRms separately finds
 * entities that share a local id within one kind and can send them off with -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.StoreHouseInterface
{
    public class MappingSHExport : MappingSH
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof (MappingSHExport));

        /// <summary>
        /// Новый маппинг
        /// </summary>
        private readonly List<ByValue<MappingElement>> newMappings = new List<ByValue<MappingElement>>();

        /// <summary>
        /// Picks how HandleErrorMessage reacts: Gui asks a yes/no question, StrongSilent always
        /// throws, and any other value only logs a warning.
        /// </summary>
        public ShExportWarningsMode ExportMessageBoxMode;

        /// <summary>
        /// Экспортировать ли меню
        /// </summary>
        private bool exportMenu;

        #region Конструкторы и деструкторы

        /// <summary>Конструктор по умолчанию</summary>
        public MappingSHExport()
        {
        }

        #endregion

        #region Реализация методов

        /// <summary>
        /// Конструктор экспорта
        /// </summary>
        public void InitExport(ShExportWarningsMode messageBoxMode = ShExportWarningsMode.Gui)
        {
            ExportMessageBoxMode = messageBoxMode;
        }

        /// <summary>
        /// Завершение экспорта
        /// </summary>
        public void EndExport()
        {
            EndMappings();
        }

        /// <summary>
        /// Проверить условия для экспорта
        /// </summary>
        /// <returns>Результат проверки</returns>
        public bool TestBeforeExport(Func<bool> isCancellationNeeded, bool checkTreatModifierAsDish, bool exportMenuIn,
            string clientName, bool autoAssignedExternalId, bool enableDuplicateKeysImport, bool testNotSet = false,
            bool fixGroupsAutomatically = false)
        {
            TreatModifierAsDish = checkTreatModifierAsDish;

            var entityManager = EntityManager.INSTANCE;
            // Conception stays null when the setting is empty or no conception has that code, and
            // null is then passed on to InitMappings.
            Conception = string.IsNullOrEmpty(MappingSettings.Instance.ExportConceptionCode)
                ? null
                : entityManager.GetAll<Conception>().FirstOrDefault(i => i.Code == MappingSettings.Instance.ExportConceptionCode);
            exportMenu = exportMenuIn;
            InitMappings(Conception, clientName, enableDuplicateKeysImport);
            // The cancellation callback is polled between the heavy steps; returning false here
            // means the export did not pass its checks.
            if (isCancellationNeeded()) return false;

            if (exportMenu)
                TestGroupsAndFix(testNotSet, fixGroupsAutomatically);

            if (isCancellationNeeded())
                return false;

            if (autoAssignedExternalId)
            {
                // The exportMenu and autoAssignedExternalId branches together run TestGroupsAndFix
                // at most once.
                if (!exportMenu)
                    TestGroupsAndFix(testNotSet, fixGroupsAutomatically);
                // A failed mapping fix aborts the whole check with false.
                if (!FixMapping(isCancellationNeeded, false))
                    return false;
            }


            // Warns only when no mapping was loaded at all but exportable products exist. In Gui
            // mode, answering No throws BrarovoException instead of returning false.
            if (mappings.Count == 0 && GetExportibleProducts(mappings, Conception).Count > 0)
            {
                var message = new StringBuilder();
                message.AppendLine(Resources.MappingSHExportNotSetedForeignCodeTradePositionExists);
                message.AppendLine(Resources.MappingSHExportIfPricelistHasLoadedFromBraviNia);
                message.AppendLine(Resources.MappingSHExportDoYouWantContinueExport);

                HandleErrorMessage(message.ToString());
            }

            return true;
        }

        /// <summary>
        /// Завершение работы с маппингом
        /// </summary>
        public void EndMappings()
        {
            // Sends the collected new mapping elements in one synchronous call, and only if there
            // are any.
            if (newMappings.Count > 0)
                TransferServiceClientFactory.ImportService.ImportMappingElements(newMappings).CallSync();
        }

        /// <summary>Получение внешнего кода сущности для меню</summary>
        /// <param name="entity">Сущность</param>
        /// <returns>Внешний код или -1</returns>
        public long GetMappingIdForMenu(PersistedEntity entity)
        {
            MappingElement element;

            // A missing key or a null element both give -1. long.Parse throws if ExternalElementId
            // is not a plain integer string.
            if (mappings.TryGetValue(entity.Id, out element) && element != null) {
                return long.Parse(element.ExternalElementId);
            }
            return -1;
        }

        /// <summary>Получение внешнего кода сущности для продаж</summary>
        /// <param name="entity">Сущность</param>
        /// <returns>Внешний код или -1</returns>
        public long GetMappingIdForSale(PersistedEntity entity)
        {
            MappingElement element;

            if (mappings.TryGetValue(entity.Id, out element) && element != null) {
                return long.Parse(element.ExternalElementId);
            }

            // An unmapped sold product is always logged, but the user is prompted only for a
            // nonzero price. A free item with price 0 just yields -1.
            if (entity is Product product) {
                Log.Error($"Sold product not included in Menu: {product.NameLocal}, id={product.LocalId}, price={product.SalePrice}");
                if (product.SalePrice != 0) {
                    var message = new StringBuilder();
                    message.AppendFormat(Resources.MappingSHExportForeignCodeForThePositionNotSeted, product.NameLocal, product.SalePrice);
                    HandleErrorMessage(message.ToString());
                }
            }

            return -1;
        }

        private void HandleErrorMessage(string message)
        {
            var shouldTerminate = false;

            switch (ExportMessageBoxMode)
            {
                case ShExportWarningsMode.Gui:
                    // Closing the box or answering No both count as termination.
                    if (GuiUtil.ShowYesNoMessageBox(null, message , Resources.ImportMenuWarning) != DialogResult.Yes)
                        shouldTerminate = true;
                    break;
                case ShExportWarningsMode.StrongSilent:
                    shouldTerminate = true;
                    break;
                default:
                    Log.Warn(message);
                    break;
            }

            // The exception carries the same message text that was shown or would have been shown.
            if (shouldTerminate)
                throw new BrarovoException(message);
        }

        /// <summary>
        /// Проверка связи внешний код - менюшка
        /// </summary>
        /// <returns>Результат проверки</returns>
        public bool TestBeforExportMenuToRms(bool correct)
        {
            // localIds keeps the first entity seen for each local id and is cleared per kind, so
            // duplicates are only found within groups, within products or within categories.
            // fixedLocalIds accumulates across all three kinds.
            var localIds = new Dictionary<long, PersistedEntity>();
            var fixedLocalIds = new Dictionary<PersistedEntity, int>();

            foreach (var group in GetExportibleGroups(mappings, Conception)) {
                TestLocalId(group, ref localIds, ref fixedLocalIds);
            }

            // Without correct, the check stops at the first kind that has duplicates, so later
            // kinds are not examined.
            if (fixedLocalIds.Count > 0 && !correct)
                return false;

            localIds.Clear();
            foreach (var product in GetExportibleProducts(mappings, Conception)) {
                TestLocalId(product, ref localIds, ref fixedLocalIds);
            }

            if (fixedLocalIds.Count > 0 && !correct)
                return false;

            localIds.Clear();
            foreach (var category in GetExportibleCategories()) {
                TestLocalId(category, ref localIds, ref fixedLocalIds);
            }

            if (fixedLocalIds.Count > 0 && !correct)
                return false;

            // With correct, all duplicates from every kind go out in one synchronous SetLocalIds
            // call.
            if (fixedLocalIds.Count > 0)
            {
                TransferServiceClientFactory.ImportService.SetLocalIds(fixedLocalIds, true).CallSync();
            }

            return true;
        }

        private void TestLocalId(PersistedEntity entity, ref Dictionary<long, PersistedEntity> localIds, ref Dictionary<PersistedEntity, int> fixedLocalIds)
        {
            // Example: products with local ids 7, 7, 9 keep the first 7 and record the second
            // product with -1.
            if (!localIds.ContainsKey(entity.LocalId)) {
                localIds.Add(entity.LocalId, entity);
                return;
            }

            fixedLocalIds.Add(entity, -1);
        }
        #endregion
    }
}
