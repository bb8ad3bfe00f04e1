/*
 * Part of the invoice editor form. It holds the validation context used when saving, a three-state
 * yes/no/no-answer value, and the action that builds a new menu document from invoice rows. The
 * menu action takes the grid's selected rows that have a product, or every record when none is
 * selected. It groups those rows by product and computes an amount-weighted average price for each
 * product. It then hands that product-to-price map to the shared menu instance.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Plugin;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Validation;

namespace Brarovo.UI
{
    /// <summary>
    /// Форма приходной\расходной накладной
    /// </summary>
    public partial class InvoiceFormControl : Brarovo.UI.DocumentManager.StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl
    {
        /// <summary>
        /// Контекст валидации при сохранении накладной
        /// </summary>
        protected class ValidationContext
        {
            public ValidationContext()
            {
                // Created empty so callers can add entries without a null check. Each key is a
                // grid column, and its set holds the suppressable validators to skip for that
                // column; the protected setter leaves replacing the dictionary to derived
                // contexts.
                SuppressColumnValidators = new Dictionary<GridColumn, HashSet<ISuppressableValidator>>();
            }

            public ValidateOn ValidateOn { get; set; }
            
            public Dictionary<GridColumn, HashSet<ISuppressableValidator>> SuppressColumnValidators { get; protected set; }
        }

        /// <summary>
        /// A fixed three-valued choice. The constructor is private, so only Yes, No and NoAnswer
        /// ever exist, and instances can be compared by reference.
        /// </summary>
        private class TernaryValue
        {
            public static readonly TernaryValue Yes = new TernaryValue(true);
            public static readonly TernaryValue No = new TernaryValue(false);
            public static readonly TernaryValue NoAnswer = new TernaryValue(null);

            private TernaryValue(bool? value)
            {
                Value = value;
            }

            /// <summary>
            /// Maps Value to a localized resource string: null gives the no-answer label, true
            /// gives yes and false gives no.
            /// </summary>
            public string Text
            {
                get
                {
                    if (Value != null)
                        if (Value.Value)
                            return Properties.Resources.InvoiceFormControlComboBoxItemYes;
                        else
                            return Properties.Resources.InvoiceFormControlComboBoxItemNo;
                    else
                        return Properties.Resources.InvoiceFormControlComboBoxItemNoAnswer;
                }
            }
            
            public bool? Value { get; private set; }

            /// <summary>
            /// Always returns one of the shared instances. For example, false gives No, so
            /// converting the same bool? twice yields the same object.
            /// </summary>
            public static TernaryValue GetTernaryValue(bool? value)
            {
                if (value == null)
                    return NoAnswer;
                else if (!value.Value)
                    return No;
                else
                    return Yes;
            }

            /// <summary>
            /// Returns the label, so any control that displays an item through ToString shows the
            /// localized text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #region Формирование меню на основе накладной

        private void barButtonCreateNewMenuOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenuActions.HidePopup();

            var invoiceRecordsForMenu = new List<InvoiceRecord>();
            // Rows without a product are dropped here. If nothing is left, the branch below falls
            // back to every record of the invoice rather than only the selection.
            var selectedRecords = GetSelectedRecords(recordList).Where(item => item.Product != null).ToList();
            if (selectedRecords.Count == 0)
            {
                recordList.Where(CanBeIncludedInMenu).ForEach(invoiceRecordsForMenu.Add);
            }
            else
            {
                selectedRecords.Where(CanBeIncludedInMenu).ForEach(invoiceRecordsForMenu.Add);
            }

            var productAndPrices = GetGroupedPrices(invoiceRecordsForMenu);
            MenuCommonInstance.Instance.OpenNewMenuChangeDocument(productAndPrices);
        }

        private static Dictionary<Product, decimal> GetGroupedPrices(IEnumerable<InvoiceRecord> records)
        {
            // Records are bucketed by Product using its dictionary equality, so rows for the same
            // product with different prices merge into one entry.
            var productToRecordsDictionary = new Dictionary<Product, List<InvoiceRecord>>();
            foreach (var invoiceRecord in records)
            {
                if (!productToRecordsDictionary.ContainsKey(invoiceRecord.Product))
                {
                    productToRecordsDictionary[invoiceRecord.Product] = new List<InvoiceRecord>();
                }
                productToRecordsDictionary[invoiceRecord.Product].Add(invoiceRecord);
            }
            var result = new Dictionary<Product, decimal>();
            foreach (var pair in productToRecordsDictionary)
            {
                var averagePrice = GetAveragePrice(pair.Value);
                result.Add(pair.Key, averagePrice);
            }
            return result;
        }

        /// <summary>
        /// Computes an amount-weighted mean and skips records without ActualAmount. For example,
        /// price 10 × amount 2 and price 16 × amount 1 give (20 + 16) / 3 = 12. It returns 0 for an
        /// empty input, or when the counted amounts sum to zero, which avoids dividing by zero.
        /// </summary>
        private static decimal GetAveragePrice(IEnumerable<InvoiceRecord> recs)
        {
            if (recs.Any())
            {
                var recordsWithActualAmount = recs.Where(rec => rec.ActualAmount.HasValue);
                var sum = recordsWithActualAmount.Sum(rec => rec.Price * rec.ActualAmount.Value);
                var amount = recordsWithActualAmount.Sum(rec => rec.ActualAmount.Value);
                return amount == 0 ? 0 : sum / amount;
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Возвращает записи записи выбранные в таблице
        /// </summary>
        protected List<T> GetSelectedRecords<T>(System.Collections.ObjectModel.Collection<T> records)
        {
            var retList = new List<T>();
            // Iterates data-source indices and converts each one to the view's row handle, so
            // sorting or grouping in the grid does not misalign rows. The result keeps data-source
            // order. records must be the list bound to gridViewAdvBanded, because records[i] is
            // read at the same index.
            for (int i = 0; i < records.Count; i++)
            {
                int rowHandle = gridViewAdvBanded.GetRowHandle(i);
                if (gridViewAdvBanded.IsValidRowHandle(rowHandle) && gridViewAdvBanded.IsRowSelected(rowHandle))
                {
                    retList.Add(records[i]);
                }
            }
            return retList;
        }

        /// <summary>
        /// Может ли строка таблицы быть включенна в MenuDocument
        /// </summary>
        /// <param name="invoiceRecord">Запись накладной</param>
        private static bool CanBeIncludedInMenu(InvoiceRecord invoiceRecord)
        {
            // Both the record and its product must be present, because products are the grouping
            // keys in GetGroupedPrices.
            return invoiceRecord != null && invoiceRecord.Product != null;
        }
    }
}
