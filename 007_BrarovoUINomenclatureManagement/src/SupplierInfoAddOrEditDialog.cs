using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	///     Класс формы добавления/редактирования информации о товаре поставщика.
	/// </summary>
	public partial class SupplierInfoAddOrEditDialog : DevExpress.XtraEditors.XtraForm
	{
	    private readonly DataController controller;
	    private readonly SupplierPriceList supplierPrice;
		private SupplierInfoTreeRecord supplierTreeRecord;

        /// <summary>
        /// Сведения для записи.
        /// </summary>
	    public SupplierInfoTreeRecord SupplierTreeRecord {
            get
            {
                return supplierTreeRecord;
            }
            set
            {
                supplierTreeRecord = value;
                // With no price item the record is stored but no editor is filled, so the defaults
                // set by the constructor remain.
                if (value.SupplierPriceItem != null) {
                    brarovoCompletionProduct.EditValue = value.SupplierPriceItem.SupplierProduct;
                    brarovoCompletionSuppliers.EditValue = value.SupplierPrice?.Supplier;
                    // Guid.Empty means no container is stored, and the first entry, the main-unit
                    // container, stays selected.
                    if (value.SupplierPriceItem.ContainerId != Guid.Empty) {
                        if (controller != null) {
                            var container = controller.Data.Product.Containers.GetContainer(value.SupplierPriceItem.ContainerId);
                            if (container != null) {
                                comboBoxContainer.SelectedItem = container;
                            }
                        }
                    }
                    textEditPrice.EditValue = value.Price;
                }
            }
        }

	    private readonly bool isNewSupplierInfo = true;
		private readonly List<Product> createdProducts = new List<Product>();
        private readonly List<SupplierInfoTreeRecord> usedRecords = new List<SupplierInfoTreeRecord>();

        /// <summary>
		///     Конструктор формы.
		/// </summary>
	    SupplierInfoAddOrEditDialog(DataController controller, IEnumerable<SupplierInfoTreeRecord> usedRecords)
	    {
			InitializeComponent();
	        brarovoCompletionSuppliers.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier();
	        this.controller = controller;
	        this.usedRecords = usedRecords.ToList();
            if (controller.Data.Product != null) {
			    // The container built from the main unit is added first, so index 0 selects it by
			    // default. The list is sorted, though, so after sorting it may not sit first.
			    comboBoxContainer.Properties.Items.Add(Brarovo.Data.Container.GetMeasureUnitContainer(controller.Data.Product.MainUnit));
                comboBoxContainer.Properties.Items.AddRange(controller.Data.Product.NonDeletedContainers);
                comboBoxContainer.SelectedIndex = 0;
            }
		}

		/// <summary>
		///     Конструктор формы.
		/// </summary>
		/// <param name="controller">Контроллер.</param>
		/// <param name="supplierPrice">Поставщик, для которого создаётся новая связь. Не null.</param>
		public SupplierInfoAddOrEditDialog(
            DataController controller,
			SupplierPriceList supplierPrice,
            IEnumerable<SupplierInfoTreeRecord> usedRecords)
			: this(controller, usedRecords) {
		    if (supplierPrice != null) {
                brarovoCompletionSuppliers.EditValue = supplierPrice.Supplier;
                this.supplierPrice = supplierPrice;
		    }
		}

		/// <summary>
		///     Конструктор формы.
		/// </summary>
		/// <param name="controller">Контроллер.</param>
		/// <param name="supplierInfoTreeRecord">Запись поставщика. Не null.</param>
		public SupplierInfoAddOrEditDialog(DataController controller,
            SupplierInfoTreeRecord supplierInfoTreeRecord,
            IEnumerable<SupplierInfoTreeRecord> usedRecords)
			: 
                this(controller, usedRecords) {
		    // The setter fills the editors. Setting the supplier raises EditValueChanged, which
		    // rebuilds the product model with the filter for that supplier.
		    SupplierTreeRecord = supplierInfoTreeRecord;
			isNewSupplierInfo = false;
			Text = Brarovo.GuiCommon.Properties.Resources.EditFormCaption;
		}

		/// <summary>
		/// Обработчик события нажатия на кнопку "Cancel" формы.
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие.</param>
		/// <param name="e">Возможные аргументы события.</param>
		private void simpleButtonCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Обработчика события нажатия на кнопку "ОК" формы.
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие.</param>
		/// <param name="e">Возможные аргументы события.</param>
		private void simpleButtonOk_Click(object sender, EventArgs e) {
            var supplierProduct = brarovoCompletionProduct.EditValue as Product;
            // Removing the chosen product first keeps it out of the list that the FormClosed
            // handler deletes. This runs even when validation below fails; if the user then picks
            // another product and cancels, the earlier pick is no longer deleted.
            createdProducts.Remove(supplierProduct);

			// All three of supplier, product and container must be set before the link is saved.
			// Otherwise the first missing one is reported, in the order supplier, product,
			// container, and the dialog stays open.
			if (brarovoCompletionSuppliers.EditValue != null && comboBoxContainer.SelectedItem != null && supplierProduct != null) {
                var supplierPerson = (User)brarovoCompletionSuppliers.EditValue;

				var containerId = ((Container)comboBoxContainer.SelectedItem).Id;
				if (isNewSupplierInfo) {
					var supplierInfo = new SupplierPriceListItem(Guid.NewGuid(), controller.Data.Product, containerId, supplierProduct);
				    // The price editor forbids null and negative input and has a minimum of 0, so
				    // the conversion gets a non-negative value.
				    supplierInfo.CostPrice = Convert.ToDecimal(textEditPrice.EditValue);
				    // For a new link the record is built from supplierPrice as given to the
				    // constructor, not from the supplier picked in the editor. It stays null when
				    // the dialog was opened through the edit constructor.
				    supplierTreeRecord = new SupplierInfoTreeRecord(supplierInfo, supplierPrice);
                } else {
                    // Editing changes the existing record in place, so the caller's record already
                    // holds the new values when the dialog returns OK.
                    supplierTreeRecord.Container = (Container)comboBoxContainer.EditValue;
                    supplierTreeRecord.NodeName = supplierProduct.NameLocal;
                    supplierTreeRecord.Supplier = supplierPerson;
				    supplierTreeRecord.Price = Convert.ToDecimal(textEditPrice.EditValue);
				    supplierTreeRecord.Code = supplierProduct.Num;
                    supplierTreeRecord.SupplierProduct = supplierProduct;
                    supplierTreeRecord.UpdateSupplierInfo();
                }

				DialogResult = DialogResult.OK;
			}
			else {
				if (brarovoCompletionSuppliers.EditValue == null) {
					GuiUtil.ShowErrorMessage(this, Resources.SupplierInfoAddOrEditDialogSupplierEmptyErrorMessage);
					brarovoCompletionSuppliers.ShowPopup();
				}
				else if (supplierProduct == null) {
					GuiUtil.ShowErrorMessage(this, Resources.SupplierInfoAddOrEditDialogProductEmptyErrorMessage);
					brarovoCompletionProduct.ShowPopup();
				}
				else if (comboBoxContainer.SelectedItem == null) {
					GuiUtil.ShowErrorMessage(this, Resources.SupplierInfoAddOrEditDialogContainerEmptyErrorMessage);
				}
			}
		}

		/// <summary>
		/// Обработчик для формы (позволяет закрыть форму по нажатию Escape).
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие.</param>
		/// <param name="e">Возможные аргументы события.</param>
		private void SupplierInfoAddOrEditDialog_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				DialogResult = DialogResult.Cancel;
				// Escape closes the dialog as Cancel, and the FormClosed cleanup then runs as
				// well.
				Close();
			}
		}

        /// <summary>
        /// Обработчик события выбора нового контрагента. Обновляет модель для окна выбора добавленного товара
		/// в соответствии с ранее выбранным контрагентом.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Возможные аргументы события.</param>
        private void brarovoCompletionSuppliers_EditValueChanged(object sender, EventArgs e) {
            var supplier = (User)brarovoCompletionSuppliers.EditValue;
            // A new model is built on each supplier change so the filter captures the current
            // supplier. The product list then always matches the supplier chosen last.
            var productModel = BrarovoCompletionModels.INSTANCE.CreateEditableOuterProducts();
            productModel.AddSoftFilter("", (prod =>
            {
                var localRecords =
                    usedRecords
                    .Where(r => r != null && r.SupplierProduct == prod && r.Supplier == supplier).ToList();

                // Hides products this supplier already links to through a non-deleted record, so a
                // product is not linked to the same supplier twice. The product of the record
                // being edited stays visible so the edit can keep it.
                return prod != null && (
                    !localRecords.Any(r => !r.Deleted) ||
                    (SupplierTreeRecord != null && prod.Equals(SupplierTreeRecord.SupplierProduct))
                );
            }));
            this.brarovoCompletionProduct.Properties.DataModel = productModel;
        }

        /// <summary>
        /// Обработчик события создания нового товара. 
		/// В случае, когда окно закрывается с Cancel, созданые товары должны быть удалены.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Возможные аргументы события.</param>
        private void brarovoCompletionProduct_NewEntityCreated(object sender, Common.BrarovoCompletion.EntityCreatedOrUpdatedEventArgs e) {
            var product = e.Entity as Product;
            if (product != null) {
                createdProducts.Add(product);
            }
        }

        /// <summary>
        /// Функция удаления созданых товаров.
        /// </summary>
        /// <returns>True, если все товары удалены.</returns>
        private bool ClearData() {
            // With nothing created there is no service call.
            if (createdProducts.Count <= 0) {
	            return true;
            }
	        var client = new AsyncCallHelper(this);
	        return client.Call(ServiceClientFactory.ProductsService.DeleteProducts(createdProducts));
        }

        /// <summary>
        /// Обработчик события закрытия окна. Вызывает ClearData.
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие.</param>
        /// <param name="e">Возможные аргументы события.</param>
        private void SupplierInfoAddOrEditDialog_FormClosed(object sender, FormClosedEventArgs e) {
            // Runs on every close, including OK, Cancel and Escape. Only products created here and
            // not taken by a successful OK are deleted. The result of the delete call is ignored.
            ClearData();
        }
	}
}
