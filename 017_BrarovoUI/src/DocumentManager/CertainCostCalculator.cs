using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.Common.Interfaces;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.DocumentManager {
    /// <summary>
    /// Калькулятор для расчета себестоимости продукции в документах с помощью стоимости на документе.
    /// </summary>
    /// <typeparam name="TItem">Тип продукции по которой делается расчет</typeparam>
    /// <typeparam name="TRecord">Тип записи с продукцией по которой делается расчет</typeparam>
    public class CertainCostCalculator<TItem, TRecord> : IDocumentCostPriceCalculator<TItem, TRecord>
        where TItem : class, IItemWithCost
        where TRecord : IRecordWithCost<TItem> {
        /// <summary>
        /// Калькулятор используемый по умолчанию, если нет сохраненной стоимости.
        /// </summary>
        private readonly IDocumentCostPriceCalculator<TItem, TRecord> defaultCalculator;
        /// <summary>
        /// Set on first access to DefaultCalculator, so the default calculator's InitCalculator
        /// runs at most once per instance and only when a saved cost is missing or the document has
        /// changed.
        /// </summary>
        private bool isDefaultCalculatorInitialized = false;
        /// <summary>
        /// Идентификатор документа по которому документ в котором производится расчет
        /// </summary>
        private readonly Guid documentId;
        /// <summary>
        /// Нужно ли использовать данные из базы, или использовать данные в котором рассчитываеются 
        /// </summary>
        protected readonly Func<bool> isChanged;
        /// <summary>
        /// Сохраненные на документе стоимости
        /// </summary>
        protected readonly Dictionary<Guid, decimal> costsFromDocument = new Dictionary<Guid, decimal>();

        /// <summary>
        /// Файнал
        /// </summary>
        /// <param name="costPriceStore">Склад</param>
        /// <param name="products">Необходимые продукты, если null то будут использоваться все товары. При выгрузке получается весь список, при поиске по базе только пришедшие в документе продукты</param>
        /// <param name="costPriceDate">Дата документа</param>
        /// <param name="costPriceDocumentType">Тип документа</param>
        /// <param name="documentId">Идентификатор документа, необходим для поика ранее сохраненных стиомостей</param>
        /// <param name="isChanged">Изменен ли документ начиная с последнего сохранения БЕЗ УЧЕТА ФЛАГА ИЗМЕНЕНИЙ В ВИКЕ</param>
        public CertainCostCalculator(Store costPriceStore, ICollection<Product> products, DateTime costPriceDate, DocumentType costPriceDocumentType, Guid documentId, Func<bool> isChanged) {
            // The document id is only used by InitCalculator; with Guid.Empty no saved costs are
            // loaded and every record goes to the default calculator.
            this.documentId = documentId;
            // Evaluated on every cost request rather than captured once, so edits made after
            // InitCalculator immediately switch records to the default calculator.
            this.isChanged = isChanged;

            // The store-based calculator is built here but not initialised; its costs load lazily
            // through DefaultCalculator.
            defaultCalculator = new EvaluateCostCalculator<TItem, TRecord>(costPriceStore, costPriceDate, products, costPriceDocumentType); ;
        }

        /// <summary>
        /// Финан
        /// </summary>
        /// <param name="documentId">Идентификатор документа, необходим для поиска ранее сохраненных стиомостей</param>
        /// <param name="isChanged">Изменен ли документ начиная с последнего сохранения БЕЗ УЧЕТА ФЛАГА ИЗМЕНЕНИЙ В ВИКЕ</param>
        /// <param name="defaultCalculator">Калькулятор используемый по умолчанию, если нет сохраненной стоимости</param>
        public CertainCostCalculator(Guid documentId, Func<bool> isChanged, IDocumentCostPriceCalculator<TItem, TRecord> defaultCalculator) {
            this.documentId = documentId;
            this.isChanged = isChanged;
            // The caller supplies the fallback, e.g. a multi-store calculator; it is initialised
            // lazily through DefaultCalculator, not here.
            this.defaultCalculator = defaultCalculator;
        }

        public virtual EvaluableDecimalValue GetCostForOne(TRecord record) {
            // Saved costs are used only when the document is unchanged, the record has an item,
            // and a cost was saved for that item id; otherwise the default calculator answers.
            if(!isChanged() && record.Item != null && costsFromDocument.ContainsKey(record.Item.Id)) {
                // Saved costs are stored for the whole line, so the unit cost is derived: a saved
                // 100.00 over an amount of 3 gives 33.333..., rounded to money precision. A zero
                // amount yields zero instead of dividing by zero.
                return (record.Item.Amount != 0) ? GetCostFromDocument(record.Item).Divide(record.Item.Amount).MoneyPrecisionMoneyRound() : EvaluableDecimalValue.ZERO;
            } else {
                return DefaultCalculator.GetCostForOne(record);
            }
        }

        public virtual EvaluableDecimalValue GetCostWhole(TRecord record) {
            // если документ не изменен и стоимость сохранена на документе, то берем ее из документа
            if(!isChanged() && record.Item != null && costsFromDocument.ContainsKey(record.Item.Id)) {
                // The saved whole-line cost is returned unrounded, exactly as stored on the
                // document.
                return GetCostFromDocument(record.Item);
            } else {
                return DefaultCalculator.GetCostWhole(record);
            }
        }

        protected EvaluableDecimalValue GetCostFromDocument(TItem item) {
            // Callers must check ContainsKey first; the indexer throws for a missing id.
            return new EvaluableDecimalValue(costsFromDocument[item.Id]);
        }

        // оставлено для вызова в наследниках
        public virtual void InitCalculator() {
            // если документ не изменен, то загружаем сохраненные на документе себестоимости продукции, иначе не загружаем
            // себестоимости по всем продуктам грузятся, так как чтобы ограничивать выгрузку по пришедшим товарам нужно знать какие ингредиенты пришли
            if (!isChanged() && documentId != Guid.Empty) {
                // Clearing first lets InitCalculator be called repeatedly without Add throwing on
                // duplicate ids.
                costsFromDocument.Clear();
                // The call is tied to the main form; if it fails, the dictionary stays empty and
                // all records fall back to the default calculator.
                var helper = new AsyncCallHelper<Dictionary<Guid, decimal>>(MainFormInstance.MainForm);
                if(helper.Call(ServiceClientFactory.DocumentService.GetDocumentItemsCosts(documentId))) {
                    foreach(var costForDocItem in helper.Value) {
                        costsFromDocument.Add(costForDocItem.Key, costForDocItem.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Every fallback path must go through this property rather than the field, or the default
        /// calculator would be used uninitialised.
        /// </summary>
        private IDocumentCostPriceCalculator<TItem, TRecord> DefaultCalculator { get {
                // чтобы InitCalculator не выполнился сразу же после создания calculator
                // а только тогда, когда ему получат данные вызов метода который вызовет InitCalculator
                if(!isDefaultCalculatorInitialized) {
                    defaultCalculator.InitCalculator();
                    isDefaultCalculatorInitialized = true;
                }
                return defaultCalculator;
            } 
        }
    }
}
