/*
 * Edits the shared properties of several products at once. The form must be built first and then
 * given the products through SetData, which creates a GroupProductsEditor, fills the lists, binds
 * the controls to product properties and copies the common values into them. The points-of-sale
 * tree works from listPointOfSale: row 0 stands for all points of sale and the other rows for
 * restaurant sections. FillPointOfSale, SetCheckedNode and UpdatePointsOfSaleForProduct keep that
 * list and the products' menu settings in step. On save, the bound values are written first, then
 * the colours and cooking times the user touched, the parent group, the menu sections and the unit
 * weight; the products are then sent to the products service and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class GroupProductsEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until SetData runs; the save handler and FillPointOfSale both read its Products, so
        /// SetData must come before either.
        /// </summary>
        private GroupProductsEditor editor;
        /// <summary>
        /// Row 0 is always the "all points of sale" row (no section, Id Guid.Empty); every later
        /// row is one section. It stays empty outside the RMS configuration, because every method
        /// that fills or reads it returns early there.
        /// </summary>
        private readonly List<Record> listPointOfSale = new List<Record>();

        public GroupProductsEditorForm()
        {
            InitializeComponent();
            // Inside the designer, only the layout is built; none of the data-model or feature
            // lookups below run.
            if (VsHelper.IsDesigntime)
                return;

            // The caption resource holds a format placeholder that is filled here with a fixed
            // name.
            groupBoxColor.Text = string.Format(groupBoxColor.Text, "Talrodex POS");
            // Only the tree is hidden here; FillPointOfSale, UpdateCookingPlace and
            // UpdatePointsOfSaleForProduct check the same flag on their own.
            if (!VisualConfiguration.INSTANCE.IsRMS)
                treeListPointofSale.Visible = false;
            rcAlcoholClasses.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAlcoholClassesByName();
            // When the regional feature is off, the code field is hidden and gets no data model.
            // SetData may still bind it if every product type allows it.
            if (!RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE))
            {
                layoutControlItemOuterEconomicActivityNomenclatureCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                rcOuterEconomicActivityNomenclatureCode.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateOuterEconomicActivityNomenclatureCode();
                rcOuterEconomicActivityNomenclatureCode.Properties.ShowClearButton = true;
            }
            if (!RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UZ_CASH_REGISTER_REQUIREMENTS))
            {
                layoutControlItemUzFiscalCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The alcohol class row is shown only for the RU_RU culture. Hiding it does not stop
            // the binding added in SetData for goods.
            if (!LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU))
            {
                layoutControlItemAlcoholClassTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            allergenGroupsEdit.Init();
        }

        /// <summary>
        /// Expects a non-null list and one call per form, because each call appends the list items
        /// again. Changed-flags are cleared at the end, so only edits made after loading count on
        /// save.
        /// </summary>
        public void SetData(List<Product> products)
        {
            editor = new GroupProductsEditor(products);
            Text = Resources.GroupProductsEditorFormExistingProductsFormTitle + " " + products.Select(p => p.NameLocal).Join(", ");

            // заполняем списками содержимого
            comboBoxEditProductCategory.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>());
            lstAccountingCategories.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>());

            // Runs after the editor exists because it reads editor.Products. At this point the
            // place-type combo is still empty, so cooking places start out as undefined.
            FillPointOfSale();

            comboBoxEditUnits.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>());
            comboBoxEditPlaceType.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>());
            // A blank entry goes first so the user can pick no tax category at all.
            comboBoxEditTax.Properties.Items.Add(Resources.EmptyTaxCategory);
            comboBoxEditTax.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>());

            ProductEditorHelper.LoadDefaultCourseComboBoxData(comboBoxEditCourse);

            nomenclatureGroupsChooser.Text = Resources.NomenclatureGroupChooserBlankText;

            // устанавливаем обязательные привязки для полей
            editor.AddBinding(new SimpleBinding(textEditSalePrice, "DefaultSalePrice", string.Empty, string.Empty, string.Empty, false, typeof(decimal)));
            editor.AddBinding(new SimpleBinding(comboBoxEditProductCategory, "Category", string.Empty, string.Empty, string.Empty, false, typeof(object)));
            editor.AddBinding(new SimpleBinding(lstAccountingCategories, "AccountingCategory", string.Empty, string.Empty, string.Empty, false, typeof(object)));
            editor.AddBinding(new SimpleBinding(comboBoxEditUnits, "MainUnit", string.Empty, string.Empty, string.Empty, false, typeof(object)));
            editor.AddBinding(new SimpleBinding(textEditEstimatedPurchasePrice, "EstimatedPurchasePrice", string.Empty, string.Empty, string.Empty, false, typeof(decimal)));
            editor.AddBinding(new SimpleBinding(comboBoxEditPlaceType, "PlaceType", string.Empty, string.Empty, string.Empty, false, typeof(object)));
            editor.AddBinding(new SimpleBinding(comboBoxEditTax, PropertiesHelper.TaxCategoryPropertyName(), string.Empty, string.Empty, string.Empty, false, typeof(object)));
            editor.AddBinding(new SimpleBinding(colorEditFront, "FontColor", string.Empty, string.Empty, string.Empty, false, typeof(RGBColor)));
            editor.AddBinding(new SimpleBinding(colorEditBack, "Color", string.Empty, string.Empty, string.Empty, false, typeof(RGBColor)));
            editor.AddBinding(new SimpleBinding(checkUseDefaultCookingTime, "UseDefaultCookingTime", string.Empty, string.Empty, string.Empty, false, typeof(bool)));
            // If any product is not GOODS, the alcohol class and producers stay unbound and
            // disabled, so the editor writes nothing for them on save.
            if (products.Any(p => p.Type != ProductType.GOODS))
            {
                rcAlcoholClasses.Enabled = false;
                producersEditor.Enabled = false;
                buttonEditProducers.Enabled = false;
            }
            else
            {
                editor.AddBinding(new SimpleBinding(rcAlcoholClasses, "AlcoholClass", string.Empty));
                editor.AddBinding(new SimpleBinding(producersEditor, "Producers", string.Empty));
            }

            // The code is bound only when every product type is in the allowed list. One product
            // of another type turns the field off for the whole group.
            if (products.Any(p => p.Type.NotIn(ProductEditorMain.AvailableProductTypesForOuterEconomicActivityNomenclatureCode.ToArray())))
            {
                rcOuterEconomicActivityNomenclatureCode.Enabled = false;
            }
            else
            {
                editor.AddBinding(new SimpleBinding(rcOuterEconomicActivityNomenclatureCode, "OuterEconomicActivityNomenclatureCode", string.Empty));
            }

            editor.AddBinding(new SimpleBinding(textEditUzFiscalCode, "UzFiscalCode", string.Empty, string.Empty, string.Empty, false, typeof(string)));

            // The course row is disabled and left unbound when no product may have a default
            // course.
            if (products.Where(p => p.MayHaveDefaultCourse).IsEmpty())
                layoutControlItemCourse.Enabled = false;
            else
                editor.AddBinding(new SimpleBinding(comboBoxEditCourse, PropertiesHelper.DefaultCoursePropertyName(), string.Empty, string.Empty, string.Empty, false, typeof(int?)));
            editor.AddBinding(new SimpleBinding(allergenGroupsEdit, "AllergenGroups", string.Empty));
            // Parent group and cooking times are filled by hand instead of by bindings and are
            // written back separately in buttonSave_Click.
            SetParentCategory(products);
            SetCookingTime(products);

            // Filling the controls can raise their change handlers, and SetCookingTime above
            // already set the time fields. So the four flags are reset only after loading, and a
            // value counts as changed only after a user edit.
            editor.UpdateControlsValues();
            ColorEditFrontIsChanged = false;
            ColorEditBackIsChanged = false;
            cookingTimeNormalChanged = false;
            cookingTimePeakChanged = false;
        }

        /// <summary>
        /// Builds the tree rows. Row 0 starts from the products' common DefaultIncludedInMenu
        /// state. Each section row is Checked or Unchecked when all products agree on it and
        /// Indeterminate otherwise.
        /// </summary>
        private void FillPointOfSale()
        {
            if (!VisualConfiguration.INSTANCE.IsRMS)
                return;

            // устанавливаем первоначально - с учетом вырезанных мест продаж
            CheckState check = PropertiesHelper.GetCommonBoolValue(editor.Products, "DefaultIncludedInMenu");

            // все места продаж
            listPointOfSale.Clear();
            listPointOfSale.Add(new Record(null, null, string.Empty, check));
            // участки
            foreach (var section in EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>())
            {
                // Sections without any non-deleted table get no row at all.
                if (section.NotDeletedTables.IsEmpty())
                    continue;
                CheckState allChecked = check;
                if (editor.Products.Count > 0)
                {
                    // The first product sets the reference value. Example: product A has no
                    // excluded set and the start state is Checked, so it gives true; product B
                    // excludes this section and gives false, so the row becomes Indeterminate.
                    bool isIncluded = GetIsIncluded(section, editor.Products[0], allChecked == CheckState.Checked);
                    foreach (var product in editor.Products)
                    {
                        if (isIncluded != GetIsIncluded(section, product, allChecked == CheckState.Checked))
                            allChecked = CheckState.Indeterminate;
                    }
                    if (allChecked != CheckState.Indeterminate)
                        allChecked = isIncluded ? CheckState.Checked : CheckState.Unchecked;
                }
                // ParentId Guid.Empty places the section under row 0, whose Id is Guid.Empty.
                // These are the tree's KeyFieldName and ParentFieldName.
                listPointOfSale.Add(new Record(section, Guid.Empty, string.Empty, allChecked));
            }

            // Row 0 keeps the start state only if every section row matches it. Example: start
            // Checked and one section Unchecked gives Indeterminate.
            check = listPointOfSale.Any(point => point.InMenu != check) ? CheckState.Indeterminate : check;
            listPointOfSale[0].InMenu = check;
            treeListPointofSale.DataSource = listPointOfSale;
            treeListPointofSale.ExpandAll();
            UpdateCookingPlace();
            treeListPointofSale.MakeNodeVisible(treeListPointofSale.GetNodeByVisibleIndex(0));
        }

        /// <summary>
        /// Shows, for each section row, where products of the chosen place type are cooked. It
        /// looks in the section's own map first, then in its group's default map, and shows the
        /// undefined name if neither has an entry or no type is chosen.
        /// </summary>
        private void UpdateCookingPlace()
        {
            if (!VisualConfiguration.INSTANCE.IsRMS)
                return;

            var cookingPlaceType = comboBoxEditPlaceType.EditValue as CookingPlaceType;
            foreach (var record in listPointOfSale)
            {
                // Row 0 has no section and so no cooking place.
                if (record.Id != Guid.Empty)
                {
                    RestaurantSection cookingPlace = null;
                    if (cookingPlaceType != null)
                    {
                        if (record.Section.CookingPlaceMap.ContainsKey(cookingPlaceType) && record.Section.CookingPlaceMap[cookingPlaceType] != null)
                            cookingPlace = record.Section.CookingPlaceMap[cookingPlaceType].CookingPlace;
                        else if (record.Section.Group.DefaultCookingPlaceMap.ContainsKey(cookingPlaceType) &&
                                 record.Section.Group.DefaultCookingPlaceMap[cookingPlaceType] != null)
                        {
                            cookingPlace = record.Section.Group.DefaultCookingPlaceMap[cookingPlaceType].CookingPlace;
                        }
                    }
                    record.CookingPlace = cookingPlace != null ? cookingPlace.NameLocal : Resources.GroupProductsEditorFormUndefinedCookingPlaceName;
                }
                treeListPointofSale.RefreshDataSource();
            }
        }

        /// <summary>
        /// A product with no excluded set takes the fallback value; otherwise it is included unless
        /// the set contains the section.
        /// </summary>
        private static bool GetIsIncluded(RestaurantSection section, Product product, bool def)
        {
            if (product.ExcludedSections == null)
                return def;
            return !product.ExcludedSections.Contains(section);
        }

        /// <summary>
        /// A null common parent means the products sit at the root, so the root name string is
        /// shown and the chooser focuses Guid.Empty. Any other non-group value is shown as is; the
        /// save handler skips assigning a parent when that value is DEFAULT_OBJECT_VALUE.
        /// </summary>
        private void SetParentCategory(List<Product> products)
        {
            object parent = PropertiesHelper.GetCommonObjectValue(products, "Parent");
            if (parent == null)
            {
                popupContainerEditGroup.EditValue = ProductGroup.rootGroupName;
                nomenclatureGroupsChooser.FocusedItem = Guid.Empty;
            }
            else if (parent is ProductGroup)
            {
                var group = parent as ProductGroup;
                nomenclatureGroupsChooser.FocusedItem = group.Id;
                popupContainerEditGroup.EditValue = group;
            }
            else
            {
                popupContainerEditGroup.EditValue = parent;
            }
        }

        private void SetCookingTime(List<Product> products)
        {
            var parent = PropertiesHelper.GetCommonObjectValue(products, "CookingTimeNormal");
            // A common value that is not a long, such as when the products differ, is shown as
            // zero milliseconds.
            long mseconds = (parent is long ? (long) parent : 0);

            txtCookingTimeNormal.EditValue = TimespanHelper.ConvertCookingTimeFromTimeSpan(TimeSpan.FromMilliseconds(mseconds));
            parent = PropertiesHelper.GetCommonObjectValue(products, "CookingTimePeak");
            mseconds = (parent is long ? (long) parent : 0);
            txtCookingTimePeak.EditValue = TimespanHelper.ConvertCookingTimeFromTimeSpan(TimeSpan.FromMilliseconds(mseconds));
        }

        /// <summary>
        /// UpdateProductsValues runs first. The flagged colours and cooking times then override
        /// what it wrote, because the four flags are true only after a user edit. The button's
        /// DialogResult is OK.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            editor.UpdateProductsValues();
            if (ColorEditFrontIsChanged)
                PropertiesHelper.SetValueToList(editor.Products, "FontColor", colorEditFront.Color.ToRGBColor());
            if (ColorEditBackIsChanged)
                PropertiesHelper.SetValueToList(editor.Products, "Color", colorEditBack.Color.ToRGBColor());
            if (cookingTimeNormalChanged)
                PropertiesHelper.SetValueToList(editor.Products, "CookingTimeNormal", TimespanHelper.ConvertStringToMilliseconds(txtCookingTimeNormal.EditValue as string));
            if (cookingTimePeakChanged)
                PropertiesHelper.SetValueToList(editor.Products, "CookingTimePeak", TimespanHelper.ConvertStringToMilliseconds(txtCookingTimePeak.EditValue as string));
            var products = new List<ByValue<Product>>();
            foreach (Product product in editor.Products)
            {
                // This compares object references. When the edit value is the root name string,
                // the as-cast yields null, so the product moves to the root.
                if (popupContainerEditGroup.EditValue != PropertiesHelper.DEFAULT_OBJECT_VALUE)
                {
                    product.Parent = popupContainerEditGroup.EditValue as ProductGroup;
                }
                UpdatePointsOfSaleForProduct(product);
                CorrectProductMeasureUnits(product);
                products.Add(new ByValue<Product>(product));
            }
            // Each product is wrapped in ByValue before the whole list goes to the service in one
            // call.
            new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.UpdateProducts(products));
            Close();
        }

        /// <summary>
        /// When the chosen main unit has its MainUnit flag set, the unit weight is forced to 1.
        /// </summary>
        private void CorrectProductMeasureUnits(Product product)
        {
            if (product.MainUnit != null && product.MainUnit.MainUnit)
            {
                product.UnitWeight = 1;
            }
        }

        /// <summary>
        /// When row 0 is Checked or Unchecked, the product is included in or left out of every menu
        /// and its exclusions are cleared. When row 0 is Indeterminate, each section row is applied
        /// on its own: Checked removes the section from the excluded set and marks the product
        /// included by default, Unchecked adds it, and Indeterminate keeps the product's current
        /// state.
        /// </summary>
        private void UpdatePointsOfSaleForProduct(Product product)
        {
            if (!VisualConfiguration.INSTANCE.IsRMS)
                return;

            var psAllChecked = listPointOfSale[0].InMenu;
            // все места вкл в меню
            if (psAllChecked == CheckState.Checked)
            {
                product.DefaultIncludedInMenu = true;
                product.ExcludedSections = null;
                return;
            }
            // все места выкл в меню
            if (psAllChecked == CheckState.Unchecked)
            {
                product.DefaultIncludedInMenu = false;
                product.ExcludedSections = null;
                return;
            }
            // остальное
            foreach (var record in listPointOfSale)
            {
                if (record.Section != null)
                {
                    if (product.ExcludedSections == null)
                        product.ExcludedSections = new HashSet<RestaurantSection>();
                    if (record.InMenu == CheckState.Checked)
                    {
                        product.DefaultIncludedInMenu = true;
                        if (product.ExcludedSections.Contains(record.Section)) product.ExcludedSections.Remove(record.Section);
                    }
                    if (record.InMenu == CheckState.Unchecked && !product.ExcludedSections.Contains(record.Section))
                    {
                        product.ExcludedSections.Add(record.Section);
                    }
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The "values differ" marker is shown as empty text instead of the object's own text.
        /// </summary>
        private void popupContainerEditGroup_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == PropertiesHelper.DEFAULT_OBJECT_VALUE)
                e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Guid.Empty picks the root and is stored as the root name string, as in
        /// SetParentCategory. If loading the group throws BrarovoException, an error is shown and
        /// the popup stays open, because ClosePopup is skipped.
        /// </summary>
        private void nomenclatureGroupsChooser_SelectionChanged(Guid selectedItem)
        {
            try
            {
                popupContainerEditGroup.EditValue = selectedItem == Guid.Empty ? ProductGroup.rootGroupName : (object) EntityManager.INSTANCE.Get<ProductGroup>(selectedItem);
                popupContainerEditGroup.ClosePopup();
            }
            catch (BrarovoException)
            {
                GuiUtil.ShowErrorMessage(this, Resources.NomenclatureGroupDeletedErrorMessage);
            }
        }

        private void treeListPointofSale_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click on the select image toggles; the image index is bound to InMenu
            // through ImageIndexFieldName.
            if (e.Button == MouseButtons.Left)
                if (treeListPointofSale.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).HitInfoType == HitInfoType.SelectImage)
                    SetCheckedNode(treeListPointofSale.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).Node);
        }

        /// <summary>
        /// Toggles one row: Checked becomes Unchecked, and Unchecked or Indeterminate becomes
        /// Checked. Row 0 pushes its new state to every row. A section row recomputes row 0: for
        /// example, with three Checked sections, unchecking one makes row 0 Indeterminate.
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            Record currentPoint = (Record)treeListPointofSale.GetDataRecordByNode(node);
            if (currentPoint != null)
            {
                CheckState currentCheckedState = CheckState.Unchecked;
                if (currentPoint.InMenu != CheckState.Checked) currentCheckedState = CheckState.Checked;
                currentPoint.InMenu = currentCheckedState;
                if (currentPoint.Id == Guid.Empty)
                {
                    foreach (var point in listPointOfSale)
                    {
                        point.InMenu = currentCheckedState;
                    }
                }
                else
                {
                    // Starts at 1 to skip row 0, which is the value being derived.
                    for (int i = 1; i < listPointOfSale.Count; i++)
                    {
                        if (listPointOfSale[i].InMenu != currentCheckedState)
                        {
                            currentCheckedState = CheckState.Indeterminate;
                            break;
                        }
                    }
                    listPointOfSale[0].InMenu = currentCheckedState;
                }
                treeListPointofSale.RefreshDataSource();
                node.Selected = true;
            }
        }

        /// <summary>
        /// One tree row. Id and ParentId feed the tree's key and parent fields, and InMenu is its
        /// image index: Unchecked, Checked and Indeterminate are 0, 1 and 2, matching the three
        /// check-mark images.
        /// </summary>
        private class Record
        {
            /// <summary>
            /// Static, so a handler hears InMenu changes from every row of every form. It is raised
            /// on each set, even when the value is unchanged.
            /// </summary>
            public static event InMenuStateChangedDelegate InMenuStateChanged;

            private string cookingPlace;
            private CheckState inMenu;
            private Guid? parentId;
            private RestaurantSection section;

            public Record(RestaurantSection section, Guid? parentId, string cookingPlace, CheckState inMenu)
            {
                this.section = section;
                this.parentId = parentId;
                this.cookingPlace = cookingPlace;
                this.inMenu = inMenu;
            }

            public Guid Id
            {
                get { return section != null ? section.Id : Guid.Empty; }
            }

            public Guid? ParentId
            {
                get { return parentId; }
            }

            public string Name
            {
                get { return section != null ? section.NameLocal : Resources.AllPointOfSalesName; }
            }

            public RestaurantSection Section
            {
                get { return section; }
            }

            public string CookingPlace
            {
                get { return cookingPlace; }
                set { cookingPlace = value; }
            }

            public CheckState InMenu
            {
                get { return inMenu; }
                set
                {
                    inMenu = value;
                    if (InMenuStateChanged != null)
                    {
                        InMenuStateChanged();
                    }
                }
            }
        }

        /// <summary>
        /// A new place type changes which cooking place each section maps to, so the column is
        /// rebuilt.
        /// </summary>
        private void comboBoxEditPlaceType_EditValueChanged(object sender, EventArgs e)
        {
            UpdateCookingPlace();
        }

        /// <summary>
        /// Setting the flag on Changing marks the front colour for writing on save, even if the
        /// user picks the same colour again.
        /// </summary>
        private void colorEditFront_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ColorEditFrontIsChanged = true;
        }

        private void colorEditBack_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ColorEditBackIsChanged = true;
        }

        /// <summary>
        /// Any edit, including one made while loading, sets the flag; SetData clears it after
        /// loading.
        /// </summary>
        private void txtCookingTimeNormal_EditValueChanged(object sender, EventArgs e)
        {
            if (!cookingTimeNormalChanged)
                cookingTimeNormalChanged = true;
        }

        private void txtCookingTimePeak_EditValueChanged(object sender, EventArgs e)
        {
            if (!cookingTimePeakChanged)
                cookingTimePeakChanged = true;
        }

        public delegate void InMenuStateChangedDelegate();

        /// <summary>
        /// With the default cooking time checked, both time fields are read-only. Their values are
        /// still written on save if they were edited earlier.
        /// </summary>
        private void checkUseDefaultCookingTime_CheckStateChanged(object sender, EventArgs e)
        {
            txtCookingTimeNormal.Enabled = !(checkUseDefaultCookingTime.CheckState == CheckState.Checked);
            txtCookingTimePeak.Enabled = !(checkUseDefaultCookingTime.CheckState == CheckState.Checked);
        }

        private bool cookingTimeNormalChanged;
        private bool cookingTimePeakChanged;

        /// <summary>
        /// A negative price is replaced by its absolute value; for example, -5 becomes 5. Setting
        /// EditValue raises this handler again, but the second pass sees a positive value and
        /// stops.
        /// </summary>
        private void textEditSalePrice_EditValueChanged(object sender, EventArgs e)
        {
            if (textEditSalePrice.EditValue is decimal)
            {
                decimal price = (decimal)textEditSalePrice.EditValue;
                if (price < 0)
                    textEditSalePrice.EditValue = price * -1;
            }
        }

        /// <summary>
        /// Turns the producers editor on and calls its Changed method, even for groups where
        /// SetData disabled it.
        /// </summary>
        private void buttonEditProducers_Click(object sender, EventArgs e)
        {
            producersEditor.Enabled = true;
            producersEditor.Changed();
        }
    }
}
