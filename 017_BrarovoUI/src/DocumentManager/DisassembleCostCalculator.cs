using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;
using Brarovo.Common.Models;

namespace Brarovo.UI.DocumentManager {
    /// <summary>
    /// Costs for a disassembly document: the disassembled record keeps its own cost, and that cost
    /// is split across the resulting records by each record's MainProductAmountPercent.
    /// </summary>
    class DisassembleCostCalculator : CertainCostCalculator<IncomingDocumentItem, IncomingDocumentRecord> {
        private readonly Func<IncomingDocumentRecord> getDisassembledRecord;
        private readonly bool documentIsProcessed;
        public DisassembleCostCalculator(Store costPriceStore, ICollection<Product> products, DateTime costPriceDate, DocumentType costPriceDocumentType, Guid documentId, Func<bool> isChanged, Func<IncomingDocumentRecord> getDisassembledRecord, bool documentIsProccesed) :
            base(costPriceStore, products, costPriceDate, costPriceDocumentType, documentId, isChanged) {
            this.getDisassembledRecord = getDisassembledRecord;
            this.documentIsProcessed = documentIsProccesed;
        }
        
        public override EvaluableDecimalValue GetCostForOne(IncomingDocumentRecord record) {
            // Reference comparison against the record supplied by the delegate; the delegate is
            // re-read on each call, so replacing that record takes effect immediately.
            if(record == getDisassembledRecord()) {
                return GetDisassembledRecordCostForOne();
            } else if(record.Amount == 0) {
                return EvaluableDecimalValue.ZERO;
            } else {
                // Saved per-item costs are trusted only for a processed, unchanged document;
                // otherwise costs are redistributed from the disassembled record.
                if(!isChanged() && documentIsProcessed && record.Item != null) {
                    return base.GetCostForOne(record);
                } else {
                    return GetDissasembledCostRaw(record).MoneyPrecisionMoneyRound();
                }
            }
        }

        // процент заполнения основного Item'а от всего документа
        // если документ сохранен, то процент равен введенному процентному соотношению
        // если документ изменен, то процент считается исходя из стоимостей
        // таким образом если после обновления документа требуется расчет по новым данным он будет верным
        // и пользователю не нужно будет пересчитывать процент заполнения
        public EvaluableDecimalValue GetMainProductAmountPercent(IncomingDocumentRecord record) {
            // A missing value is treated as zero, which makes the percentage zero instead of
            // dividing by zero.
            decimal totalCostWhole = GetDisassembledRecordCostWhole().Value ?? 0m;
            if(totalCostWhole != 0m) {
                // Example: unit cost 10, amount 3, total 120 gives (10 * 300) / 120 = 25 percent.
                // The result is flagged as evaluated while the document is changed.
                return new EvaluableDecimalValue((record.CostForOne * (record.Amount * 100m)) / totalCostWhole, isChanged());
            } else {
                return EvaluableDecimalValue.ZERO;
            }
        }

        private EvaluableDecimalValue GetDissasembledCostRaw(IncomingDocumentRecord record) {
            // если позиция мертвая то стоимость будет 0
            if(record.Amount == 0) {
                return new EvaluableDecimalValue(0m, isChanged());
            }
            // Example: total 200, percent 25, amount 5 gives 200 * 25 / 500 = 10 per unit. The
            // percentages of all lines should add up to 100 for the distributed costs to sum to
            // the total.
            var disassembledCostWhole = GetDisassembledRecordCostWhole().Value ?? 0m;
            // распределение стоимости идет исходя из процента позиции в общем количестве позиций
            // чтобы сумма стеомостей полученных позиций равнялась разобранной продукции
            decimal costRecExRaw = (disassembledCostWhole * record.MainProductAmountPercent) / (record.Amount * 100);
            return new EvaluableDecimalValue(costRecExRaw, isChanged());
        }
        public override EvaluableDecimalValue GetCostWhole(IncomingDocumentRecord record) {
            if(record == getDisassembledRecord()) {
                return GetDisassembledRecordCostWhole();
            } else if(record.Amount == 0) {
                return EvaluableDecimalValue.ZERO;
            } else {
                if(!isChanged() && documentIsProcessed && record.Item != null) {
                    return base.GetCostWhole(record);
                } else {
                    // The unrounded unit cost is multiplied before rounding, so the line total
                    // does not carry the unit rounding error.
                    return GetDissasembledCostRaw(record).Multiply(record.Amount).MoneyPrecisionMoneyRound();
                }
            }
        }

        private EvaluableDecimalValue GetDisassembledRecordCostForOne() {
            // This calls the base implementation, so the disassembled record uses the saved cost
            // or the default calculator and never redistributes from itself.
            return base.GetCostForOne(getDisassembledRecord());
        }
        private EvaluableDecimalValue GetDisassembledRecordCostWhole() {
            return base.GetCostWhole(getDisassembledRecord());
        }

        public override void InitCalculator() {
            base.InitCalculator();
            // стоимость разобранной продукции равна сумме стоимостей записей, которые получились в результате разбора
            var productForReDissasemble = getDisassembledRecord();
            // Add throws if the disassembled item's id was already returned by the service. The
            // sum covers every saved cost, so it must run after base.InitCalculator has filled the
            // dictionary.
            if(productForReDissasemble.Item != null) {
                costsFromDocument.Add(productForReDissasemble.Item.Id, costsFromDocument.Sum(kvp => kvp.Value));
            }
        }
    }
}
