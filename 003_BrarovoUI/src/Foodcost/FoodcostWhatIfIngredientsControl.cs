/*
 * Adapts the dish what-if grid control to ingredients. It shows the supplier and price-delta
 * bands, hides product size, and adds a supplier picker and context-menu commands. The supplier
 * picker feeds the model's price setting and its price-list import. The add-dishes command hands
 * the selected products to whoever subscribed to AddAddictionDishesClick. Model changes flagged as
 * Supplier are written back into the picker, and the product completion list offers only allowed
 * product types that are not already in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Utilities;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Models;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.Foodcost.Characteristic;
using Brarovo.UI.Foodcost.Print;
using Brarovo.UI.Foodcost.Workers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost {
    public class FoodcostWhatIfIngredientsControl : FoodcostWhatIfDishesControl {
        /// <summary>
        /// This is a public delegate field rather than an event; it receives the products of the
        /// selected rows.
        /// </summary>
        public EventHandler<EventArgs<IEnumerable<Product>>> AddAddictionDishesClick;

        public FoodcostWhatIfIngredientsControl() {
            // At design time no supplier source or handlers are set up.
            if (VsHelper.IsDesigntime) {
                return;
            }
            InitCompletionSupplier();

            buttonUseSupplierPrice.Click += ButtonUseSupplierPrice_Click;
            barButtonAddAddictedDishes.ItemClick += BarButtonAddAddictedDishes_ItemClick;
            barButtonAddAllFromPriceList.ItemClick += BarButtonAddAllFromPriceList_ItemClick;
        }

        #region Свойства

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FoodcostWhatIfIngredientsModel Model {
            get {
                return (FoodcostWhatIfIngredientsModel) base.Model;
            }
            set {
                base.Model = value;
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Only error code 3 is handled, by opening the product column's popup; other codes are
        /// ignored.
        /// </summary>
        public override void HandleErrorCode(int errorCode) {
            switch (errorCode) {
                case 3:
                    ShowColumnPopup(columnProduct);
                    break;
            }
        }

        protected override void InitView() {
            new[] { gridBandLastPriceSupplier, gridBandLastSupplier, gridBandManualPriceDelta, gridBandReentrance }.ForEach(
                band => band.Visible = true);
            gridBandProductSize.Visible = false;
            gridBandProduct.Caption = Resources.FoodcostColumnGoodCaption;
            labelHeader.Text = Resources.FoodcostIngredientSubControlLabelHeaderText;
            gridViewMain.ExcelExportGridHeader = Resources.FoodcostIngredientSubControlLabelHeaderText;
        }

        /// <summary>
        /// The base class applies the remaining changes first. The picker is refreshed only when
        /// the change set names Supplier, and a null model clears it.
        /// </summary>
        protected override void ApplyModelChangesCore(ICollection<FoodcostWhatIfSubChange> changes) {
            base.ApplyModelChangesCore(changes);

            if (changes.Contains(FoodcostWhatIfSubChange.Supplier)) {
                SelectedSupplier = Model?.SelectedSupplier;
            }
        }
        #endregion

        #region Вспомогательные конструкции для выборки блюд

        protected override bool FilterCompletionProducts(Product product) {
            if ((Model == null) || product.Deleted || !Model.ProductTypes.Contains(product.Type)) {
                return false;
            }
            // An empty grid accepts any product that passed the checks above; otherwise a product
            // already in a row is filtered out.
            return Model.HasEmptyDataSource || !Model.DataSource.Any(record => Equals(record.Product, product));
        }

        private void RaiseAddAddictionDishesClick(IEnumerable<FoodcostWhatIfGridRecord> records) {
            AddAddictionDishesClick?.Invoke(this, new EventArgs<IEnumerable<Product>>(records.Select(record => record.Product)));
        }

        #endregion

        /// <summary>Создает дополнительный источник данных</summary>
        private void InitCompletionSupplier() {
            var completionModel = BrarovoCompletionModels.INSTANCE.CreateSupplier(false);
            // Adds the independent price list entry as a custom string next to the suppliers.
            completionModel.InitCustomString(Properties.Resources.FoodcostIndependentPriceList);
            completionSupplier.Properties.DataModel = completionModel;
        }

        #region Контекстное меню

        protected override void PopupMenuGrid_BeforePopup(object sender, CancelEventArgs e) {
            base.PopupMenuGrid_BeforePopup(sender, e);
            
            // The add-dishes command needs a focused row with a product, or any selected row, plus
            // the model's flag. Visibility of the independent-price command follows the current
            // user's permission.
            var singleOrMultiSelected = (FocusedRecord != null && FocusedRecord.HasProduct) || SelectedRecords.Any();
            barButtonAddAddictedDishes.Enabled = singleOrMultiSelected && Model.AddAddictedDishesEnabled;
            barButtonToIndependentPrice.Enabled = singleOrMultiSelected;
            barButtonToIndependentPrice.Visibility = Permission.CAN_VIEW_INDEPENDENT_PRICE_LIST.IsAllowedForCurrentUser.ToBarItemVisibility();
            
            BarItemVisibility visibility = BarItemVisibility.Always;
            // Both add commands are shown every time the menu opens, whatever the base class set.
            barButtonAddAddictedDishes.Visibility = barButtonAddAllFromPriceList.Visibility = visibility;
        }

        #endregion

        #region Свойства для работы с поставщиком

        private User SelectedSupplier {
            get {
                // Any edit value that is not a User reads as null, and that null is passed on to
                // the model by the handlers below.
                return completionSupplier.EditValue as User;
            }
            set {
                completionSupplier.EditValue = value;
            }
        }

        #endregion

        #region Обработчики

        private void ButtonUseSupplierPrice_Click(object sender, System.EventArgs e) {
            Model?.SetNewPricesBy(SelectedSupplier);
        }

        private void BarButtonAddAddictedDishes_ItemClick(object sender, ItemClickEventArgs e) {
            RaiseAddAddictionDishesClick(SelectedRecords);
        }

        private void BarButtonAddAllFromPriceList_ItemClick(object sender, ItemClickEventArgs e) {
            Model?.AddNewRecordsBy(SelectedSupplier);
        }
        #endregion
   }
}
