namespace Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    using Framework.Data;

    using GuiCommon.Properties;

    using UI.Common;
    using UI.Common.Controls.BrarovoGrid;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using static Common.VsHelper;

    /// <summary>
    /// Представляет собой контрол настроек привязок блюд к производственном местам.
    /// </summary>
    public partial class ProductCookingPlaceOverrideControl : XtraUserControl
    {
        #region Поля

        /// <summary>
        /// Меню грида, отображающий элемент удаления записей.
        /// </summary>
        private readonly DXMenuItem deleteMenuItem;

        #endregion

        /// <summary>
        /// Создание экземпляра <see cref="ProductCookingPlaceOverrideControl"/>.
        /// </summary>
        public ProductCookingPlaceOverrideControl()
        {
            InitializeComponent();
            // In the designer there is no data to build the completion models from, so only the
            // designer-generated layout is set up.
            if (IsDesigntime)
            {
                return;
            }

            var productModel = BrarovoCompletionModels.INSTANCE.CreateProduct();
            productModel.AddHardFilter(nameof(ProductCookingPlaceOverrideRecord.ProductType), IsAcceptableProductType);
            // A product already bound in any row is hidden from the picker, so each product can
            // appear in at most one row. Before SetModel, while Model is null, the filter hides
            // every product.
            productModel.AddHardFilter(
                nameof(ProductCookingPlaceOverrideRecord.Product),
                p => Model != null && !Model.DataSource.Any(r => Equals(r.Product, p)));
            repositoryItemBrarovoCompletionProduct.DataModel = productModel;

            var codeModel = BrarovoCompletionModels.INSTANCE.CreateProductCode();
            codeModel.AddHardFilter(
                true,
                nameof(ProductCookingPlaceOverrideRecord.ProductType),
                p => IsAcceptableProductType(((ProductNumCompletionData)p).Product));
            // The code picker wraps the product in ProductNumCompletionData and applies the same
            // two filters as the product picker. Choosing by code then cannot bring in a wrong
            // type or a duplicate product.
            codeModel.AddHardFilter(
                true,
                nameof(ProductCookingPlaceOverrideRecord.Product),
                p => Model != null && !Model.DataSource.Any(r => Equals(r.Product, ((ProductNumCompletionData)p).Product)));
            repositoryItemBrarovoCompletionProductNum.DataModel = codeModel;

            deleteMenuItem = new DXMenuItem(Resources.Delete, OnDeleteClick);

            gridControl.UpdateSettings(nameof(ProductCookingPlaceOverrideControl));
        }

        #region Свойства

        /// <summary>
        /// Модель данных для дочерних контролов.
        /// </summary>
        private ProductCookingPlaceOverrideModel Model { get; set; }

        /// <summary>
        /// Модель, описывающая настройки производственных мест.
        /// </summary>
        private ICookingPlaceMapModel CpModel { get; set; }

        #endregion

        #region Публичные методы

        /// <summary>
        /// Устанавливает модель данных и пресета производственных мест для контрола.
        /// </summary>
        /// <param name="model">Модель данных.</param>
        /// <param name="cpModel">Модель пресета.</param>
        public void SetModel(ProductCookingPlaceOverrideModel model, ICookingPlaceMapModel cpModel)
        {
            Model = model;
            CpModel = cpModel;
            // SetModel must come before any editing. The filters, the combo box and the handlers
            // all read Model and CpModel without a null check, apart from the two product filters.
            gridControl.DataSource = Model.DataSource;
            gridControl.RefreshDataSource();
            // The section list is taken from CpModel once, here, and is not reloaded later.
            UpdateComboBox();
        }

        #endregion

        #region Личные методы

        /// <summary>
        /// Обновляет выпадающий список выбора производственного участка.
        /// </summary>
        private void UpdateComboBox()
        {
            comboBoxSections.Items.Clear();
            comboBoxSections.Items.AddRange(
                CpModel.GetSectionsComboData(false)
                    .Select(s => s.Section)
                    .Cast<object>()
                    .ToArray());
        }

        /// <summary>
        /// Проверяет, можно ли привязать <see cref="Product"/> для переопределения производственного цеха.
        /// </summary>
        /// <param name="product">Продукт.</param>
        private static bool IsAcceptableProductType(Product product)
        {
            // Only dishes, modifiers, goods and semi-finished items can be bound to a section.
            return product.Type.In(
                ProductType.DISH,
                ProductType.MODIFIER,
                ProductType.GOODS,
                ProductType.PREPARED);
        }

        /// <summary>
        /// Генерирует текст для выпадающего списка для множественной привязки к производственным цехам.
        /// </summary>
        /// <param name="list">Коллекция объектов.</param>
        /// <returns>Сгенерированный текст.</returns>
        private static string GetCheckedComboBoxDisplayText(ICollection<RestaurantSection> list)
        {
            // An empty collection gives an empty string instead of an empty join.
            return !list.IsEmpty() ? list.Select(s => s.NameLocal).JoinWithComma() : string.Empty;
        }

        #endregion

        #region Коллбеки

        /// <summary>
        /// Срабатывает при отрытии попапа по клику правой кнопки мыши в гриде. Добавляет в попап элемент удаления из списка переопределения производственного цеха.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            (e.Menu as DXSubMenuItem)?.Items.Add(this.deleteMenuItem);
        }

        /// <summary>
        /// Срабатывает при нажатии на элемент меню удаления из списка переопределения.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            // The selection is copied first because removing rows from the source changes the
            // selection while the loop runs.
            var rows = gridView.GetSelectedRecords<ProductCookingPlaceOverrideRecord>().ToArray();
            // BeginUpdate/EndUpdate redraw the grid once, after all selected rows are removed,
            // rather than once per row.
            gridView.BeginUpdate();
            foreach (var row in rows)
            {
                Model.DataSource.Remove(row);
                Model.SetChanged();
            }
            gridView.EndUpdate();
        }

        /// <summary>
        /// Срабатывает при необходимости сгенерировать отображаемый текст в ячейке грида.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == columnSection)
            {
                // A null Section means the product keeps its default section. Only data rows, with
                // a source index of 0 or more, get the "by default" text; the new-item row and
                // group rows keep their own text.
                if (e.ListSourceRowIndex >= 0 && e.Value == null)
                {
                    e.DisplayText = Resources.ByDefaultCapitalized;
                }
            }
            else if (e.Column == columnAdditionalSections && e.ListSourceRowIndex >= 0)
            {
                var listSections = e.Value as List<RestaurantSection>;
                if (listSections != null)
                {
                    e.DisplayText = GetCheckedComboBoxDisplayText(listSections);
                }
            }
        }

        /// <summary>
        /// Срабатывает при изменении состояния контролов, отвечающих за переопределения производственного цеха.
        /// </summary>
        private void ControlValueChanged(object sender, EventArgs e)
        {
            Model.SetChanged();
        }

        /// <summary>
        /// Срабатывает при отрисовке каждой строки.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = gridView.GetRow<ProductCookingPlaceOverrideRecord>(e.RowHandle);
            if (row?.Product != null)
            {
                e.Appearance.StrikeOutDeletable(row.Product);
            }
        }

        /// <summary>
        /// Срабатывает при обработке фильтра на видимость строки грида.
        /// </summary>
        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Rows with a deleted product show only while the "show deleted" box is checked; all
            // other rows always show. Setting Handled makes this rule override the grid's own
            // filter for every row that has a record.
            var row = (gridView.DataSource as System.Collections.IList)?[e.ListSourceRow] as ProductCookingPlaceOverrideRecord;
            if (row != null)
            {
                if (row.Product != null && row.Product.Deleted)
                {
                    e.Visible = checkEditShowDeleted.Checked;
                }
                else
                {
                    e.Visible = true;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Срабатывает каждый раз перед открытием попапа редактора сопутствующих производственных цехов.
        /// </summary>
        private void checkedComboBoxAdditionalSections_QueryPopUp(object sender, CancelEventArgs e)
        {
            var row = gridView.GetFocusedRow<ProductCookingPlaceOverrideRecord>();
            if (row != null)
            {
                // The list is rebuilt on every popup, so it follows the focused row. A section
                // already chosen as the row's main Section is left out, so it cannot also be
                // picked as an additional one; with no main Section every section is offered.
                checkedComboBoxAdditionalSections.DataSource =
                    CpModel.GetSectionsComboData(false).Select(sm => sm.Section)
                        .Where(s => row.Section == null || !Equals(row.Section, s));
            }
        }

        /// <summary>
        /// Срабатывает при необходимости сгенерировать отображаемый текст в редакторе сопутствующих производственных цехов.
        /// </summary>
        private void checkedComboBoxAdditionalSections_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The editor value can be List<object> (straight from the checked list) or
            // List<RestaurantSection> (from the bound record). Both are shown as a comma-joined
            // list of NameLocal; anything else shows as empty text.
            var listWithElemType = e.Value as List<object>;
            if (listWithElemType != null)
            {
                e.DisplayText = GetCheckedComboBoxDisplayText(listWithElemType.Cast<RestaurantSection>().ToList());
                return;
            }

            var listWithType = e.Value as List<RestaurantSection>;
            if (listWithType != null)
            {
                e.DisplayText = GetCheckedComboBoxDisplayText(listWithType.ToList());
                return;
            }

            e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Срабатывает перед установкой нового значения для редактора сопутствующих производственных цехов.
        /// </summary>
        private void checkedComboBoxAdditionalSections_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var oldList = e.OldValue as List<RestaurantSection>;
            if (oldList != null)
            {
                // On a user edit the editor hands over List<object>, not List<RestaurantSection>.
                // The old value is only checked against the stored List<RestaurantSection>, so any
                // other pair of types is let through uncancelled.
                var newList = e.NewValue as List<object>;
                if (newList != null)
                {
                    var oldIdList = oldList.Select(s => s.Id).OrderBy(id => id);
                    // Sections are compared by Id after sorting, so the same set picked in another
                    // order counts as no change; the edit is then cancelled and EditValueChanged,
                    // with its Model.SetChanged, does not fire.
                    var newIdList = newList.Cast<RestaurantSection>().Select(s => s.Id).OrderBy(id => id);
                    e.Cancel = oldIdList.SequenceEqual(newIdList);
                }
            }
        }

        /// <summary>
        /// Срабатывает при изменении состояния чекбокса фильтрации удаленных элементов.
        /// </summary>
        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // CustomRowFilter reads the checkbox only when the grid re-filters, so the data must
            // be refreshed for the change to show.
            gridView.RefreshData();
        }

        #endregion
    }
}
