/*
 * Edits the main properties of one product: its name, type, accounting category, group,
 * nomenclature and fast codes, price, cooking place type, cooking times, modifier schema, fiscal
 * codes, the points of sale where it is on the menu, and its modifiers. A SimpleBinder maps the
 * controls to ProductDataModel properties. LoadData fills the lookup combos, pushes model values
 * into the controls, builds the point-of-sale list and sets which controls are enabled and
 * visible. SaveData pulls the values back and turns the tree's check marks into
 * DefaultIncludedInMenu and ExcludedSections. CheckData validates before saving, and the handlers
 * attached in SubscribeForDataModification copy each edit into Data.ProductData and call Changed.
 * The shared listPointOfSale always holds the "all points of sale" row at index 0, followed by one
 * row per section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout.Utils;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.NomenclatureManagement.ModifiersList;
using Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct;
using Brarovo.Framework.Common;
using Brarovo.Common.Licensing;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Environment = System.Environment;
using RegionalFeatureIdExtensions = Brarovo.Common.Licensing.RegionalFeatureIdExtensions;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed partial class ProductEditorMain : ProductEditorTab
    {
        #region const

        /// <summary>
        /// Upper bound, in characters, of the comma-joined list of product names shown in the
        /// duplicate fast code warning in CheckData. TrimWithEllipsis cuts any longer list.
        /// </summary>
        private const int SameFastCodeWarningProductsMaxLength = 1500;

        /// <summary>
        /// The product types for which the outer economic activity nomenclature code row can
        /// appear. LoadData and UpdateControlStates test membership before showing the row, and
        /// HandleProductTypeChanged clears the stored code when the new type is not in this set.
        /// </summary>
        public static readonly IEnumerable<ProductType> AvailableProductTypesForOuterEconomicActivityNomenclatureCode = new[]
        {
            ProductType.GOODS, ProductType.DISH, ProductType.MODIFIER
        };
        #endregion

        #region properties

        /// <summary>
        /// True when any row in listPointOfSale is Checked. Indeterminate rows do not count, so a
        /// product whose sections are all unchecked reads as not on sale.
        /// </summary>
        public bool IsProductOnSale => listPointOfSale.Any(
            t => t.InMenu == CheckState.Checked);

        /// <summary>
        /// Returns the raw editor text without trimming. CheckData trims it separately.
        /// </summary>
        public string GetProductName => textEditName.Text;

        /// <summary>
        /// Unboxes the price editor's value directly. The designer sets AllowNullInput to False on
        /// this editor, so it is expected to hold a decimal.
        /// </summary>
        public decimal SalePrice => (decimal)textEditPrice.EditValue;

        /// <summary>
        /// Goes through the text box rather than the model. Once handlers are attached, a write
        /// raises textEditNomenclatureCode_TextChanged, which copies the text to Data.Product.Num
        /// and re-evaluates the generate-code checkbox.
        /// </summary>
        public string Num
        {
            get { return textEditNomenclatureCode.Text; }
            set { textEditNomenclatureCode.Text = value; }
        }

        /// <summary>
        /// listPointOfSale stays empty until FillPointOfSale runs inside LoadData. This property
        /// therefore tells whether SaveData, which reads listPointOfSale[0], can run.
        /// </summary>
        private bool IsDataLoaded => listPointOfSale.Any();

        /// <summary>
        /// Reads the regional licensing flag on every access, so visibility reflects the current
        /// licence each time UpdateControlStates runs.
        /// </summary>
        private bool IsOuterEconomicActivityNomenclatureCodeAllowed => RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE);

        /// <summary>
        /// Like the previous flag, this is evaluated again on every call, and UpdateControlStates
        /// uses it for the fiscal code row.
        /// </summary>
        private bool IsUzFiscalizationEnabled => RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UZ_CASH_REGISTER_REQUIREMENTS);
        #endregion

        #region private properties

        /// <summary>
        /// Shows ToString of the value only when it is an OuterEconomicActivityNomenclatureCode.
        /// Null or any other value shows an empty string instead of the editor's own text.
        /// </summary>
        private void brarovoCompletionOuterEconomicActivityNomenclatureCode_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = e.Value is OuterEconomicActivityNomenclatureCode
                ? e.Value.ToString()
                : string.Empty;
        }

        #endregion

        #region constructors

        /// <summary>
        /// All model-dependent setup runs after the design-time check, so the designer sees only
        /// the static layout.
        /// </summary>
        public ProductEditorMain(DataController controller) : base(controller)
        {
            // Creates every control field, so it must come before anything below touches a
            // control.
            InitializeComponent();

            // Placed before the design-time return so the info hints from resources also replace
            // the designer's placeholder message at design time.
            InitializeNotLocalizableControls();

            if (VsHelper.IsDesigntime) return;

            // The point-of-sale tree is hidden in a chain configuration. listPointOfSale is still
            // filled and used by SaveData and IsProductOnSale.
            treeListPointofSale.Visible = !VisualConfiguration.INSTANCE.IsChain;

            textEditName.Properties.MaxLength = 75;

            // Arguments are the control, the control property, the ProductDataModel property, the
            // empty value and a localized caption resource. Later bindings omit the last two.
            binder.Controls.Add(new SimpleBinding(
                textEditName, "Text", "Name",
                string.Empty, Properties.Resources.ProductEditorMainBindingName
            ));

            // Binds to PlaceTypeNonEmpty. The combo's items are added in LoadData before the
            // binder pushes values.
            binder.Controls.Add(new SimpleBinding(
                comboBoxCookingPlace, "EditValue", "PlaceTypeNonEmpty"
            ));

            binder.Controls.Add(new SimpleBinding(
                textEditNomenclatureCode, "Text", "Num"
            ));

            // The completion needs its data model of nomenclature codes before it can offer or
            // resolve values. The clear button lets the user reset the code to null.
            brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterEconomicActivityNomenclatureCode();
            brarovoCompletionOuterEconomicActivityNomenclatureCode.Properties.ShowClearButton = true;
            binder.Controls.Add(new SimpleBinding(
                brarovoTextEditUzFiscalCode, "Text", "UzFiscalCode"
            ));
            binder.Controls.Add(new SimpleBinding(
                brarovoCompletionOuterEconomicActivityNomenclatureCode, "EditValue", "OuterEconomicActivityNomenclatureCode"
            ));

            binder.Controls.Add(new SimpleBinding(
                textEditFastCode, "Text", "Code"
            ));
            // Replaces the resource mask with up to eight digits, which matches MaxLength 8 from
            // the designer. For example, "12345678" is accepted, but a ninth digit or a letter is
            // not.
            textEditFastCode.Properties.Mask.EditMask = "\\d{0,8}";

            binder.Controls.Add(new SimpleBinding(
                comboBoxType, "EditValue",
                "Type", null, Properties.Resources.ProductEditorMainBindingType
            ));

            binder.Controls.Add(new SimpleBinding(
                comboBoxBuhCategory, "EditValue",
                "AccountingCategory", null, Properties.Resources.ProductEditorMainBindingAccountingCategory
            ));

            binder.Controls.Add(new SimpleBinding(
                popupContainerEditGroup,
                "EditValue",
                "Parent", null, Properties.Resources.ProductEditorMainBindingGroup
                ));

            binder.Controls.Add(new SimpleBinding(
                textEditPrice, "EditValue",
                "DefaultSalePrice"
            ));

            // Supplies the list of modifier schemas the completion offers. The binding below then
            // maps its EditValue to ModifierSchema.
            completionModifierSchema.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateModifierSchemas();

            binder.Controls.Add(new SimpleBinding(
                completionModifierSchema, "EditValue", "ModifierSchema")
            );

            nomenclatureGroupsChooser.Text = Properties.Resources.NomenclatureGroupChooserBlankText;

            // Fills the {0} placeholder of the localized fast code caption with a fixed product
            // name.
            layoutControlItemFastCode.Text = string.Format(layoutControlItemFastCode.Text, "Talrodex POS");

            // Offers every native product type. LoadData later removes SERVICE and RATE for
            // existing products of other types.
            foreach (var productType in ProductType.VALUES_NATIV)
            { comboBoxType.Properties.Items.Add(productType); }

            // Subscribed here rather than in SubscribeForDataModification, so the modifier list is
            // rebuilt whenever the schema changes, and UnsubscribeFromDataModification does not
            // detach it.
            Data.ProductData.ModifierSchemaChanged += ProductData_ModifierSchemaChanged;
        }

        #endregion

        /// <summary>
        /// Replaces the designer's placeholder hint with localized information messages for the
        /// cook-with-main-dish checkbox and the read-only price-from-order field.
        /// </summary>
        private void InitializeNotLocalizableControls()
        {
            infoProvider.SetError(checkCookWithMainDish, Properties.Resources.ProductEditorMainInfoHelperMessage);
            infoProvider.SetErrorType(checkCookWithMainDish, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            infoProvider.SetError(textEditPriceFromOrder, Properties.Resources.ProductEditorMainPriceFromOrderMessage);
            infoProvider.SetErrorType(textEditPriceFromOrder, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
        }

        /// <summary>
        /// Runs SaveData so the newly chosen schema reaches the model right away. The IsDataLoaded
        /// guard keeps SaveData from indexing an empty listPointOfSale before LoadData.
        /// </summary>
        private void OnModifierSchemaChanged()
        {
            if (IsDataLoaded)
                SaveData();
        }

        /// <summary>
        /// Builds the modifiers editor's content from the model's ActualModifiers. The edit mode
        /// depends on two things: whether a modifier schema is set, and whether the MODIFIERS field
        /// is franchise-locked and the user lacks CAN_EDIT_FRANCHISE_NOMENCLATURE. For example, a
        /// locked product with a schema gets ProductEditorModifierSchemaDisabledByFranchise, while
        /// an unlocked one without a schema gets ProductEditorStandard.
        /// </summary>
        private void UpdateModifiers()
        {
            var isDisabled = Data.Product.DisabledFields != null
                && Data.Product.DisabledFields.Contains(ProductDisabledField.MODIFIERS)
                && !Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;

            var modifiersEditSettings = isDisabled
                ? ((Data.ProductData.ModifierSchema == null)
                    ? new ModifiersEditSettings(ModifiersEditMode.ProductEditorStandardDisabledByFranchise, false)
                    : new ModifiersEditSettings(ModifiersEditMode.ProductEditorModifierSchemaDisabledByFranchise, Data.ProductData.ModifierSchema))
                : ((Data.ProductData.ModifierSchema == null)
                    ? ModifiersEditSettings.ProductEditorStandard
                    : new ModifiersEditSettings(ModifiersEditMode.ProductEditorModifierSchema, Data.ProductData.ModifierSchema));

            // A new list object replaces the editor's content on each call, so edits not yet saved
            // into ActualModifiers are dropped.
            var modifiersList = new Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct.ModifiersList(
                Data.ProductData.ActualModifiers, modifiersEditSettings
            );
            modifiersEditorControl.SetModifiersList(modifiersList);
        }

        /// <summary>
        /// Order matters here. The combo items come first, then the binder fills the fields, and
        /// then the checkboxes, tree, modifiers and control states are derived from the loaded
        /// values.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            var productData = Data.ProductData;

            // Only non-deleted categories and place types are loaded, sorted by their local name.
            var accountingCategories = EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>()
                .OrderByNameLocal().ToList();

            var cookingPlaceTypes = EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>()
                .OrderByNameLocal().ToList();

            // UnloadData clears both lists, so repeated load and unload cycles do not duplicate
            // entries.
            comboBoxBuhCategory.Properties.Items.AddRange(accountingCategories);
            comboBoxCookingPlace.Properties.Items.AddRange(cookingPlaceTypes);

            binder.UpdateFields(productData);

            // The generate checkbox is usable only while Num is empty, and it starts checked only
            // for new products. For example, a new product with no code gets an enabled, checked
            // box, while an existing product with code "A1" gets a disabled, unchecked one.
            if (String.IsNullOrEmpty(productData.Num))
            {
                checkGenerateNomenclatureCode.Enabled = true;
                checkGenerateNomenclatureCode.Checked = Data.IsNewProduct;
            }
            else
            {
                checkGenerateNomenclatureCode.Enabled = false;
                checkGenerateNomenclatureCode.Checked = false;
            }

            // Same rule for the fast code. A stored Code disables automatic generation.
            if (String.IsNullOrEmpty(productData.Code))
            {
                checkGenerateFastCode.Enabled = true;
                checkGenerateFastCode.Checked = Data.IsNewProduct;
            }
            else
            {
                checkGenerateFastCode.Enabled = false;
                checkGenerateFastCode.Checked = false;
            }

            UpdatePriceFromOrder();

            if (productData.MainUnit != null)
            { labelMainUnit.Text = Properties.Resources.ProductEditorMainMainUnitPerOneLabel + productData.MainUnit.NameLocal + "."; }

            FillPointOfSale();

            // A null parent means the root group. The edit then shows the root group name and the
            // chooser focus is Guid.Empty, which is the convention
            // nomenclatureGroupsChooser_SelectionChanged and SaveData also use.
            if (productData.Parent == null)
            {
                popupContainerEditGroup.EditValue = ProductGroup.rootGroupName;
                nomenclatureGroupsChooser.FocusedItem = Guid.Empty;
            }
            else
            { nomenclatureGroupsChooser.FocusedItem = productData.Parent.Id; }

            UpdateModifiers();

            // Existing SERVICE and RATE products cannot change their type, while new products and
            // other types can.
            comboBoxType.Enabled = Data.IsNewProduct
                                    || (productData.Type != ProductType.SERVICE
                                    && productData.Type != ProductType.RATE);

            // UpdateControlStates sets this visibility again with a null check on the type.
            layoutControlItemOuterEconomicActivityNomenclatureCode.Visibility = (IsOuterEconomicActivityNomenclatureCodeAllowed && AvailableProductTypesForOuterEconomicActivityNomenclatureCode.Contains(productData.Type)).ToLayoutVisibility();

            // Existing products that are not services lose the SERVICE option. Together with the
            // RATE removal below and the disabled combo above, SERVICE and RATE can neither be
            // entered nor left after creation.
            if (!Data.IsNewProduct && productData.Type != ProductType.SERVICE)
            {
                if (comboBoxType.Properties.Items.Contains(ProductType.SERVICE))
                    comboBoxType.Properties.Items.Remove(ProductType.SERVICE);
            }

            if (!Data.IsNewProduct && productData.Type != ProductType.RATE)
            {
                if (comboBoxType.Properties.Items.Contains(ProductType.RATE))
                    comboBoxType.Properties.Items.Remove(ProductType.RATE);
            }

            UpdateControlStates();

            // Called with the form as sender to refresh the main unit label. Unlike the earlier
            // assignment, it also clears the label when there is no main unit.
            productData_MainUnitChanged(this, EventArgs.Empty);

            // The empty place type is offered only for products not included in the menu by
            // default. CheckData still rejects an empty place when the product is on sale.
            if (!productData.DefaultIncludedInMenu)
            { comboBoxCookingPlace.Properties.Items.Add(CookingPlaceType.GetEmptyPlaceType()); }

            var isServiceType = productData.Type == ProductType.SERVICE;
            // The not-in-store-movement flag applies only to services. The checkbox and its layout
            // row are shown together.
            checkIsNotInStoreMovement.Visible = isServiceType;
            checkIsNotInStoreMovement.Checked = productData.IsNotInStoreMovement;
            layoutControlItemCheckIsNotInStoreMovement.Visibility = isServiceType
                ? LayoutVisibility.Always
                : LayoutVisibility.Never;
            // The predefined rounding-down product keeps its stored flag, and the checkbox is
            // read-only for it.
            checkIsNotInStoreMovement.Enabled = !productData.Id.Equals(PredefinedGuids.PRODUCT_ROUNDING_DOWN_GUID.Id);

            checkCookWithMainDish.Checked = productData.CookWithMainDish;
            checkUseDefaultCookingTime.Checked = productData.UseDefaultCookingTime;
            // Custom cooking times can be edited only when the default time is not used and the
            // setup is not the Lite edition.
            txtCookingTimeNormal.Enabled = !checkUseDefaultCookingTime.Checked && !CompanySetup.IsBraratroLite;
            txtCookingTimePeak.Enabled = !checkUseDefaultCookingTime.Checked && !CompanySetup.IsBraratroLite;
            checkCanSetOpenPrice.Checked = Data.ProductData.CanSetOpenPrice;

            // Times are stored in milliseconds and shown as a DateTime from the year-one base
            // date, so TimeEdit displays a time of day. For example, 900000 ms shows as 00:15:00.
            // SaveData reads back only TimeOfDay.
            txtCookingTimeNormal.EditValue = new DateTime().AddMilliseconds(productData.CookingTimeNormal);
            txtCookingTimePeak.EditValue = new DateTime().AddMilliseconds(productData.CookingTimePeak);

            textEditName.Focus();

            // In RMS mode this asks for an immediate price list refresh. Results arrive through
            // priceListItems_Updated once it is subscribed.
            if (VisualConfiguration.INSTANCE.IsRMS)
                PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.MODULE_LOAD);
        }

        /// <summary>
        /// Clears the combo items that LoadData adds, so the next LoadData starts from an empty
        /// list.
        /// </summary>
        public override void UnloadData()
        {
            base.UnloadData();

            comboBoxBuhCategory.Properties.Items.Clear();
            comboBoxCookingPlace.Properties.Items.Clear();
        }

        #region event handlers

        /// <summary>
        /// Builds the label from a localized prefix, the unit's local name and a trailing period,
        /// or clears it when there is no main unit.
        /// </summary>
        private void productData_MainUnitChanged(object sender, EventArgs e)
        {
            labelMainUnit.Text = Data.ProductData.MainUnit != null
                ? Properties.Resources.ProductEditorMainMainUnitPerOneLabel + Data.ProductData.MainUnit.NameLocal + "."
                : String.Empty;
        }

        /// <summary>
        /// Copies the model's Num into the editor through the Num property. This re-runs
        /// textEditNomenclatureCode_TextChanged and refreshes the generate checkbox.
        /// </summary>
        private void productData_NumChanged(object sender, EventArgs e)
        {
            Num = Data.ProductData.Num;
        }

        #endregion

        public override void SaveData()
        {
            base.SaveData();

            var productData = Data.ProductData;

            // With no group focused, the edit may still hold the root group name string. Nulling
            // it first makes the binder write a null Parent.
            if (nomenclatureGroupsChooser.FocusedItem == Guid.Empty)
                popupContainerEditGroup.EditValue = null;

            binder.UpdateObject(productData);

            // Puts the root group name back for display after the binder has written the null
            // parent.
            if (productData.Parent == null)
                popupContainerEditGroup.EditValue = ProductGroup.rootGroupName;

            // Row 0 is the "all points of sale" row, and its three-state value decides the menu
            // settings. Unchecked means no section, Checked means every section, and Indeterminate
            // means every section except those with unchecked rows. For example, with sections A,
            // B and C where only B is unchecked, DefaultIncludedInMenu becomes true and
            // ExcludedSections becomes {B}.
            var pointOfSaleRecord = listPointOfSale[0];

            if (pointOfSaleRecord.InMenu == CheckState.Unchecked)
            {
                productData.DefaultIncludedInMenu = false;
                productData.ExcludedSections = null;
            }
            else if (pointOfSaleRecord.InMenu == CheckState.Checked)
            {
                productData.DefaultIncludedInMenu = true;
                productData.ExcludedSections = null;
            }
            else
            {
                productData.DefaultIncludedInMenu = true;
                productData.ExcludedSections = new HashSet<RestaurantSection>();

                // Starts at 1 to skip the aggregate row. Its Section is null and must not enter
                // ExcludedSections.
                for (int i = 1; i < listPointOfSale.Count; i++)
                {
                    var item = listPointOfSale[i];
                    if (item.InMenu == CheckState.Unchecked)
                        productData.ExcludedSections.Add(item.Section);
                }
            }

            // Strips surrounding spaces from the fiscal code. A null code stays null.
            productData.UzFiscalCode = productData.UzFiscalCode?.Trim();

            // Exactly one of the two is filled. Without a schema the editor's bindings become
            // Modifiers, and with a schema they are turned into redefinitions of that schema.
            productData.Modifiers = productData.ModifierSchema == null ? modifiersEditorControl.ModifiersList.GetChoiceBindings() : null;
            productData.ModifierSchemaRedefinitions = productData.ModifierSchema != null
                ? ModifiersList.ModifierSchemaRedefinitionsBuilder.CreateRedefinitions(productData.ModifierSchema, modifiersEditorControl.ModifiersList.GetChoiceBindings())
                : null;

            // Converts the displayed time of day back to milliseconds. For example, 00:15:00
            // becomes 900000. The model value is left unchanged when the editor is empty.
            if (txtCookingTimeNormal.EditValue != null)
                productData.CookingTimeNormal = (long)txtCookingTimeNormal.Time.TimeOfDay.TotalMilliseconds;

            if (txtCookingTimePeak.EditValue != null)
                productData.CookingTimePeak = (long)txtCookingTimePeak.Time.TimeOfDay.TotalMilliseconds;

            // Producers and AlcoholClass are kept only for GOODS and are cleared for every other
            // type.
            if (productData.Product.Type == ProductType.GOODS) return;
            productData.Product.Producers = null;
            productData.Product.AlcoholClass = null;
        }

        public override string Caption => Properties.Resources.ProductEditorMainCaption;

        /// <summary>
        /// Checks run in a fixed order. The first failure shows a message, usually focuses the
        /// offending control, and returns false. Warnings the user confirms with Yes let the checks
        /// continue.
        /// </summary>
        public override bool CheckData()
        {
            if (textEditName.Text.Trim() == String.Empty)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorMainEmptyNameErrorMessage);
                textEditName.Focus();
                return false;
            }

            // проверка уникальности названия
            var namesAdd = new HashSet<string>();
            var sameNames = new List<string>();
            string name = textEditName.Text.Trim();
            // The filter ignores each candidate and tests only the edited name. When an existing
            // product keeps its trimmed name, no products are examined, and otherwise all native
            // non-deleted products are.
            foreach (Product checkProduct in
                Product.GetAllNotDeletedNativeProducts().Where(checkProduct => Data.IsNewProduct || textEditName.Text.Trim() != Data.Product.NameLocal.Trim()).ToList())
            {
                // An exact match records the duplicate's group name, or the root group name. The
                // HashSet keeps each group once.
                if (name == checkProduct.NameLocal)
                {
                    namesAdd.Add(checkProduct.Parent != null
                        ? checkProduct.Parent.NameLocal
                        : ProductGroup.rootGroupName);
                }
                else if (String.Compare(name, 0, checkProduct.NameLocal, 0, ProductEditorData.LENGTH_OF_SIMILAR_PRODUCT_NAME) == 0
                    && IsProductOnSale && checkProduct.IncludedInMenu
                    && Data.Product.Id != checkProduct.Id)
                {
                    // Reached when the first LENGTH_OF_SIMILAR_PRODUCT_NAME characters match, both
                    // this product and the other are on the menu, and the other is not this
                    // product.
                    sameNames.Add(checkProduct.NameLocal);
                }
            }
            // Exact duplicates take precedence. Similar names are reported only when no exact
            // duplicate exists, and declining either warning aborts the check.
            if (namesAdd.Count > 0)
            {
                string message = String.Format(Properties.Resources.ProductEditorMainSameNameAnotherGroupWarning,
                                               Environment.NewLine,
                                               String.Join(", ", namesAdd.ToArray()));
                if (!ShowWarning(message))
                {
                    textEditName.Focus();
                    return false;
                }
            }
            else if (sameNames.Count > 0)
            {
                string message = String.Format(Properties.Resources.ProductEditorMainSemilarNameWarningMask,
                                               Environment.NewLine,
                                               String.Join(Environment.NewLine, sameNames.ToArray()));
                if (!ShowWarning(message))
                {
                    textEditName.Focus();
                    return false;
                }
            }

            // A blank fast code is allowed and skips the uniqueness test. Generated codes are not
            // checked here.
            if (!textEditFastCode.Text.Trim().Equals(String.Empty))
            {
                // A new product is passed as null so no existing record is excluded from the
                // comparison on the Code property.
                if (!ValidatorHelper.validateNameUniqueness<Product>(Data.IsNewProduct ? null : Data.Product, "Code",
                                                                     textEditFastCode.Text.Trim()))
                {
                    List<Product> wrongProducts =
                        ValidatorHelper.getNonUniqElements<Product>(Data.IsNewProduct ? null : Data.Product, "Code",
                                                                    textEditFastCode.Text.Trim());
                    // Lists the names of the products sharing the code, cut to
                    // SameFastCodeWarningProductsMaxLength characters.
                    string products = String.Join(", ", wrongProducts.Select(prod => prod.NameLocal).ToArray()).TrimWithEllipsis(SameFastCodeWarningProductsMaxLength);
                    // A duplicate fast code is only a warning, and answering Yes continues the
                    // checks.
                    if (GuiUtil.ShowWarningMessage(this, String.Format(Properties.Resources.ProductEditorMainSameFastCodeWarningMask.NormalizeNewLines(),
                                                       products), false) != DialogResult.Yes)
                    {
                        textEditFastCode.Focus();
                        return false;
                    }
                }
            }

            // When the code is to be generated nothing is checked. Otherwise a non-blank code is
            // required, and a duplicate is a hard error, unlike the fast code.
            if (!checkGenerateNomenclatureCode.Checked)
            {
                string num = textEditNomenclatureCode.Text.Trim();
                if (num == String.Empty)
                {
                    GuiUtil.ShowErrorMessage(this,
                                             Properties.Resources.ProductEditorMainEmptyNomenclatureCodeErrorMessage);
                    textEditNomenclatureCode.Focus();
                    return false;
                }
                string numErrorMessage;
                if (!ValidateProductNumUniqueness(Data.IsNewProduct ? null : Data.Product, num, out numErrorMessage))
                {
                    GuiUtil.ShowErrorMessage(this, numErrorMessage);
                    textEditNomenclatureCode.Focus();
                    return false;
                }
            }

            // Runs the binder's own field checks after the custom checks above.
            if (!binder.CheckFields()) return false;

            // A null place or one whose Id is Guid.Empty counts as empty. On sale that is an error
            // and the place list opens. Off sale it is allowed only when cook-with-main-dish is
            // checked.
            if(comboBoxCookingPlace.EditValue == null || ((CookingPlaceType)comboBoxCookingPlace.EditValue).Id == Guid.Empty)
            {
                if(IsProductOnSale)
                {
                    GuiUtil.ShowErrorMessage(this,
                                         Properties.Resources.ProductEditorMainModifierValidationMessageEmptyPlace);
                    comboBoxCookingPlace.ShowPopup();
                    return false;
                }
                
                if(!checkCookWithMainDish.Checked)
                {
                    GuiUtil.ShowErrorMessage(this,
                                         string.Format(Properties.Resources.ProductEditorMainModifierValidationMessage.NormalizeNewLines(), checkCookWithMainDish.Properties.Caption));
                    return false;
                }
            }

            // Services and rates skip the cooking time checks. For other types, an enabled editor
            // at 00:00:00 is rejected.
            if (!((ProductType)comboBoxType.EditValue).In(ProductType.SERVICE, ProductType.RATE))
            {
                if (txtCookingTimeNormal.Enabled && txtCookingTimeNormal.Time.TimeOfDay == TimeSpan.Zero)
                {
                    GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorMainEmptyCookingTimeNormalErrorMessage);
                    txtCookingTimeNormal.Focus();
                    return false;
                }

                if (txtCookingTimePeak.Enabled && txtCookingTimePeak.Time.TimeOfDay == TimeSpan.Zero)
                {
                    GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorMainEmptyCookingTimePeakErrorMessage);
                    txtCookingTimePeak.Focus();
                    return false;
                }
            }

            // The modifier checks run last because they may call a remote service.
            return CheckModifiersContainingProduct();
        }

        /// <summary>
        /// Returns true for new products and when no modifiers are chosen. Chosen products and the
        /// non-deleted children of chosen groups are collected. The product itself among them is an
        /// error, and the rest go to the server to look for products that already contain this one.
        /// </summary>
        private bool CheckModifiersContainingProduct()
        {
            if (Data.IsNewProduct) return true;

            var modifiers =
                modifiersEditorControl.ModifiersList.GetChoiceBindings()
                                      .Where(item => item != null && item.Modifier is Product)
                                      .Select(item => item.Modifier as Product).ToList();
            var productsFromGroups =
                modifiersEditorControl.ModifiersList.GetChoiceBindings()
                                      .Where(item => item != null && item.Modifier is ProductGroup)
                                      .SelectMany(item => (item.Modifier as ProductGroup).GetNotDeletedChilds()).ToList();
            modifiers.AddRange(productsFromGroups);

            // No modifier products means no cycle is possible, so the service is not called.
            if (!modifiers.Any()) return true;

            if (modifiers.Contains(Data.Product))
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorMainProductAddedAsItsOwnModifierError);
                modifiersEditorControl.Focus();
                return false;
            }

            // The server receives the candidate modifiers, this product and the department from
            // MultiDepartments, and returns names of products involved in a dependency.
            var serviceCall =
                ServiceClientFactory.ProductsAssemblyInfoService.GetModifiersContainingProduct(modifiers,
                                                                                               Data.Product,
                                                                                               MultiDepartments.Instance.ChainOrRmsSingleDepartment);
            var callHelper = new AsyncCallHelper<ICollection<string>>();

            // A failed call returns false at the end, so saving is blocked when the service cannot
            // be reached.
            if (callHelper.Call(serviceCall))
            {
                if (callHelper.Value.IsEmpty())
                    return true;

                // Quotes each returned name and joins them with commas inside the warning text.
                var answer = GuiUtil.ShowWarningMessage(this,
                    string.Format(Properties.Resources.ProductEditorMainCircularDependencyErrorByModifier,
                        callHelper.Value.Select(item => "\"" + item + "\"").JoinWithComma()), false);

                // Only Cancel blocks saving here, and any other answer accepts the circular
                // dependency.
                if (answer == DialogResult.Cancel)
                {
                    modifiersEditorControl.Focus();
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Also used outside this form. Empty input returns false with an empty message, and
        /// callers check for that case first. OUTER products, deleted products and the product
        /// being edited are ignored. The comparison is exact and case-sensitive, so "00123" and
        /// "123" do not clash.
        /// </summary>
        public static bool ValidateProductNumUniqueness(Product product, string newProductNum, out string errorMessage)
        {
            errorMessage = String.Empty;
            // A null or empty code is rejected before any products are scanned.
            if (String.IsNullOrEmpty(newProductNum)) return false;

            var productsWithSameNum =
                EntityManager.INSTANCE.GetAll<Product>().Where(iteratedProduct =>
                {
                    if (iteratedProduct.Type == ProductType.OUTER) return false;
                    if (product != null && iteratedProduct.Id == product.Id) return false;
                    if (iteratedProduct.Deleted) return false;
                    return newProductNum.Equals(iteratedProduct.Num);
                }).ToList();

            if (productsWithSameNum.Any())
            {
                var namesWithSameCode = String.Join(", ",
                                                    productsWithSameNum.Select(prod => prod.NameLocal).ToArray());
                // The error message lists the names of all products found with the same code,
                // joined by commas.
                errorMessage = String.Format(Properties.Resources.ProductEditorMainSameNumErrorMask, namesWithSameCode);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs before the type changes and can veto it by setting e.Cancel. Confirmations may
        /// clear the modifiers, the schema or the scale as a side effect.
        /// </summary>
        private void comboBoxType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string typeChangingErrorMessage = null;

            ProductType oldType = e.OldValue as ProductType;
            ProductType newType = e.NewValue as ProductType;

            // An existing dish, modifier or prepared product with assembly charts cannot become
            // another kind of type. The message is shown and the change is cancelled further down.
            if (!Data.IsNewProduct && IsDishType(oldType) && (!IsDishType(newType)) && Data.AssemblyCharts != null &&
                Data.AssemblyCharts.Count > 0)
            {
                typeChangingErrorMessage = Properties.Resources.ProductEditorMainTypeChangeACErrorMessage;
            }

            else if (newType == ProductType.MODIFIER && modifiersEditorControl.ModifiersList.TopLevelModifiers.Any())
            {
                // Turning into a MODIFIER requires dropping the current top-level modifiers. Yes
                // clears the schema, disables its editor and installs an empty standard list, and
                // any other answer cancels the type change.
                var choice = GuiUtil.ShowWarningMessage(this, Properties.Resources.ProductEditorMainTypeChangeModifiersCleanWarning, false);
                if (choice == DialogResult.Yes)
                {
                    completionModifierSchema.EditValue = null;
                    completionModifierSchema.Enabled = false;
                    modifiersEditorControl.SetModifiersList(new ModifiersList.SingleProduct.ModifiersList(new List<ChoiceBinding>(0), ModifiersEditSettings.ProductEditorStandard));
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (!newType.CanHaveSize)
            {
                // A type without size support cannot keep a scale or schema. After confirmation
                // both are cleared, and otherwise the change is cancelled.
                if (Data.ProductData.ProductScale != null || Data.ProductData.ModifierSchema != null)
                {
                    var choice = GuiUtil.ShowWarningMessage(this, Properties.Resources.ProductEditorMainTypeChangeSchemaAndScaleCleanWarning, false);
                    if (choice == DialogResult.Yes)
                    {
                        completionModifierSchema.EditValue = null;
                        completionModifierSchema.Enabled = false;
                        Data.ProductData.ProductScale = null;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    completionModifierSchema.Enabled = true;
                }
            }
            else
            {
                completionModifierSchema.Enabled = true;
            }
            // Tracks the proposed type so the not-in-store-movement checkbox appears only for
            // services.
            var serviceType = newType == ProductType.SERVICE;
            checkIsNotInStoreMovement.Visible = serviceType;
            layoutControlItemCheckIsNotInStoreMovement.Visibility = serviceType
                ? LayoutVisibility.Always
                : LayoutVisibility.Never;

            if (typeChangingErrorMessage != null)
            {
                e.Cancel = true;
                GuiUtil.ShowErrorMessage(this, typeChangingErrorMessage);
                return;
            }

            // Reached only when the change is allowed. It updates the open price checkbox for the
            // new type.
            ChangeEnableCanSetOpenPriceControl(newType);
        }

        private void modifiersEditorControl_ModifierListChanged(object sender, EventArgs e)
        { Changed(); }

        /// <summary>
        /// Dish-like types are DISH, MODIFIER and PREPARED. The assembly chart rule in
        /// comboBoxType_EditValueChanging uses this grouping.
        /// </summary>
        private static bool IsDishType(ProductType productType)
        {
            return productType == ProductType.DISH
                   || productType == ProductType.MODIFIER
                   || productType == ProductType.PREPARED;
        }

        /// <summary>
        /// Yes proceeds. Any other answer returns focus to this tab and returns false.
        /// </summary>
        private bool ShowWarning(string msg)
        {
            if (GuiUtil.ShowWarningMessage(this, msg, false) != DialogResult.Yes)
            {
                FocusThisTab();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Derives control states from the model's type, licensing and edition. The Lite block at
        /// the end runs last and overrides the earlier enable settings.
        /// </summary>
        private void UpdateControlStates()
        {
            var productType = Data.ProductData.Type;

            // A null type leaves the modifiers editor enabled, and only a known type with
            // MayHaveModifiers false disables it.
            modifiersEditorControl.Enabled = productType?.MayHaveModifiers != false;
            //CanHaveSize отвечает за возможность наличия ModifierSchema и весов. 
            var canHaveModifiersOrScale = productType == null || productType.MayHaveModifiers && productType.CanHaveSize;
            // For a type that may have modifiers but cannot have size, with a schema still set,
            // the flags give Enabled true, add and edit buttons hidden, and ReadOnly true.
            var disableModifierSchemaCompletion = productType != null && !productType.CanHaveSize && Data.ProductData.ModifierSchema != null;
            completionModifierSchema.Enabled = canHaveModifiersOrScale || disableModifierSchemaCompletion; // Мы должны иметь возможность отключить схему(Exception при чистке схемы по кнопке и При не дефолт типе продукта).
            completionModifierSchema.Properties.ShowAddButton = canHaveModifiersOrScale;
            completionModifierSchema.Properties.ShowEditButton = canHaveModifiersOrScale;
            completionModifierSchema.Properties.ReadOnly = disableModifierSchemaCompletion;
            // The cook-with-main-dish row is shown only for MODIFIER and DISH.
            layoutControlItemcheckCookWithMainDish.Visibility = productType == ProductType.MODIFIER || productType == ProductType.DISH ? LayoutVisibility.Always : LayoutVisibility.Never;

            // An unknown type hides the code row. Otherwise it depends on the regional feature.
            layoutControlItemOuterEconomicActivityNomenclatureCode.Visibility = productType != null && AvailableProductTypesForOuterEconomicActivityNomenclatureCode.Contains(productType)
                ? IsOuterEconomicActivityNomenclatureCodeAllowed.ToLayoutVisibility()
                : LayoutVisibility.Never;
            layoutControlItemUzFiscalCode.Visibility = IsUzFiscalizationEnabled.ToLayoutVisibility();

            // When this licence module is present, the price fields and the open price checkbox
            // are disabled.
            if (LicenseServiceInstance.Instance.IsModulePresent(21077209))
            {
                textEditPrice.Enabled = false;
                textEditPriceFromOrder.Enabled = false;
                checkCanSetOpenPrice.Enabled = false;
            }

            checkCookWithMainDish.Visible = productType == ProductType.MODIFIER || productType == ProductType.DISH;
            
            if (CompanySetup.IsBraratroLite)
            {
                lblCookingTimeCommon.Enabled = false;
                txtCookingTimeNormal.Enabled = false;
                txtCookingTimePeak.Enabled = false;
                completionModifierSchema.Enabled = false;
            }
        }

        /// <summary>
        /// Applies a committed type change to the model, then refreshes control states and marks
        /// the tab changed. It returns early when the value equals the model's type.
        /// </summary>
        private void HandleProductTypeChanged()
        {
            var newType = (ProductType)comboBoxType.EditValue;

            if (newType == Data.ProductData.Type) return;

            // Sets the item category derived from the new type before the type itself.
            Data.ProductData.ItemCategory = ProductItemCategory.GetByProductType(newType);
            Data.ProductData.Type = newType;

            // In RMS mode, a new DISH with no checked point of sale gets every row checked,
            // including the aggregate row, so it starts on the menu everywhere.
            if (VisualConfiguration.INSTANCE.IsRMS && Data.IsNewProduct && newType == ProductType.DISH)
            {
                if (listPointOfSale.FindAll(poinOfSale => poinOfSale.InMenu == CheckState.Checked).Count == 0)
                {
                    foreach (var pointOfSale in listPointOfSale)
                    {
                        pointOfSale.InMenu = CheckState.Checked;
                    }
                    treeListPointofSale.DataSource = listPointOfSale;
                    UpdateCookingPlace();
                }
            }

            // Clears the outer economic activity nomenclature code when the new type does not
            // allow one.
            if (newType == null || !AvailableProductTypesForOuterEconomicActivityNomenclatureCode.Contains(newType))
                brarovoCompletionOuterEconomicActivityNomenclatureCode.EditValue = null;

            UpdateControlStates();
            Changed();
        }

        #region data initializing

        /// <summary>
        /// Rebuilds listPointOfSale from the model. The aggregate row has a null ParentId and Id
        /// Guid.Empty, and each section row has ParentId Guid.Empty, so the tree's key and parent
        /// fields nest every section under the aggregate row.
        /// </summary>
        private void FillPointOfSale()
        {
            var defaultCheckState = Data.ProductData.DefaultIncludedInMenu
             ? CheckState.Checked
             : CheckState.Unchecked;
            var allPointOfSales = new PointOfSaleRecord(null, null, String.Empty, defaultCheckState);

            var pointOfSalesItems = new List<PointOfSaleRecord>();

            // Only non-deleted sections that have at least one non-deleted table become rows.
            var sections = from section in EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>()
                           where section.NotDeletedTables.Any()
                           select section;

            foreach (var section in sections)
            {
                // Excluded sections start unchecked, and all others take the product's default
                // state.
                var inMenu = Data.ProductData.ExcludedSections != null && Data.ProductData.ExcludedSections.Contains(section)
                    ? CheckState.Unchecked
                    : defaultCheckState;
                pointOfSalesItems.Add(new PointOfSaleRecord(section, Guid.Empty, String.Empty, inMenu));
            }

            listPointOfSale.Clear();
            listPointOfSale.Add(allPointOfSales);
            listPointOfSale.AddRange(pointOfSalesItems);

            //set CheckState=Indeterminate
            var hasPointsOfSaleWithInconsistentValue = listPointOfSale.Any(item => item.InMenu != defaultCheckState);

            // Any row that differs from the default makes the aggregate row Indeterminate. For
            // example, default Checked with section B excluded gives B Unchecked and the aggregate
            // row Indeterminate, which SaveData turns back into ExcludedSections {B}.
            if (hasPointsOfSaleWithInconsistentValue)
            {
                allPointOfSales.InMenu = CheckState.Indeterminate;
            }


            // Rebinds the tree, expands it, fills the cooking place column from the current place
            // type and scrolls to the first row.
            treeListPointofSale.DataSource = listPointOfSale;
            treeListPointofSale.ExpandAll();
            UpdateCookingPlace();
            treeListPointofSale.MakeNodeVisible(treeListPointofSale.GetNodeByVisibleIndex(0));
        }

        #endregion

        /// <summary>
        /// Maps controls to ProductDataModel properties. UpdateFields pushes model to controls,
        /// UpdateObject pulls them back and CheckFields validates.
        /// </summary>
        private readonly SimpleBinder<ProductDataModel> binder = new SimpleBinder<ProductDataModel>();

        /// <summary>
        /// Shared source for the tree. Index 0 is always the aggregate row. IsProductOnSale,
        /// SaveData, SetCheckedNode, UpdateCookingPlace and HandleProductTypeChanged all read or
        /// change it.
        /// </summary>
        private readonly List<PointOfSaleRecord> listPointOfSale = new List<PointOfSaleRecord>();

        #region PointOfSaleRecord

        /// <summary>
        /// One tree row. The tree reads Id and ParentId for nesting, Name and CookingPlace for the
        /// columns, and InMenu for the check image. The CheckState values 0, 1 and 2 index the
        /// three images of the designer's image list.
        /// </summary>
        public class PointOfSaleRecord
        {
            private string cookingPlace;

            private CheckState inMenu;

            private Guid? parentId;

            private RestaurantSection section;

            public PointOfSaleRecord(RestaurantSection section,
                                     Guid? parentId,
                                     string cookingPlace,
                                     CheckState inMenu
                )
            {
                this.section = section;
                this.parentId = parentId;
                this.cookingPlace = cookingPlace;
                this.inMenu = inMenu;
            }

            /// <summary>
            /// Guid.Empty for the aggregate row, whose section is null. Section rows use their
            /// section's Id.
            /// </summary>
            public Guid Id => section?.Id ?? Guid.Empty;

            public Guid? ParentId => parentId;

            /// <summary>
            /// The aggregate row shows a localized "all points of sale" caption.
            /// </summary>
            public string Name => section != null
                ? section.NameLocal
                : Properties.Resources.AllPointOfSalesName;

            public RestaurantSection Section => section;

            /// <summary>
            /// Display text only. UpdateCookingPlace fills it for section rows, and the aggregate
            /// row keeps an empty string.
            /// </summary>
            public string CookingPlace
            {
                get { return cookingPlace; }
                set { cookingPlace = value; }
            }

            /// <summary>
            /// Settable so SetCheckedNode and HandleProductTypeChanged can change rows in place
            /// before refreshing the tree.
            /// </summary>
            public CheckState InMenu
            {
                get { return inMenu; }
                set { inMenu = value; }
            }
        }

        #endregion
        #region event handlers

        /// <summary>
        /// Attached to every bound BaseEdit, so any edit in a bound editor marks the tab as
        /// changed.
        /// </summary>
        private void ProductEditorMain_EditValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Attached to every bound control's TextChanged. One edit may therefore call Changed from
        /// both handlers.
        /// </summary>
        private void Key_TextChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Guid.Empty selects the root group. Any other id is loaded as a ProductGroup, and the
        /// popup closes.
        /// </summary>
        private void nomenclatureGroupsChooser_SelectionChanged(Guid selectedItem)
        {
            try
            {
                if (selectedItem == Guid.Empty)
                {
                    popupContainerEditGroup.EditValue = ProductGroup.rootGroupName;
                    Data.ProductData.Parent = null;
                }
                else
                {
                    // A BrarovoException from this lookup shows the deleted-group message and
                    // leaves the model's parent unchanged.
                    var parent = EntityManager.INSTANCE.Get<ProductGroup>(selectedItem);
                    popupContainerEditGroup.EditValue = parent;
                    Data.ProductData.Parent = parent;
                }
                popupContainerEditGroup.ClosePopup();
                Changed();
            }
            catch (BrarovoException)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.NomenclatureGroupDeletedErrorMessage);
            }
        }

        private void comboBoxType_EditValueChanged(object sender, EventArgs e)
        {
            HandleProductTypeChanged();
        }

        /// <summary>
        /// Writes the category to the model at once as well as through the binder on save.
        /// </summary>
        private void comboBoxBuhCategory_EditValueChanged(object sender, EventArgs e)
        {
            Data.ProductData.AccountingCategory = (AccountingCategory)comboBoxBuhCategory.EditValue;
            Changed();
        }

        /// <summary>
        /// Only a left click on the check image toggles a row. Clicks elsewhere just select.
        /// </summary>
        private void treeListPointofSale_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var hitInfo = treeListPointofSale.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (hitInfo.HitInfoType == HitInfoType.SelectImage)
            {
                SetCheckedNode(hitInfo.Node);
            }
        }

        /// <summary>
        /// Toggles one row. Checked becomes Unchecked, and Unchecked or Indeterminate becomes
        /// Checked. The aggregate row pushes its state to all rows, while a section row recomputes
        /// the aggregate. For example, with A, B and C checked, unchecking B makes the aggregate
        /// Indeterminate, and unchecking A and C as well makes it Unchecked.
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            var record = treeListPointofSale.GetDataRecordByNode(node) as PointOfSaleRecord;
            if (record == null)
                return;

            var checkState = CheckState.Unchecked;
            if (record.InMenu != CheckState.Checked)
                checkState = CheckState.Checked;
            record.InMenu = checkState;

            if (record.Id == Guid.Empty)
            {
                foreach (var item in listPointOfSale)
                {
                    item.InMenu = checkState;
                }
            }
            else
            {
                // Starts at 1 so the aggregate row's own state does not take part. Any section
                // that differs from the new state makes the aggregate Indeterminate.
                for (int i = 1; i < listPointOfSale.Count; i++)
                {
                    if (listPointOfSale[i].InMenu != checkState)
                    {
                        checkState = CheckState.Indeterminate;
                        break;
                    }
                }
                listPointOfSale[0].InMenu = checkState;
            }

            // Redraws the check images after changing the records in place.
            treeListPointofSale.RefreshDataSource();
            node.Selected = true;
            Changed();
        }

        /// <summary>
        /// Updates the model while the value is still changing. Convert.ToDecimal turns a null
        /// value into 0.
        /// </summary>
        private void textEditPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Data.ProductData.DefaultSalePrice = Convert.ToDecimal(e.NewValue);
            Changed();
        }

        /// <summary>
        /// Uses the combo's current place type, or null when it holds no CookingPlaceType.
        /// </summary>
        private void UpdateCookingPlace()
        {
            var type = comboBoxCookingPlace.EditValue as CookingPlaceType;
            UpdateCookingPlace(type);
        }

        /// <summary>
        /// Section rows take the cooking place mapped for this type in the section's map, then in
        /// the section group's default map. A missing mapping, a null type or a place with an empty
        /// Id shows the "same as base dish" text, and the aggregate row is skipped.
        /// </summary>
        private void UpdateCookingPlace(CookingPlaceType type)
        {
            foreach (var item in listPointOfSale)
            {
                if (item.Id != Guid.Empty)
                {
                    RestaurantSection cookingPlace = null;
                    if (type != null)
                    {
                        var section = item.Section;
                        if (section.CookingPlaceMap.ContainsKey(type) && section.CookingPlaceMap[type] != null)
                            cookingPlace = section.CookingPlaceMap[type].CookingPlace;
                        else if (section.Group.DefaultCookingPlaceMap.ContainsKey(type) && section.Group.DefaultCookingPlaceMap[type] != null)
                            cookingPlace = section.Group.DefaultCookingPlaceMap[type].CookingPlace;
                    }

                    item.CookingPlace = cookingPlace != null && cookingPlace.Id != Guid.Empty
                        ? cookingPlace.NameLocal
                        : Properties.Resources.ProductEditorMainCookingPlaceSameAsBaseDish;
                }
                treeListPointofSale.RefreshDataSource();
            }
        }

        /// <summary>
        /// A place type whose Id is Guid.Empty is treated as no type, so every section shows the
        /// "same as base dish" text.
        /// </summary>
        private void comboBoxCookingPlace_SelectedValueChanged(object sender, EventArgs e)
        {
            CookingPlaceType type = null;
            if (((CookingPlaceType)comboBoxCookingPlace.EditValue).Id != Guid.Empty)
            {
                type = (CookingPlaceType)comboBoxCookingPlace.EditValue;
            }

            UpdateCookingPlace(type);

            Changed();
        }

        /// <summary>
        /// Puts the cursor in the chooser's search box as soon as the group popup opens.
        /// </summary>
        private void popupContainerEditGroup_Popup(object sender, EventArgs e)
        {
            nomenclatureGroupsChooser.TextSearch.Focus();
        }

        /// <summary>
        /// Also stores the choice in Data.IsGenerateNomenclatureCode. Checking it discards any
        /// typed code and locks the editor until it is unchecked.
        /// </summary>
        private void checkGenerateNomenclatureCode_CheckedChanged(object sender, EventArgs e)
        {
            Data.IsGenerateNomenclatureCode = checkGenerateNomenclatureCode.Checked;

            if (checkGenerateNomenclatureCode.Checked)
            {
                textEditNomenclatureCode.Text = String.Empty;
                textEditNomenclatureCode.Enabled = false;
            }
            else
            {
                textEditNomenclatureCode.Enabled = true;
            }
            Changed();
        }

        /// <summary>
        /// Same behaviour for the fast code. No flag is stored in Data for it.
        /// </summary>
        private void checkGenerateFastCode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkGenerateFastCode.Checked)
            {
                textEditFastCode.Text = String.Empty;
                textEditFastCode.Enabled = false;
            }
            else
            {
                textEditFastCode.Enabled = true;
            }
            Changed();
        }

        /// <summary>
        /// Puts the cursor in the name field when the tab's control first loads.
        /// </summary>
        private void ProductEditorMain_Load(object sender, EventArgs e)
        {
            textEditName.Focus();
        }

        /// <summary>
        /// Attaches the handlers that copy user edits to the model and mark the tab changed.
        /// UnsubscribeFromDataModification must remove the same set.
        /// </summary>
        protected override void SubscribeForDataModification()
        {
            base.SubscribeForDataModification();

            Data.ProductData.NumChanged += productData_NumChanged;
            Data.ProductData.MainUnitChanged += productData_MainUnitChanged;
            Data.ProductData.CookWithMainDishChanged += productData_CookWithMainDishChanged;
            Data.ProductData.IsNotInStoreMovementChanged += ProductDataOnIsNotInStoreMovementChanged;
            Data.ProductData.OuterEconomicActivityNomenclatureCodeChaned += ProductData_OuterEconomicActivityNomenclatureCodeChanged;

            modifiersEditorControl.ModifierListChanged += modifiersEditorControl_ModifierListChanged;

            textEditNomenclatureCode.TextChanged += textEditNomenclatureCode_TextChanged;
            textEditFastCode.TextChanged += textEditFastCode_TextChanged;

            checkCookWithMainDish.CheckedChanged += checkCookWithMainDish_CheckedChanged;
            checkUseDefaultCookingTime.CheckedChanged += checkUseDefaultCookingTime_CheckedChanged;
            txtCookingTimeNormal.Modified += txtCookingTimeNormal_TextChanged;
            txtCookingTimePeak.Modified += txtCookingTimePeak_TextChanged;

            comboBoxType.EditValueChanged += comboBoxType_EditValueChanged;
            comboBoxType.EditValueChanging += comboBoxType_EditValueChanging;

            checkIsNotInStoreMovement.CheckedChanged += CheckIsNotInStoreMovementOnCheckedChanged;

            // Every binder control gets the generic change handlers, so any bound field marks the
            // tab changed without its own handler.
            foreach (SimpleBinding binding in binder.Controls)
            {
                binding.Control.TextChanged += Key_TextChanged;
                if (binding.Control is BaseEdit)
                {
                    (binding.Control as BaseEdit).EditValueChanged += ProductEditorMain_EditValueChanged;
                }
            }

            // Price list refreshes are listened to only in RMS mode, matching the condition in
            // LoadData and in the unsubscribe method.
            if (VisualConfiguration.INSTANCE.IsRMS)
                PriceListItemRepositoryInstance.INSTANCE.Updated += priceListItems_Updated;
        }

        /// <summary>
        /// Mirrors SubscribeForDataModification. The ModifierSchemaChanged handler attached in the
        /// constructor is not part of this pair.
        /// </summary>
        protected override void UnsubscribeFromDataModification()
        {
            base.UnsubscribeFromDataModification();

            if (VisualConfiguration.INSTANCE.IsRMS)
                PriceListItemRepositoryInstance.INSTANCE.Updated -= priceListItems_Updated;

            Data.ProductData.NumChanged -= productData_NumChanged;
            Data.ProductData.MainUnitChanged -= productData_MainUnitChanged;
            Data.ProductData.CookWithMainDishChanged -= productData_CookWithMainDishChanged;
            Data.ProductData.IsNotInStoreMovementChanged -= ProductDataOnIsNotInStoreMovementChanged;
            Data.ProductData.OuterEconomicActivityNomenclatureCodeChaned -= ProductData_OuterEconomicActivityNomenclatureCodeChanged;

            modifiersEditorControl.ModifierListChanged -= modifiersEditorControl_ModifierListChanged;

            textEditNomenclatureCode.TextChanged -= textEditNomenclatureCode_TextChanged;
            textEditFastCode.TextChanged -= textEditFastCode_TextChanged;

            checkCookWithMainDish.CheckedChanged -= checkCookWithMainDish_CheckedChanged;
            checkUseDefaultCookingTime.CheckedChanged -= checkUseDefaultCookingTime_CheckedChanged;
            txtCookingTimeNormal.Modified -= txtCookingTimeNormal_TextChanged;
            txtCookingTimePeak.Modified -= txtCookingTimePeak_TextChanged;

            comboBoxType.EditValueChanged -= comboBoxType_EditValueChanged;
            comboBoxType.EditValueChanging -= comboBoxType_EditValueChanging;

            checkIsNotInStoreMovement.CheckedChanged -= CheckIsNotInStoreMovementOnCheckedChanged;

            foreach (SimpleBinding binding in binder.Controls)
            {
                binding.Control.TextChanged -= Key_TextChanged;
                if (binding.Control is BaseEdit)
                {
                    (binding.Control as BaseEdit).EditValueChanged -= ProductEditorMain_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// In RMS mode, after initialization and with a price list item present, the aggregate
        /// row's cooking place cell shows in gray whether the item is included by order.
        /// </summary>
        private void treeListPointofSale_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (VisualConfiguration.INSTANCE.IsRMS
                && HasBeenInitialized
                && Data.Product.PriceListItem != null
                && e.Node.RootNode == e.Node
                && Equals(e.Column, columCookingPlace))
            {
                e.CellText = Data.Product.PriceListItem.Included
                    ? Properties.Resources.ProductEditorMainPointofSaleIncludeByOrder
                    : Properties.Resources.ProductEditorMainPointofSaleExcludeByOrder;
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Writes the code to Data.Product.Num as the user types. It then applies the same
        /// generate-checkbox rule LoadData uses, with whitespace-only text counting as empty.
        /// </summary>
        private void textEditNomenclatureCode_TextChanged(object sender, EventArgs e)
        {
            Data.Product.Num = Num;
            if (String.IsNullOrEmpty(textEditNomenclatureCode.Text) || textEditNomenclatureCode.Text.Trim() == String.Empty)
            {
                checkGenerateNomenclatureCode.Enabled = true;
                checkGenerateNomenclatureCode.Checked = Data.IsNewProduct;
            }
            else
            {
                checkGenerateNomenclatureCode.Enabled = false;
                checkGenerateNomenclatureCode.Checked = false;
            }
        }

        /// <summary>
        /// Blank text re-enables the generate checkbox without checking it. Non-blank text disables
        /// and unchecks it.
        /// </summary>
        private void textEditFastCode_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textEditFastCode.Text) || textEditFastCode.Text.Trim() == String.Empty)
            {
                checkGenerateFastCode.Enabled = true;
            }
            else
            {
                checkGenerateFastCode.Enabled = false;
                checkGenerateFastCode.Checked = false;
            }
        }

        /// <summary>
        /// When the popup closes other than normally, the chooser's focus is set back to the edit's
        /// current value, the group's Id or Guid.Empty for the root name.
        /// </summary>
        private void popupContainerEditGroup_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal)
                nomenclatureGroupsChooser.FocusedItem = (e.Value is ProductGroup)
                    ? ((ProductGroup)e.Value).Id
                    : Guid.Empty;
        }

        /// <summary>
        /// Copies the user's choice to the model. The handler below syncs in the other direction
        /// when the model changes.
        /// </summary>
        private void CheckIsNotInStoreMovementOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            Data.ProductData.IsNotInStoreMovement = checkIsNotInStoreMovement.Checked;
            Changed();
        }

        /// <summary>
        /// Copies a model change back to the checkbox and marks the tab changed.
        /// </summary>
        private void ProductDataOnIsNotInStoreMovementChanged(object sender, EventArgs eventArgs)
        {
            checkIsNotInStoreMovement.Checked = Data.ProductData.IsNotInStoreMovement;
            Changed();
        }

        /// <summary>
        /// Keeps the completion in step when the model's code changes outside this control.
        /// </summary>
        private void ProductData_OuterEconomicActivityNomenclatureCodeChanged(object sender, EventArgs e)
        {
            brarovoCompletionOuterEconomicActivityNomenclatureCode.EditValue = Data.ProductData.OuterEconomicActivityNomenclatureCode;
            Changed();
        }

        /// <summary>
        /// Copies the user's choice to the model and marks the tab changed.
        /// </summary>
        private void checkCookWithMainDish_CheckedChanged(object sender, EventArgs e)
        {
            Data.ProductData.CookWithMainDish = checkCookWithMainDish.Checked;
            Changed();
        }

        /// <summary>
        /// Copies a model change back to the checkbox and marks the tab changed.
        /// </summary>
        private void productData_CookWithMainDishChanged(object sender, EventArgs e)
        {
            checkCookWithMainDish.Checked = Data.ProductData.CookWithMainDish;
            Changed();
        }

        /// <summary>
        /// Stores the flag and re-applies the same enable rule for the time editors that LoadData
        /// uses.
        /// </summary>
        private void checkUseDefaultCookingTime_CheckedChanged(object sender, EventArgs e)
        {
            Data.ProductData.UseDefaultCookingTime = checkUseDefaultCookingTime.Checked;
            txtCookingTimeNormal.Enabled = !checkUseDefaultCookingTime.Checked && !CompanySetup.IsBraratroLite;
            txtCookingTimePeak.Enabled = !checkUseDefaultCookingTime.Checked && !CompanySetup.IsBraratroLite;
            Changed();
        }

        /// <summary>
        /// Attached to the editor's Modified event. Only marks the tab changed, and SaveData reads
        /// the time.
        /// </summary>
        private void txtCookingTimePeak_TextChanged(object sender, EventArgs e)
        {
            Changed();
        }
 
        /// <summary>
        /// Same as the peak time handler, for the normal cooking time editor.
        /// </summary>
        private void txtCookingTimeNormal_TextChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Copies the open price choice straight into the model and marks the tab changed.
        /// </summary>
        private void checkCanSetOpenPrice_CheckedChanged(object sender, EventArgs e)
        {
            Data.ProductData.CanSetOpenPrice = checkCanSetOpenPrice.Checked;
            Changed();
        }

        /// <summary>
        /// Fires after a schema change is accepted, so the new schema is saved into the model.
        /// </summary>
        private void completionModifierScheme_EditValueChanged(object sender, EventArgs e)
        {
            OnModifierSchemaChanged();
        }

        /// <summary>
        /// Rebuilds the modifiers editor for the model's current schema.
        /// </summary>
        private void ProductData_ModifierSchemaChanged(object sender, EventArgs e)
        {
            UpdateModifiers();
        }

        /// <summary>
        /// Re-evaluates the open price checkbox each time the tab is shown, since IsTimePayProduct
        /// may have changed on another tab.
        /// </summary>
        public override void OnTabSelected(object sender, EventArgs e)
        {
            base.OnTabSelected(sender, e);
            ChangeEnableCanSetOpenPriceControl(Data.ProductData.Type);
        }

        /// <summary>
        /// Modifiers, rates and time-paid services cannot have an open price, so the checkbox is
        /// disabled and cleared. Other types enable it unless the licence module that also locks
        /// the prices is present, and the stored choice is kept.
        /// </summary>
        private void ChangeEnableCanSetOpenPriceControl(ProductType selectedProductType)
        {
            if (selectedProductType.In(ProductType.MODIFIER, ProductType.RATE) ||
                (selectedProductType == ProductType.SERVICE && Data.ProductData.IsTimePayProduct))
            {
                checkCanSetOpenPrice.Enabled = false;
                checkCanSetOpenPrice.Checked = false;
            }
            else
            {
                checkCanSetOpenPrice.Enabled = !LicenseServiceInstance.Instance.IsModulePresent(21077209);
            }
        }

        /// <summary>
        /// Skipped while loading, for an unchanged value, and when the schema is cleared. Otherwise
        /// the user is told what will happen, and Cancel vetoes the change.
        /// </summary>
        private void completionModifierScheme_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (IsLoading || Equals(e.OldValue, e.NewValue)) return;

            var schema = e.NewValue as ModifierSchema;
            if (schema == null) return;

            // At most two notes are collected. For example, a product with scale S1 and two
            // modifiers that picks a schema without a scale gets both the cleared-list note and
            // the cleared-scale note.
            var whatToBeDone = new List<string>(capacity: 2);
            if (modifiersEditorControl.ModifiersList != null && modifiersEditorControl.ModifiersList.TopLevelModifiers.Any())
            {
                whatToBeDone.Add(Properties.Resources.ProductEditorMainModifiersListWillBeCleared);
            }
            // The scale note appears only when the schema's scale differs from the product's. It
            // says whether the scale will be cleared or replaced by the schema's one.
            if (!Equals(schema.ProductScale, Data.ProductData.ProductScale))
            {
                whatToBeDone.Add(string.Format(Properties.Resources.ProductEditorMainProductScaleWillBeChanged, schema.NameLocal,
                    schema.ProductScale == null
                                ? Properties.Resources.ProductEditorMainProductScaleWillBeCleared
                                : string.Format(Properties.Resources.ProductEditorMainProductScaleWillBeSetToAnotherOne, schema.ProductScale.NameLocal)));
            }
            if (whatToBeDone.Any() && GuiUtil.ShowConfirmationDialog(this, string.Join(Environment.NewLine, whatToBeDone), GuiCommon.Properties.Resources.ContinueOperationActionCaption) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After the schema is edited through the completion's edit button, the form saves and
        /// rebuilds the modifier list so it reflects the edited schema.
        /// </summary>
        private void completionModifierSchema_EntityEdited(object sender, BrarovoCompletion.EntityCreatedOrUpdatedEventArgs e)
        {
            OnModifierSchemaChanged();
            UpdateModifiers();
        }

        #endregion

        /// <summary>
        /// Called on price list refreshes in RMS mode. It updates the price-from-order field.
        /// </summary>
        private void priceListItems_Updated(PriceListUpdateDto result)
        {
            UpdatePriceFromOrder();
        }

        /// <summary>
        /// The order price is shown only for existing products in RMS mode that have a price list
        /// item. In every other case the label and field are hidden.
        /// </summary>
        private void UpdatePriceFromOrder()
        {
            if (Data.IsNewProduct)
            {
                labelPriceFromOrder.Visible = textEditPriceFromOrder.Visible = false;
                return;
            }

            var canShow = VisualConfiguration.INSTANCE.IsRMS && Data.ProductData.Product.PriceListItem != null;

            if (canShow)
            {
                textEditPriceFromOrder.EditValue = Data.ProductData.Product.PriceListItem.Price;
            }

            labelPriceFromOrder.Visible = textEditPriceFromOrder.Visible = canShow;
        }

        /// <summary>
        /// For each field listed as franchise-locked, the control's Enabled is set from the user's
        /// permission. Unlisted fields are left as they are, and a null list changes nothing.
        /// </summary>
        public override void DisableFranchiseFields()
        {
            var disabledFields = Data.Product.DisabledFields;
            if (disabledFields == null) return;

            var canEdit = Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser;

            if (disabledFields.Contains(ProductDisabledField.NAME))
                textEditName.Enabled = canEdit;
            if (disabledFields.Contains(ProductDisabledField.PRODUCT_TYPE))
                comboBoxType.Enabled = canEdit;
            if (disabledFields.Contains(ProductDisabledField.GROUP))
                popupContainerEditGroup.Enabled = canEdit;
            if (disabledFields.Contains(ProductDisabledField.CODE))
                textEditNomenclatureCode.Enabled = canEdit;
            if (disabledFields.Contains(ProductDisabledField.ACCOUNTING_CATEGORY))
                comboBoxBuhCategory.Enabled = canEdit;
            if (disabledFields.Contains(ProductDisabledField.COOKING_PLACE_TYPE))
                comboBoxCookingPlace.Enabled = canEdit;
            // The MODIFIERS lock affects only the schema completion here. UpdateModifiers applies
            // the same lock to the modifiers editor's mode.
            if (disabledFields.Contains(ProductDisabledField.MODIFIERS))
                completionModifierSchema.Enabled = canEdit;
        }
    }
}
