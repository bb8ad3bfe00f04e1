/*
 * Drives a product editor tab that shows and edits a product's secondary settings: menu texts,
 * cost prices, tax, category, expiration, print flags, colours and front image, markups, store
 * levels, alcohol data, tags and buying from the cashdesk. LoadData fills the controls from
 * Data.ProductData, partly through the SimpleBinder and partly by hand, and SaveData writes them
 * back. The product type decides which groups, tabs and checkboxes are shown, and SaveData only
 * stores several fields while their control is visible. Handlers on the data model and on the
 * controls keep both sides in step and call Changed. UnloadData must clear the combo lists between
 * loads, because LoadData appends to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed partial class ProductEditorAdditionalInformation : ProductEditorTab
    {
        public ProductEditorAdditionalInformation(DataController controller)
            : base(controller)
        {
            // The layout comes first so the later steps can reach every control.
            InitializeComponent();
            // The info icons and tooltips are set before the design-time check, so they also
            // appear in the designer.
            InitializeNotLocalizableControls();

            // In the designer the method stops here, because the steps below read product data and
            // completion models.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                return;

            // The group caption holds a format placeholder, and a fixed name is put into it.
            grcColor.Text = string.Format(grcColor.Text, "Talrodex POS");

            // Each binding pairs a control property with a product property name. UpdateFields
            // copies the product into the controls, UpdateObject copies them back, and the
            // subscribe methods attach change handlers to exactly these controls.
            binder.Controls.Add(new SimpleBinding(textEditFullName, "EditValue", "FullName"));
            binder.Controls.Add(new SimpleBinding(memoEditDescription, "EditValue", "Description"));
            binder.Controls.Add(new SimpleBinding(textEditForeignLanguageName, "EditValue", "FullNameEnglish"));
            binder.Controls.Add(new SimpleBinding(textEditKitchenName, "EditValue", "KitchenName"));
            binder.Controls.Add(new SimpleBinding(memoEditForeignLanguageDescription, "EditValue", "DescriptionEnglish"));
            binder.Controls.Add(new SimpleBinding(textEditEstimatedCostPrice, "EditValue", "EstimatedPurchasePrice"));
            binder.Controls.Add(new SimpleBinding(brarovoTextEditColdLoss, "EditValue", "ColdLossPercent"));
            binder.Controls.Add(new SimpleBinding(brarovoTextEditHotLoss, "EditValue", "HotLossPercent"));
            // The alcohol percentage editor is a SpinEdit, so it binds through Value rather than
            // EditValue.
            binder.Controls.Add(new SimpleBinding(brarovoTextEditPercentageOfAlcohol, "Value", "PercentageOfAlcohol"));

            ShowOrHideTabsForServices();

            completionSupplier.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier(false, false, false, Array.Empty<FranchiseOuterEntityType>());
            InitAlcoholTab();
            productMarkupSettingsControl.SetCorporateMode(VisualConfiguration.INSTANCE.IsChain);

            // This subscription is made once here. The one in SubscribeForDataModification comes
            // and goes with the subscribe calls.
            Data.ProductData.TypeChanged += OnProductTypeChanged;

            // With IsBraratroLite set, the kitchen name and cashdesk buying groups stay disabled
            // whatever the product type.
            if (CompanySetup.IsBraratroLite)
            {
                grcKitchen.Enabled = false;
                groupControlBuyFromCashdesk.Enabled = false;
            }

            // When this regional feature is allowed, the cashdesk buying group is disabled, even
            // where the lite check left it enabled.
            if (RegionalFeatureId.FORBID_BUYING_FROM_CASHDESK.IsFeatureAllowed())
            {
                groupControlBuyFromCashdesk.Enabled = false;
            }
        }

        public override string Caption
        {
            get { return Properties.Resources.ProductEditorAdditionalInformationCaption; }
        }

        private void ShowOrHideTabsForServices()
        {
            // Loss percentages and store levels have no meaning for services, so both tabs are
            // hidden for them and shown for every other type.
            tabPageLossPercent.PageVisible = tabStoreLevels.PageVisible = Data.ProductData.Type != ProductType.SERVICE;
        }

        private void InitializeNotLocalizableControls()
        {
            // The LCP and SACP fields are read-only cost displays. An Information-type error adds
            // an info icon whose hint explains the value without marking the field invalid.
            informationProvider.SetError(textEditLCP, Properties.Resources.ProductEditorAdditionalInformationLCPMessage);
            informationProvider.SetErrorType(textEditLCP, ErrorType.Information);
            informationProvider.SetError(textEditSACP, Properties.Resources.ProductEditorAdditionalInformationSACPMessage);
            informationProvider.SetErrorType(textEditSACP, ErrorType.Information);

            // The print checkboxes show the same text as an info icon and as a tooltip.
            informationProvider.SetError(checkEditPrintOnCheque, Properties.Resources.ProductEditorAdditionalInformationPrintOnChequeMessage, ErrorType.Information);
            checkEditPrintOnCheque.ToolTip = Properties.Resources.ProductEditorAdditionalInformationPrintOnChequeMessage;
            informationProvider.SetError(checkEditPrintOnPrecheque, Properties.Resources.ProductEditorAdditionalInformationPrintOnPreChequeMessage, ErrorType.Information);
            checkEditPrintOnPrecheque.ToolTip = Properties.Resources.ProductEditorAdditionalInformationPrintOnPreChequeMessage;
        }

        protected override void Dispose(bool disposing)
        {
            // The tab is torn down before the designer components are disposed.
            UninitializeTab();
            if (disposing && components != null)
            {
                components.Dispose();
                ((IDisposable)completionSourceNature.Properties.DataModel).Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitAlcoholTab()
        {
            // When alcohol declaration is not allowed, its class, producer and source nature rows
            // are hidden. The container selector and alcohol percentage rows stay visible.
            var alcoholDeclarationAllowed = RegionalFeatureId.ALCOHOL_DECLARATION.IsFeatureAllowed();
            labelAlcoholClass.Visible = rcAlcoholClass.Visible = alcoholDeclarationAllowed;
            producersEditor.Visible = alcoholDeclarationAllowed;
            labelProducer.Visible = alcoholDeclarationAllowed;
            completionSourceNature.Visible = alcoholDeclarationAllowed;
            labelSourceNature.Visible = alcoholDeclarationAllowed;

            // The completion models are set even when the rows are hidden, because
            // TuneByProductType writes to these editors later.
            completionSourceNature.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnySourceNature();
            rcAlcoholClass.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAlcoholClassesByName();

            // On startup no default container is chosen yet, so the list is built around the empty
            // container's id.
            SetAlcoholDefaultContainers(Brarovo.Data.Container.GetEmptyContainer().Id);
        }

        private void SetAlcoholDefaultContainers(Guid containerId)
        {
            // The list is rebuilt on each call. The main unit's container always comes first,
            // followed by the product's own containers.
            comboBoxEditContainers.Properties.Items.Clear();
            comboBoxEditContainers.Properties.Items.Add(Brarovo.Data.Container.GetMeasureUnitContainer(Data.ProductData.MainUnit));
            // Deleted containers are left out, except the one being selected, so a stored default
            // that was later deleted still shows. Example: with containers A (deleted) and B,
            // passing A's id lists the unit container, A and B.
            foreach (var container in Data.ProductData.Containers.Where(c => !c.Deleted || c.Id == containerId))
            {
                comboBoxEditContainers.Properties.Items.Add(container);
            }

            // Selects the list entry with the given id. If none matches, it selects the empty
            // container, which does not have to be in the list.
            comboBoxEditContainers.EditValue = comboBoxEditContainers.Properties.Items
                .OfType<Container>()
                .FirstOrDefault(c => c.Id == containerId, c => c, Brarovo.Data.Container.GetEmptyContainer());
        }

        public override void LoadData()
        {
            base.LoadData();
            var productData = Data.ProductData;

            // Null descriptions become empty strings and line endings are normalised before the
            // binder copies them into the memo editors.
            productData.Description = productData.Description != null ? productData.Description.NormalizeNewLines() : "";
            productData.DescriptionEnglish = productData.DescriptionEnglish != null ? productData.DescriptionEnglish.NormalizeNewLines() : "";

            // The first tax item is a plain string that stands for "no tax category". A null
            // TaxCategory selects it, and SaveData's "as TaxCategory" turns it back into null.
            comboBoxEditTax.Properties.Items.Add(Properties.Resources.EmptyTaxCategory);
            comboBoxEditTax.Properties.Items.AddRange((ICollection)EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>());
            if (productData.TaxCategory == null)
            {
                comboBoxEditTax.EditValue = Properties.Resources.EmptyTaxCategory;
            }
            else
            {
                comboBoxEditTax.EditValue = productData.TaxCategory;
            }

            ProductEditorHelper.LoadDefaultCourseComboBoxData(comboBoxEditCourse);
            ProductEditorHelper.FillDefaultCourseComboBoxEditValue(comboBoxEditCourse, productData.DefaultCourse);

            SetExpirationDateTimeInterval(productData.ExpirationDate);

            // Categories are sorted by their local name. The combo is also marked Sorted in the
            // layout.
            var categories = EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>().OrderByNameLocal();
            comboBoxEditProductCategory.Properties.Items.AddRange(categories);
            comboBoxEditProductCategory.EditValue = productData.Category;

            // Init prepares the allergen list before the product's groups are assigned to it.
            allergenGroupsEdit.Init();
            allergenGroupsEdit.AllergenGroupsNullable = Data.ProductData.Product.AllergenGroups;

            // Runs after the combos are filled, so bound and unbound controls all show this
            // product.
            binder.UpdateFields(Data.ProductData);

            InitItemCategoryControl(productData);

            comboBoxTransferType.Properties.Items.AddRange(ProductTransferType.VALUES.Cast<object>().ToArray());
            comboBoxTransferType.EditValue = productData.TransferType;

            colorEditBack.Color = productData.Color.ToWindowsColor();
            colorEditFront.Color = productData.FontColor.ToWindowsColor();

            // Visibility of the type-dependent checkboxes is set before their values are assigned.
            UpdateCheckFlags();
            checkEditPrintOnCheque.Checked = productData.ChequePrintable;
            checkEditPrintOnPrecheque.Checked = productData.PrechequePrintable;
            checkEditPrintOnAdd.Checked = productData.PrintOnAdd;
            checkEditAmountIndependentOfParentAmount.Checked = productData.AmountIndependentOfParentAmount;
            checkEditPercentageOfAlcohol.Checked = productData.IsPercentageOfAlcoholApplicable;
            // The percentage editor is usable only while its checkbox is ticked. The
            // CheckedChanged handler keeps this rule after load.
            brarovoTextEditPercentageOfAlcohol.Enabled = checkEditPercentageOfAlcohol.Checked;

            productTagsSelectionControl.SetData(Data.Product);

            labelMUnitName.Text = productData.MainUnit.NameLocal;
            // Called directly so tab and checkbox visibility match the current type before any
            // type change event fires.
            productData_TypeChanged(this, EventArgs.Empty);

            // The flyer flag is display only. It is ticked if either the product or its price list
            // item carries the flag.
            checkEditFlyerProgram.Enabled = false;
            checkEditFlyerProgram.Checked = productData.IsFlyerProgram
                || (productData.Product.PriceListItem != null && productData.Product.PriceListItem.IsFlyerProgram);

            completionSourceNature.EditValue = productData.SourceNature;
            completionSupplier.EditValue = productData.InvoiceSupplier;
            checkEditCanBuyFromCashdesk.Checked = productData.CanBuyFromCashdesk;
            // The supplier editor is enabled only while cashdesk buying is ticked.
            EnableCompletionSupplier(checkEditCanBuyFromCashdesk.Checked);

            SetMarkupProperties();
            SetStoreLevelsProperties();

            brarovoFrontImageControl.Image = NomenclatureHelper.LoadFrontImage(productData.FrontImage);
            // Loading the image may raise the image control's Changed event, so the flag is reset.
            // Otherwise the next save would write an unchanged image back.
            frontImageChanged = false;

            // Applies type-specific visibility and values, using the values just loaded.
            TuneByProductType(productData.Producers.ToList(), productData.AlcoholClass, productData.SourceNature,
                productData.DefaultContainerId, productData.ExpirationDate, productData.ItemCategory);

            // Removing the handler before adding it keeps a single subscription when LoadData runs
            // more than once.
            producersEditor.EditValueChanged -= ComponentChangedHandler;
            producersEditor.EditValueChanged += ComponentChangedHandler;
        }

        private void InitItemCategoryControl(ProductDataModel productData)
        {
            // Item category is only offered when this regional feature is allowed. With no stored
            // category, the default for the product type is preselected.
            if (RegionalFeatureId.ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY.IsFeatureAllowed())
            {
                comboBoxItemCategory.Properties.Items.AddRange(ProductItemCategory.GetAllNotDeleted().Cast<object>().ToArray());
                comboBoxItemCategory.EditValue = productData.ItemCategory ?? ProductItemCategory.GetByProductType(productData.Type);
                return;
            }

            // Hiding the layout item also makes SaveData skip ItemCategory, so the stored value is
            // kept.
            layoutControlItemCategory.Visibility = LayoutVisibility.Never;
        }

        private void SetMarkupProperties()
        {
            var productData = Data.ProductData;
            // A null markup is shown as 0 in the control. SaveData writes back whatever the
            // control holds.
            productMarkupSettingsControl.DefaultMarkup = productData.NullableMarkup.GetValueOrDefault();
            productMarkupSettingsControl.IsFixedPrice = productData.IsFixedPrice;
            // Per-department markups are used only in chain mode. A missing dictionary is replaced
            // by an empty one so the control always gets a collection.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                productMarkupSettingsControl.SetMarkups(
                    productData.MarkupSettings ?? new Dictionary<DepartmentEntity, ProductMarkupSettings>(),
                    productData.NullableMarkup);
            }
        }

        private void SetStoreLevelsProperties()
        {
            storeLevelsSettingsControl.FillLevels(Data.ProductData.Product);
        }

        /// <summary>
        /// Clears the lists that LoadData appends to. Without this, a second load would show every
        /// tax, category and transfer type twice.
        /// </summary>
        public override void UnloadData()
        {
            base.UnloadData();
            comboBoxEditTax.Properties.Items.Clear();
            comboBoxEditCourse.Properties.Items.Clear();
            comboBoxEditProductCategory.Properties.Items.Clear();
            allergenGroupsEdit.Properties.Items.Clear();
            comboBoxItemCategory.Properties.Items.Clear();
            comboBoxTransferType.Properties.Items.Clear();
        }

        public override void SaveData()
        {
            base.SaveData();
            // If the tab was never shown, LoadData runs first so the controls hold the product's
            // values before they are read back into it. Otherwise the defaults in the controls
            // would overwrite the product.
            if (!HasBeenInitialized)
            {
                LoadData();
            }

            var productData = Data.ProductData;
            binder.UpdateObject(productData);
            productData.TaxCategory = comboBoxEditTax.EditValue as TaxCategory;
            SaveCourseData(productData);

            // Both editors hold two values separated by ':'. The date value's first part counts
            // 30-day months and its second part days. The time value holds hours and minutes.
            var dateInterval = DateTimeUtils.GetCustomIntervalValue(timeEditExpirationDateInterval.EditValue as string, ':');
            var timeInterval = DateTimeUtils.GetCustomIntervalValue(timeEditExpirationTimeInterval.EditValue as string, ':');
            // Example: date parts 2 and 5 give 2*30+5 = 65 days, and time parts 3 and 30 add 3 h
            // 30 min. The stored value is 5,616,000,000 + 10,800,000 + 1,800,000 = 5,628,600,000
            // ms.
            var expiration = TimeSpan.FromDays(dateInterval.First * 30 + dateInterval.Second);
            expiration = expiration.Add(TimeSpan.FromHours(timeInterval.First));
            expiration = expiration.Add(TimeSpan.FromMinutes(timeInterval.Second));
            productData.ExpirationDate = (long)expiration.TotalMilliseconds;

            // Item category and transfer type are saved only while their layout item is visible,
            // so values hidden for this type or region stay untouched.
            if (layoutControlItemCategory.Visible)
            {
                productData.ItemCategory = comboBoxItemCategory.EditValue as ProductItemCategory;
            }
            if (layoutControlTransferType.Visible)
            {
                productData.TransferType = comboBoxTransferType.EditValue as ProductTransferType;
            }

            // The category is cleared first and then matched by the combo text against the local
            // names of non-deleted categories. If several match, the last one wins.
            productData.Category = null;
            productData.Color = colorEditBack.Color.ToRGBColor();
            productData.FontColor = colorEditFront.Color.ToRGBColor();
            productData.ChequePrintable = checkEditPrintOnCheque.Checked;
            productData.PrechequePrintable = checkEditPrintOnPrecheque.Checked;
            if (checkEditPrintOnAdd.Visible)
            {
                productData.PrintOnAdd = checkEditPrintOnAdd.Checked;
            }
            if (checkEditAmountIndependentOfParentAmount.Visible)
            {
                productData.AmountIndependentOfParentAmount = checkEditAmountIndependentOfParentAmount.Checked;
            }
            productData.IsPercentageOfAlcoholApplicable = checkEditPercentageOfAlcohol.Checked;

            foreach (var category in EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>()
                .Where(pc => pc.NameLocal == comboBoxEditProductCategory.Text))
            {
                productData.Category = category;
            }

            // When no existing category matches, the trimmed text becomes a new category. This
            // happens only if the text is not empty and ValidatorHelper reports the name as
            // unique. An empty combo leaves the product without a category.
            if (productData.Category == null)
            {
                var categoryName = comboBoxEditProductCategory.Text == null ? null : comboBoxEditProductCategory.Text.Trim();
                if (!string.IsNullOrEmpty(categoryName) && ValidatorHelper.validateNameUniqueness<ProductCategory>(null, "Name", categoryName))
                {
                    productData.Category = Controller.CreateProductCategory(categoryName);
                }
            }

            // Allergen groups are written only while their layout item is visible, that is, for
            // the types TuneByProductType allows.
            if (layoutControlItemAllergenGroups.Visible)
            {
                Data.ProductData.Product.AllergenGroups = allergenGroupsEdit.AllergenGroupsNullable;
            }

            productData.SourceNature = completionSourceNature.EditValue as Brarovo.Data.SourceNature;
            productData.Producers = new HashSet<User>(producersEditor.SelectedItems);
            productData.AlcoholClass = rcAlcoholClass.EditValue as AlcoholClass;

            // Only a Container item changes the default. A selection of any other kind keeps the
            // stored id.
            var container = comboBoxEditContainers.SelectedItem as Container;
            if (container != null)
            {
                productData.DefaultContainerId = container.Id;
            }

            productData.NullableMarkup = productMarkupSettingsControl.DefaultMarkup;
            productData.IsFixedPrice = productMarkupSettingsControl.IsFixedPrice;
            // Per-department markups are stored only in chain mode and are cleared to null
            // otherwise.
            productData.MarkupSettings = VisualConfiguration.INSTANCE.IsChain ? productMarkupSettingsControl.GetMarkups() : null;

            productData.CanBuyFromCashdesk = checkEditCanBuyFromCashdesk.Checked;
            // The supplier is kept only while cashdesk buying is enabled. Unticking the box drops
            // it on save.
            productData.InvoiceSupplier = productData.CanBuyFromCashdesk ? completionSupplier.EditValue as User : null;

            // Services have their store levels tab hidden, so their levels are not saved.
            if (Data.ProductData.Type != ProductType.SERVICE)
            {
                storeLevelsSettingsControl.SaveLevels(productData.Product);
            }

            // The image is written only if it changed since the last load or save.
            UpdateFrontImage(productData);
            productData.ProductTags = productTagsSelectionControl.GetData();
        }

        private void SaveCourseData(ProductDataModel productData)
        {
            // When the course row is hidden for this type, DefaultCourse keeps its stored value.
            if (!layoutControlItemCourse.Visible)
                return;

            // The combo holds text items. The empty-course text maps to null, the VIP text maps to
            // course 0, and every other text is parsed as the course number.
            var courseText = comboBoxEditCourse.EditValue.ToString();
            if (courseText == Properties.Resources.EmptyDefaultCourse)
            {
                productData.DefaultCourse = null;
                return;
            }
            if (courseText == Properties.Resources.VIPcourse)
            {
                productData.DefaultCourse = 0;
                return;
            }
            productData.DefaultCourse = int.Parse(courseText);
        }

        private void UpdateFrontImage(ProductDataModel productData)
        {
            if (!frontImageChanged)
                return;

            // The stored image name is built from the product id, for example
            // "Product[<id>].FrontImage".
            var imageName = string.Format("{0}[{1}].{2}", "Product", productData.Id, "FrontImage");
            productData.FrontImage = NomenclatureHelper.UpdateFrontImage(brarovoFrontImageControl.Image, productData.FrontImage, imageName, productData.Id);
            frontImageChanged = false;
        }

        public override bool CheckData()
        {
            // Cashdesk buying requires a supplier. The error is shown, and the deferred call
            // brings this tab forward and focuses the supplier after the message has been handled.
            if (checkEditCanBuyFromCashdesk.Checked && completionSupplier.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorAdditionalEmptyInvoiceSupplierErrorMessage);
                BeginInvoke(new MethodInvoker(() =>
                {
                    Show();
                    completionSupplier.Focus();
                }));
                return false;
            }

            // With the supplier rule met, the result depends only on the store levels control's
            // own check.
            return storeLevelsSettingsControl.CheckData();
        }

        protected override void SubscribeForDataModification()
        {
            base.SubscribeForDataModification();
            // Each bound control gets both TextChanged and, if it is a BaseEdit, EditValueChanged,
            // so typing and value changes both mark the tab changed.
            // UnsubscribeFromDataModification removes the same pairs.
            foreach (SimpleBinding binding in binder.Controls)
            {
                binding.Control.TextChanged += ComponentChangedHandler;
                var baseEdit = binding.Control as BaseEdit;
                if (baseEdit != null)
                {
                    baseEdit.EditValueChanged += ComponentChangedHandler;
                }
            }

            // After subscribing, a cost price refresh is requested so the LCP and SACP fields get
            // values through CostPrice_Updated.
            ProductEditorCostPrices.INSTANCE.SubcribeOnUpdate(CostPrice_Updated);
            ProductEditorCostPrices.INSTANCE.UpdateCurrentCostPrices();

            // These model events keep the tab in step with edits made elsewhere in the product
            // editor.
            Data.ProductData.TypeChanged += productData_TypeChanged;
            Data.ProductData.ParentChanged += ProductData_ParentChanged;
            Data.ProductData.CanBuyFromCashdeskChanged += ProductDataOnCanBuyFromCashdeskChanged;
            Data.ProductData.InvoiceSupplierChanged += ProductDataOnInvoiceSupplierChanged;
        }

        protected override void UnsubscribeFromDataModification()
        {
            base.UnsubscribeFromDataModification();
            foreach (SimpleBinding binding in binder.Controls)
            {
                binding.Control.TextChanged -= ComponentChangedHandler;
                var baseEdit = binding.Control as BaseEdit;
                if (baseEdit != null)
                {
                    baseEdit.EditValueChanged -= ComponentChangedHandler;
                }
            }

            ProductEditorCostPrices.INSTANCE.UnSubcribeOnUpdate(CostPrice_Updated);

            Data.ProductData.TypeChanged -= productData_TypeChanged;
            Data.ProductData.ParentChanged -= ProductData_ParentChanged;
            Data.ProductData.CanBuyFromCashdeskChanged -= ProductDataOnCanBuyFromCashdeskChanged;
            Data.ProductData.InvoiceSupplierChanged -= ProductDataOnInvoiceSupplierChanged;
        }

        public override void DisableFranchiseFields()
        {
            // Without a disabled field list the product has no franchise restrictions, and the
            // editors keep their state.
            var disabledFields = Data.Product.DisabledFields;
            if (disabledFields == null)
                return;

            // Restricted fields stay editable only for users with the franchise nomenclature
            // permission. Fields not in the list are left as they are.
            var canEdit = Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;
            if (disabledFields.Contains(ProductDisabledField.CATEGORY))
            {
                comboBoxEditProductCategory.Enabled = canEdit;
            }
            if (disabledFields.Contains(ProductDisabledField.VAT))
            {
                comboBoxEditTax.Enabled = canEdit;
            }
        }

        private void OnProductTypeChanged(object sender, EventArgs e)
        {
            // Type changes re-tune the tab with the product's current values, so switching type
            // shows or clears the type-specific fields.
            var productData = sender as ProductDataModel;
            if (productData != null)
            {
                TuneByProductType(productData.Producers.ToList(), productData.AlcoholClass, productData.SourceNature,
                    productData.DefaultContainerId, productData.ExpirationDate, productData.ItemCategory);
            }
        }

        private void CostPrice_Updated(IDictionary<Product, ProductCostAndOutput> result)
        {
            OnCostPriceUpdated(result);
        }

        private void textEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing the minus key stops negative estimated cost prices from being typed. The
            // layout also sets the minimum value to 0.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void ProductData_ParentChanged(object sender, EventArgs e)
        {
            // Reloads markup and the tax selection from the model. A null tax category falls back
            // to the empty-tax item, as in LoadData.
            SetMarkupProperties();
            comboBoxEditTax.EditValue = Data.ProductData.TaxCategory ?? (object)Properties.Resources.EmptyTaxCategory;
        }

        private void productData_TypeChanged(object sender, EventArgs e)
        {
            ShowOrHideTabsForServices();
            UpdateCheckFlags();
        }

        private void ProductDataOnInvoiceSupplierChanged(object sender, EventArgs e)
        {
            // Together with completionSupplier_EditValueChanged, this keeps the supplier editor
            // and the model's InvoiceSupplier in step in both directions.
            completionSupplier.EditValue = Data.ProductData.InvoiceSupplier;
        }

        private void ProductDataOnCanBuyFromCashdeskChanged(object sender, EventArgs e)
        {
            checkEditCanBuyFromCashdesk.Checked = Data.ProductData.CanBuyFromCashdesk;
        }

        private void ComponentChangedHandler(object sender, EventArgs e)
        {
            // Changes made while supressor is active are programmatic fills, so they do not mark
            // the tab as modified.
            if (supressor.Suppress)
                return;

            Changed();
        }

        private void checkEditPrintOnAdd_CheckedChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void colorEditFront_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void colorEditBack_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void checkEditPercentageOfAlcohol_CheckedChanged(object sender, EventArgs e)
        {
            // The percentage editor follows the checkbox, so it can only be edited while the
            // percentage applies.
            brarovoTextEditPercentageOfAlcohol.Enabled = checkEditPercentageOfAlcohol.Checked;
            Changed();
        }

        private void checkEditCanBuyFromCashdesk_CheckedChanged(object sender, EventArgs e)
        {
            // The model is updated immediately rather than on save, which raises
            // CanBuyFromCashdeskChanged for other listeners. The supplier editor's state and error
            // icon then follow the new value.
            Data.ProductData.CanBuyFromCashdesk = checkEditCanBuyFromCashdesk.Checked;
            Changed();
            EnableCompletionSupplier(checkEditCanBuyFromCashdesk.Checked);
            UpdateCompletionSupplierError();
        }

        private void completionSupplier_EditValueChanged(object sender, EventArgs e)
        {
            Data.ProductData.InvoiceSupplier = completionSupplier.EditValue as User;
            Changed();
            UpdateCompletionSupplierError();
        }

        private void allergenGroupsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Filling the allergen editor during load fires this event, and the check keeps that
            // from marking the tab changed.
            if (HasBeenInitialized)
            {
                Changed();
            }
        }

        private void brarovoImageControl_Changed(object sender, EventArgs e)
        {
            Changed();
            // The flag tells UpdateFrontImage that the image must be written on the next save.
            frontImageChanged = true;
        }

        private void comboBox_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var comboBox = sender as ComboBoxEdit;
            // Only the Delete button clears the value, and only if the combo allows null.
            // DefaultBoolean.Default counts as allowed because true is passed as the fallback.
            if (comboBox != null
                && e.Button.Kind == ButtonPredefines.Delete
                && DevExpress.Utils.EnumExtensions.ToBoolean(comboBox.Properties.AllowNullInput, true))
            {
                comboBox.EditValue = null;
            }
        }

        private void TuneByProductType(List<User> producers, AlcoholClass alcoholClass, Brarovo.Data.SourceNature sourceNature,
            Guid containerId, long expirationDate, ProductItemCategory category)
        {
            var productType = Data.ProductData.Type;

            // In lite setups these two groups keep the state the constructor gave them. Otherwise
            // the cashdesk group is hidden for SERVICE and RATE, and allergens show for GOODS,
            // DISH, MODIFIER and PREPARED.
            if (!CompanySetup.IsBraratroLite)
            {
                layoutControlItem6.Visibility = productType.NotIn(ProductType.SERVICE, ProductType.RATE).ToLayoutVisibility();
                layoutControlItemAllergenGroups.Visibility = productType
                    .In(ProductType.GOODS, ProductType.DISH, ProductType.MODIFIER, ProductType.PREPARED)
                    .ToLayoutVisibility();
            }

            layoutControlItemCourse.Visibility = productType
                .In(ProductType.GOODS, ProductType.DISH, ProductType.MODIFIER)
                .ToLayoutVisibility();

            // The alcohol tab is usable only for GOODS. For other types it stays visible but
            // disabled.
            tabPageAlcoholClass.PageEnabled = productType == ProductType.GOODS;

            // GOODS keep every stored value. SERVICE clears producers, alcohol class, source
            // nature, container and expiration, and locks the expiration editors. Other types keep
            // source nature and expiration but drop the alcohol-specific values.
            if (productType == ProductType.GOODS)
            {
                timeEditExpirationDateInterval.Enabled = true;
                timeEditExpirationTimeInterval.Enabled = true;
                TuneByProductTypeSetFieldValues(producers, alcoholClass, sourceNature, containerId, expirationDate, category);
            }
            else if (productType == ProductType.SERVICE)
            {
                timeEditExpirationDateInterval.Enabled = false;
                timeEditExpirationTimeInterval.Enabled = false;
                // A null expiration becomes 0 in SetExpirationDateTimeInterval, so services show
                // "00:00" in both fields.
                TuneByProductTypeSetFieldValues(null, null, null, Guid.Empty, null, category);
            }
            else
            {
                timeEditExpirationDateInterval.Enabled = true;
                timeEditExpirationTimeInterval.Enabled = true;
                TuneByProductTypeSetFieldValues(null, null, sourceNature, Guid.Empty, expirationDate, category);
            }

            // Transfer type is offered only for dishes. SaveData skips it for every other type.
            layoutControlTransferType.Visibility = productType == ProductType.DISH ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void TuneByProductTypeSetFieldValues(List<User> producers, AlcoholClass alcoholClass, Brarovo.Data.SourceNature sourceNature,
            Guid containerId, long? expirationDate, ProductItemCategory category)
        {
            // After initialization the field changes count as user-visible edits. Before it,
            // supressor runs the update so ComponentChangedHandler ignores the events it raises.
            if (HasBeenInitialized)
            {
                TuneByProductTypeSetFieldValuesCore(producers, alcoholClass, sourceNature, containerId, expirationDate, category);
                return;
            }

            supressor.Exec(() => TuneByProductTypeSetFieldValuesCore(producers, alcoholClass, sourceNature, containerId, expirationDate, category));
        }

        private void TuneByProductTypeSetFieldValuesCore(List<User> producers, AlcoholClass alcoholClass, Brarovo.Data.SourceNature sourceNature,
            Guid containerId, long? expirationDate, ProductItemCategory category)
        {
            completionSourceNature.EditValue = sourceNature;
            // A missing item category falls back to the default for the current product type.
            comboBoxItemCategory.EditValue = category ?? ProductItemCategory.GetByProductType(Data.ProductData.Type);
            // A null producer list leaves the editor's current selection as it is rather than
            // clearing it.
            if (producers != null)
            {
                producersEditor.SelectedItems = producers;
            }
            rcAlcoholClass.EditValue = alcoholClass;
            // The container list is rebuilt only while the alcohol tab is enabled, which means
            // only for GOODS.
            if (tabPageAlcoholClass.PageEnabled)
            {
                SetAlcoholDefaultContainers(containerId);
            }
            SetExpirationDateTimeInterval(expirationDate);
        }

        private void EnableCompletionSupplier(bool enable)
        {
            // The label and the editor are switched together so the whole supplier row looks
            // disabled.
            labelControlInvoiceSupplier.Enabled = completionSupplier.Enabled = enable;
        }

        private void UpdateCompletionSupplierError()
        {
            // A missing supplier is marked as Critical while cashdesk buying is ticked. An empty
            // string removes the mark again.
            if (checkEditCanBuyFromCashdesk.Checked && completionSupplier.EditValue == null)
            {
                informationProvider.SetError(completionSupplier, Properties.Resources.ProductEditorAdditionalEmptyInvoiceSupplierErrorMessage);
                informationProvider.SetErrorType(completionSupplier, ErrorType.Critical);
                return;
            }

            informationProvider.SetError(completionSupplier, string.Empty);
        }

        private void SetExpirationDateTimeInterval(long? expirationDate)
        {
            // A null value is treated as 0. Item1 is shown as the first part of the date field and
            // the TimeSpan's days as the second, for example Item1 2 and 5 days give "02:05".
            // Hours and minutes give the time field, for example 3 h 30 min give "03:30".
            var expiration = DateTimeUtils.ExpirationDateFromMillisecondConverter(expirationDate.GetValueOrDefault());
            timeEditExpirationDateInterval.EditValue = string.Format("{0:00}:{1:00}", expiration.Item1, expiration.Item2.Days);
            timeEditExpirationTimeInterval.EditValue = string.Format("{0:00}:{1:00}", expiration.Item2.Hours, expiration.Item2.Minutes);
        }

        private void UpdateCheckFlags()
        {
            var productType = Data.ProductData.Type;
            // Only modifiers show the independent amount option, and only dishes, goods and
            // services show print-on-add. SaveData writes each flag only while its box is visible.
            checkEditAmountIndependentOfParentAmount.Visible = productType == ProductType.MODIFIER;
            checkEditPrintOnAdd.Visible = productType == ProductType.DISH
                || productType == ProductType.GOODS
                || productType == ProductType.SERVICE;
        }

        private void OnCostPriceUpdated(IDictionary<Product, ProductCostAndOutput> result)
        {
            // Without a loaded product there is nothing to show.
            if (Data.Product == null)
                return;

            ProductCostAndOutput costAndOutput;
            // A product missing from the result gets a default ProductCostAndOutput, so the fields
            // reflect its default values instead of keeping old numbers.
            if (!result.TryGetValue(Data.Product, out costAndOutput))
            {
                costAndOutput = new ProductCostAndOutput();
            }

            textEditSACP.Text = Convert.ToString(costAndOutput.SlidingAverageCost);
            // The last cost is formatted as money when present. Otherwise the field is left empty.
            textEditLCP.Text = costAndOutput.LastCost.HasValue
                ? costAndOutput.LastCost.GetValueOrFakeDefault().ToString(GuiSettings.MoneyFormatString)
                : "";
        }
    }
}
