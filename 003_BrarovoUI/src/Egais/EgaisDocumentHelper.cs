/*
 * Provides one static entry point for the EGAIS screens. It keeps a lazily loaded, process-wide
 * cache of EGAIS entities (products, organizations and form A replies) fetched from the entities
 * service, and it opens document editors in tabs and calls the documents and inventory services.
 * Every cache getter checks the shared static field and loads it through UpdateEgaisEntities on
 * first use. If that load fails, the getter falls back to an empty result. The cache lives until
 * ResetEgaisEntities clears it or a successful UpdateEgaisEntities replaces it. Server calls go
 * through AsyncCallHelper and turn failure into null, false or an empty collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Balances;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.Invoices;
using Brarovo.UI.Egais.InternalDocuments;
using Brarovo.UI.Egais.Queries;
using Brarovo.UI.EGAIS.InternalDocuments.Sales;
using Brarovo.UI.EGAIS.Queries;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Egais {
    public static class EgaisDocumentHelper {
        #region Поля

        /// <summary>
        /// Shared cache for every getter below; null means not loaded yet or reset, and it is only
        /// overwritten by a successful UpdateEgaisEntities call.
        /// </summary>
        private static EgaisEntitiesUpdate egaisEntities;

        public const decimal OneDalVolume = 10m;

        #endregion Поля

        #region Методы

        /// <summary>
        /// Возвращает не упакована ли позиция продукта в соответствии с информацией о продукта и настройкой документа.
        /// </summary>
        /// <param name="productInfo">Информация о продукте.</param>
        /// <param name="documentIsPacked">Флаг упаковки документа.</param>
        /// <returns>Не упакована ли позиция продукта.</returns>
        public static bool? IsPackedDocumentItem(EgaisProductInfo productInfo, bool? documentIsPacked) {
            // Without product info nothing can be decided, so the answer is unknown rather than
            // false.
            if (productInfo == null)
                return null;

            bool? productInfoIsPacked = productInfo.Packed;
            // With no document setting, the product's own flag is returned as is, including null.
            if (documentIsPacked == null)
                return productInfoIsPacked;

            // A product explicitly marked as not packed stays not packed whatever the document
            // says; a null or true product flag falls through to the capacity check.
            if (productInfoIsPacked != null && !productInfoIsPacked.Value)
                return false;

            decimal? productInfoCapacity = productInfo.Capacity;
            // Capacity decides the rest: a packed document needs capacity above zero, otherwise
            // capacity must also differ from 1. For example, capacity 0.5 gives true either way,
            // and capacity 1 gives true for a packed document and false otherwise. A null capacity
            // makes the lifted comparison false, so the result is false.
            return documentIsPacked.Value ? productInfoCapacity > 0 : (productInfoCapacity > 0 && productInfoCapacity != 1m);
        }

        /// <summary>
        /// Возвращает номенклатуру ЕГАИС в формате V2.
        /// </summary>
        /// <returns>Номенклатура ЕГАИС V2.</returns>
        public static IEnumerable<EgaisProductInfo> GetEgaisNomenclatureV2() {
            // Lazy load: if the refresh call fails the field stays null and an empty list is
            // returned instead of throwing.
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return new List<EgaisProductInfo>(0);
            }

            // Products without V2 info are skipped; the query is deferred but bound to the
            // Products collection read at this moment.
            return egaisEntities.Products.Where(product => product.ProductInfoV2 != null).Select(product => product.ProductInfoV2);
        }

        /// <summary>
        /// Возвращает номенклатуру ЕГАИС V2, сгруппированную по коду АЛК.
        /// </summary>
        public static Dictionary<string, List<EgaisProductInfo>> GetEgaisNomenclatureByAlcCode() {
            // Several V2 infos can share one AlcCode, so each key maps to a list rather than a
            // single item.
            return GetEgaisNomenclatureV2().GroupBy(i => i.AlcCode).ToDictionary(i => i.Key, i => i.ToList());
        }

        /// <summary>
        /// Возвращает словарь из информации о номенклатуре ЕГАИС V2 и её сущности базы данных.
        /// </summary>
        public static Dictionary<EgaisProductInfo, EgaisProductEntity> GetEgaisNomenclatureEntitiesMap() {
            Dictionary<EgaisProductInfo, EgaisProductEntity> result = new Dictionary<EgaisProductInfo, EgaisProductEntity>(0);
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return result;
            }

            // Dictionary.Add throws if two entities carry equal ProductInfoV2 values, as
            // EgaisProductInfo equality defines it.
            foreach (EgaisProductEntity entity in egaisEntities.Products.Where(product => product.ProductInfoV2 != null)) {
                result.Add(entity.ProductInfoV2, entity);
            }
            return result;
        }

        /// <summary>
        /// Возвращает свежайший список Форм 2 (реплаев).
        /// </summary>
        /// <returns> Список Форм 2 (реплаев). </returns>
        public static IEnumerable<EgaisReplyFormA> GetEgaisFormsA() {
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return Enumerable.Empty<EgaisReplyFormA>();
            }

            // Returns the cached collection itself, so it reflects the last successful refresh,
            // not a fresh server read.
            return egaisEntities.ReplyFormAs;
        }

        /// <summary>
        /// Returns the raw cached product entities, loading the cache first and falling back to an
        /// empty sequence when the load fails.
        /// </summary>
        public static IEnumerable<EgaisProductEntity> GetEgaisProductEntities() {
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return Enumerable.Empty<EgaisProductEntity>();
            }

            return egaisEntities.Products;
        }

        /// <summary>
        /// Получить минимальную розничную цену у продукции ЕГАИС
        /// </summary>
        /// <param name="alcCode">Код АЛК</param>
        /// <param name="minimumRetailPrice">Выходной параметр. Минимальная розничная цена. Если продукция не найдена минимальная розничная цена будет равна 0. </param>
        /// <returns>Найдена ли продукция?</returns>
        public static bool TryGetEgaisProductEntityMinimumRetailPrice(string alcCode, out decimal minimumRetailPrice) {
            // SingleOrDefault throws if more than one cached entity has this AlcCode; no match
            // yields null and a price of zero.
            var productEntity = GetEgaisProductEntities().SingleOrDefault(p => p.AlcCode == alcCode);
            minimumRetailPrice = productEntity?.MinimumRetailPrice ?? 0m;
            return productEntity != null;
        }

        /// <summary>
        /// Возвращает актуальную на момент вызова номенклатуру ЕГАИС.
        /// </summary>
        /// <returns> Номенклатура ЕГАИС. </returns>
        public static IEnumerable<EgaisProductInfo> GetEgaisNomenclature() {
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return Enumerable.Empty<EgaisProductInfo>();
            }

            // V2 info is preferred over V1 for each product; products with neither are dropped, so
            // the result can hold fewer items than Products.
            return egaisEntities.Products
                .Select(product => product.ProductInfoV2 ?? product.ProductInfoV1)
                .Where(productInfo => productInfo != null);
        }

        /// <summary>
        ///     Вощвращает список поставщиков и получателей
        /// </summary>
        public static IEnumerable<EgaisOrganizationEntity> GetOrganizations() {
            // Same lazy-load pattern as the product getters; organizations edited through
            // UpdateEgaisOrganizationEntity show here only after the cache is refreshed or reset.
            if (egaisEntities == null) {
                UpdateEgaisEntities();
                if (egaisEntities == null)
                    return new List<EgaisOrganizationEntity>(0);
            }

            return egaisEntities.Organizations;
        }

        /// <summary>
        ///     Вызов формы по отображению и редактированию информации документа
        /// </summary>
        /// <param name="document"> Документ ЕГАИС </param>
        /// <param name="notSavedDocument"> Был ли передан несохраненный документ </param>
        public static void OpenDocument(EgaisAbstractDocument document, bool notSavedDocument = false,
            string parentTabid = "EgaisDocuments") {
            // Each branch builds the editor for one document type, stops without opening a tab
            // when SetData returns false, and picks the image index used for the tab.
            XtraUserControl baseForm;
            int imageIndex;

            if (document.Type == EgaisDocumentTypes.EGAIS_INCOMING_INVOICE) {
                var form = new EgaisIncomingInvoiceForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 233;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE) {
                var form = new EgaisOutgoingInvoiceForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                // The cast is valid only because the type check above ties EGAIS_OUTGOING_INVOICE
                // to EgaisOutgoingInvoice; returned invoices get a different tab image.
                imageIndex = ((EgaisOutgoingInvoice)document).IsReturnedInvoice
                    ? 234
                    : 236;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_BALANCE) {
                var form = new EgaisBalancesForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 229;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_SHOP_TRANSFER) {
                var form = new EgaisShopTransferForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 228;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF) {
                var form = new EgaisShopWriteoffForm(null);
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 230;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_SHOP_INCOMING) {
                var form = new EgaisShopIncomingForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 231;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_SALES_DOCUMENT) {
                var form = new EgaisSalesDocumentForm(null);
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 248;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_QUERY_PRODUCT) {
                var form = new EgaisQueryProductForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 232;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION) {
                var queryForOrganization = document as EgaisQueryOrganization;
                // A GetDocumentStatus organization query is shown in a modal status dialog and
                // never gets a tab; other organization queries fall through to the regular form.
                if (queryForOrganization != null
                    && queryForOrganization.QueryOrganizationType == EgaisQueryOrganizationType.GetDocumentStatus) {
                    EgaisDocumentStatusDialog.ShowDocumentStatusDialog(MainFormInstance.MainForm, queryForOrganization);
                    return;
                }

                var form = new EgaisQueryOrganizationForm(parentTabid);
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_QUERY_FORM_A) {
                var form = new EgaisQueryFormAForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY) {
                var form = new EgaisQueryMarkBalanceForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_MARK_CONFIRM) {
                var form = new EgaisMarkConfirmForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_MARK_FIX) {
                var form = new EgaisMarkFixForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_MARK_UNFIX) {
                // Unfix documents reuse the same editor class as fix documents.
                var form = new EgaisMarkFixForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES) {
                var form = new EgaisQueryNotAnsweredInvoicesForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE) {
                var form = new EgaisQueryResendInvoiceForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else if (document.Type == EgaisDocumentTypes.EGAIS_REQUEST_REPEAL) {
                var form = new EgaisRequestRepealForm();
                if (!form.SetData(document, notSavedDocument)) return;
                baseForm = form;
                imageIndex = 220;
            } else {
                // Any document type not listed above is rejected, so a new type must get its own
                // branch here.
                throw new NotImplementedException(string.Format("Document type {0} is not implemented", document.Type));
            }

            // Done only after a form was built and accepted its data, since every failing branch
            // has already returned.
            baseForm.Dock = DockStyle.Fill;

            // The document Id, as a string, is passed together with the caption, the close check
            // and the chosen image index.
            TabManager.INSTANCE.AddOrSelectPage(baseForm, document.DocumentFullCaption,
                document.Id.ToString(), ControlExtensions.CheckForClose, null, imageIndex);
        }

        /// <summary>
        /// Возвращает сформированный на сервере обработчиком EgaisInventoryService отчет о движении.
        /// </summary>
        /// <param name="fsRarId">RarId для которого нужно построить отчет.</param>
        /// <param name="dateFrom">Период получения документов с.</param>
        /// <param name="dateTo">Период получения документов по.</param>
        /// <returns>Отчет о движении для данного RarId за данный интервал.</returns>
        public static EgaisInventoryReport BuildInventortyReport(string fsRarId, DateTime dateFrom, DateTime dateTo) {
            // Asks the inventory service for a report limited to the single RarId and the given
            // date range; the fixed flag arguments are passed unchanged.
            IServiceMethodCall<EgaisInventoryReport> call =
                ServiceClientFactory.EgaisInventoryService.BuildInventoryReport(
                    false, false, true,
                    new[] { fsRarId }, null,
                    dateFrom, dateTo, null);
            AsyncCallHelper<EgaisInventoryReport> asyncCallHelper = new AsyncCallHelper<EgaisInventoryReport>(MainFormInstance.MainForm);
            // The main form is given to the helper as its owner; any failed call yields null
            // instead of a report.
            return asyncCallHelper.Call(call) ? asyncCallHelper.Value : null;
        }

        /// <summary>
        /// The dictionary is supplied through a delegate, so it is only fetched when the RarId is
        /// not blank. On a hit, the list stored in the dictionary is returned itself, not a copy.
        /// </summary>
        public static IList<EgaisTransactionPart> GetEgaisTransactions(string fsRarId, Func<Dictionary<string, List<EgaisTransactionPart>>> transactions) {
            List<EgaisTransactionPart> result;
            // A blank RarId or a missing key both end in a new empty list, so callers can
            // enumerate the result without null checks.
            if (fsRarId.IsNullOrWhiteSpace() || !transactions().TryGetValue(fsRarId, out result)) {
                result = new List<EgaisTransactionPart>();
            }
            return result;
        }

        /// <summary>
        /// Merges store and shop remains for one RarId, store entries first, keeping only parts
        /// whose key has a non-blank BRegId.
        /// </summary>
        public static IEnumerable<EgaisTransactionPart> GetAllTransactionsWithBRegId(string fsRarId, EgaisInventoryReport report) {
            List<EgaisTransactionPart> result = new List<EgaisTransactionPart>();
            // The report is read inside the delegates, so it is not touched when the RarId is
            // blank.
            IList<EgaisTransactionPart> storeTransactions = GetEgaisTransactions(fsRarId, () => report.EgaisIncomesStoreRemain);
            IList<EgaisTransactionPart> shopTransactions = GetEgaisTransactions(fsRarId, () => report.EgaisIncomesShopRemain);
            result.AddRange(storeTransactions.Where(transaction => !transaction.Key.BRegId.IsNullOrWhiteSpace()));
            result.AddRange(shopTransactions.Where(transaction => !transaction.Key.BRegId.IsNullOrWhiteSpace()));

            return result;
        }

        /// <summary>
        /// Обновить кэш, хранящий сущности ЕГАИС
        /// </summary>
        public static void UpdateEgaisEntities() {
            // Fetches the full entity set from the entities service; the arguments are passed as
            // they stand.
            IServiceMethodCall<EgaisEntitiesUpdate> call =
                ServiceClientFactory.EgaisEntitiesService.GetEgaisEntitiesUpdate(-1, null);
            AsyncCallHelper<EgaisEntitiesUpdate> asyncCallHelper = new AsyncCallHelper<EgaisEntitiesUpdate>();
            // On failure the previous cache is kept, so a failed refresh never clears data that
            // was already loaded.
            if (asyncCallHelper.Call(call)) {
                egaisEntities = asyncCallHelper.Value;
            }
        }

        /// <summary>
        /// Сбросить кэш, хранящий сущности ЕГАИС
        /// </summary>
        public static void ResetEgaisEntities() {
            // Forces the next getter call to reload from the server.
            egaisEntities = null;
        }

        /// <summary>
        /// Остановить обновление документа.
        /// </summary>
        /// <param name="document">Внутренний документ ЕГАИС.</param>
        public static bool StopDocumentUpdates(EgaisAbstractInternalDocument document) {
            // Only shop write-offs get a type-specific confirmation text; every other internal
            // document uses the default one.
            var writeoff = document as EgaisShopWriteoff;
            var confirmationMessage = string.Empty;

            if (writeoff != null) {
                confirmationMessage = string.Format(Resources.EgaisShopWriteoffStopUpdatesConfiramtionMessage,
                    writeoff.EgaisWriteoffType.EgaisId, EgaisInternalDocumentStatus.UPDATING);
            }

            // Also covers a write-off whose formatted text comes out blank, so a non-empty message
            // is always offered.
            if (confirmationMessage.IsNullOrWhiteSpace()) {
                confirmationMessage = string.Format(Resources.EgaisDefaultStopUpdatesConfirmationMessage, EgaisInternalDocumentStatus.NO_ACK);
            }

            // Anything other than Yes cancels before the server is contacted and returns false
            // without showing a message.
            if (GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm, confirmationMessage, GuiCommonResources.ContinueOperationActionCaption) != DialogResult.Yes) {
                return false;
            }

            IServiceMethodCall<bool> call =
                ServiceClientFactory.EgaisDocumentsService.StopDocumentUpdates(document.Id);

            var callHelper = new AsyncCallHelper<bool>();
            // Success requires the call to complete, to return a value and for that value to be
            // true; every other outcome shows the error message and returns false.
            if (callHelper.Call(call) && callHelper.HasReturnValue && callHelper.Value) {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Resources.EgaisDocumentsGridDocumentProcessedSuccessMessage);
                return true;
            }
            GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.EgaisDocumentsGridDocumentProcessedErrorMessage);
            return false;
        }

        /// <summary>
        /// Получить документ по переданному Id
        /// </summary>
        /// <param name="documentType">Тип документа</param>
        /// <param name="documentId">Id документа</param>
        public static EgaisAbstractDocument GetDocumentFromServer(EgaisDocumentTypes documentType, Guid documentId) {
            // Null is returned when the call fails, so callers must check before opening the
            // document.
            IServiceMethodCall<EgaisAbstractDocument> call = ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(documentType, documentId);
            var callHelper = new AsyncCallHelper<EgaisAbstractDocument>();
            return callHelper.Call(call) ? callHelper.Value : null;
        }

        /// <summary>
        /// Возвращает актуальный документ ЕГАИС акцепт марок по Id накладной
        /// </summary>
        /// <param name="invoiceId">Id накладной</param>
        public static EgaisMarkConfirm GetActualMarkConfirmByInvoiceId(Guid invoiceId) {
            var confirms = GetEgaisMarkConfirmsByInvoiceId(invoiceId);

            // An empty collection, which is also what a failed service call yields, gives null.
            if (confirms.IsEmpty()) return null;

            // Deleted confirms are ignored and the newest by DateCreated wins; if all are deleted
            // the result is null.
            return confirms.Where(confirm => !confirm.Deleted)
                .OrderByDescending(conf => conf.DateCreated).FirstOrDefault();
        }

        /// <summary>
        /// Возвращает документ ЕГАИС акцепт марок по Id накладной
        /// </summary>
        /// <param name="invoiceId">Id накладной</param>
        public static ICollection<EgaisMarkConfirm> GetEgaisMarkConfirmsByInvoiceId(Guid invoiceId) {
            IServiceMethodCall<ICollection<EgaisMarkConfirm>> call =
                ServiceClientFactory.EgaisDocumentsService.GetEgaisMarkConfirmByInvoiceId(invoiceId);

            var asyncCallHelper = new AsyncCallHelper<ICollection<EgaisMarkConfirm>>();
            // A failed call or a missing return value gives an empty collection rather than null.
            return asyncCallHelper.Call(call) && asyncCallHelper.HasReturnValue ? asyncCallHelper.Value : new Collection<EgaisMarkConfirm>();
        }

        /// <summary>
        ///     Сохраняет данные отредактированной сущности EgaisOrganizationEntity на сервере. </summary>
        /// <param name="entityToUpdate"> Сущность для обновления. </param>
        public static bool UpdateEgaisOrganizationEntity(EgaisOrganizationEntity entityToUpdate) {
            // The entity is wrapped in ByValue for the call; the local EGAIS cache is left as it
            // is.
            IServiceMethodCall<object> call = ServiceClientFactory.EgaisEntitiesService.UpdateEgaisOrganizationEntity(new ByValue<EgaisOrganizationEntity>(entityToUpdate));
            var asyncCallHelper = new AsyncCallHelper<object>();
            // The result carries no data; success means only that the call finished and reported a
            // return value.
            return asyncCallHelper.Call(call) && asyncCallHelper.HasReturnValue;
        }

        /// <summary>
        /// Prepares a new alcohol product editor from EGAIS product info. The name, alcohol class
        /// and trade-mark counterparties are filled only when product info is given; otherwise only
        /// the custom name is passed on.
        /// </summary>
        public static Product CreateAlcoholProduct(EgaisProductInfo productInfo, string customName, string aRegId) {
            var productName = customName;
            AlcoholClass productAlcoholClass = null;
            HashSet<User> egaisTradeMarks = null;
            if (productInfo != null) {
                // A blank custom name falls back to the EGAIS full name; a non-blank one always
                // wins.
                productName = customName.IsNullOrWhiteSpace() ? productInfo.FullName : customName;
                // The alcohol class is the first local class whose Code equals the product's
                // ProductVCode, or null if none matches.
                productAlcoholClass = EntityManager.INSTANCE.GetAll<AlcoholClass>().FirstOrDefault(cls => cls.Code == productInfo.ProductVCode);
                User productInfoClient = productInfo?.Producer.Сounteragent;
                User formAOriginalClient = null;
                if (aRegId != null) {
                    // May trigger the lazy cache load. The first form A with a matching ARegId
                    // supplies its original client's counteragent.
                    formAOriginalClient = GetEgaisFormsA()
                        .Where(formA => formA.ARegId == aRegId)
                        .Select(formA => formA.OriginalClient.Сounteragent).FirstOrDefault();
                }
                // The set stays null when neither counterparty is found. When both are the same
                // user, HashSet equality keeps just one.
                if (productInfoClient != null || formAOriginalClient != null) {
                    egaisTradeMarks = new HashSet<User>(2);
                    if (productInfoClient != null) {
                        egaisTradeMarks.Add(productInfoClient);
                    }
                    if (formAOriginalClient != null) {
                        egaisTradeMarks.Add(formAOriginalClient);
                    }
                }
            }
            // Null name, class or trade marks are passed through unchanged to the editor factory.
            return ProductEditorForm.CreateAlcoholProductEditor(productName, productAlcoholClass, egaisTradeMarks);
        }
        #endregion Методы
    }
}
