/*
 * A Windows Forms dialog that creates a new product group or edits an existing one, including its
 * parent, codes, tax, default course, colours and image, markups, department visibility and store
 * levels. The constructor fixes the baseline in selectedGroup. For an edit this is a clone of the
 * stored group; for a new group it is a fresh group with the next free codes. The constructor then
 * copies the baseline into the controls. Control events call CheckChanges, which compares the
 * controls with that baseline to enable Apply. StoreResult runs CheckResult, builds a clone from
 * the control values, sends it through the products service, and on success takes the reloaded
 * group as the new baseline. State shared across these steps lives in selectedGroup, parentGroup,
 * createNew and the change flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.NomenclatureManagement.Properties;
using Button = DevExpress.XtraEditors.Controls.ButtonPredefines;
using Department = Brarovo.Data.Department;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;
using Brarovo.UI.NomenclatureManagement.Markup;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// Форма создания и редактирования групп меню
	/// </summary>
	public class GroupEditor : XtraForm
	{
		/// <summary>
		/// Baseline that CheckChanges compares the controls against; StoreResult replaces it after
		/// each successful save.
		/// </summary>
		private ProductGroup selectedGroup;
		/// <summary>
		/// Parent currently chosen in the popup tree; null stands for the root level and makes the
		/// visibility tab eligible.
		/// </summary>
		private ProductGroup parentGroup;
		/// <summary>
		/// True until the first successful Apply; it selects CreateProductGroup over
		/// UpdateProductGroup and makes CheckChanges always report a change.
		/// </summary>
		private bool createNew;

		/// <summary>
		/// Set when the markup control raises Changed; nothing in this form clears it, so after one
		/// markup edit CheckChanges keeps reporting a change.
		/// </summary>
		private bool markupSettingsChanged;
		/// <summary>
		/// Departments inside the group's visibility scope that are not in ChainOrRmsDepartments;
		/// they are not offered for checking and are always added back on save.
		/// </summary>
		private HashSet<Department> immutableVisibilityDepartments;
		/// <summary>
		/// Departments inside the scope that are also in ChainOrRmsDepartments; they are the
		/// initially checked items and the reference for VisibilityChanged.
		/// </summary>
		private HashSet<Department> mutableVisibilityDepartments;

		/// <summary>
		/// Marks a user change of the front image; StoreResult uploads the image only while this is
		/// set.
		/// </summary>
		private bool frontImageChanged;

		private IContainer components;
		private BrarovoTextEdit textEditGroupName;
		private PopupContainerEdit popupContainerEditGroup;
		private PopupContainerControl popupContainerControlGroups;
		private NomenclatureGroupsChooser nomenclatureGroupsChooser;
		private SimpleButton buttonCancel;
		private SimpleButton buttonOK;
		private BrarovoTextEdit textEditFastCode;
		private BrarovoTextEdit textEditCode;
		private SimpleButton buttonAccept;
		private CheckEdit checkEditInclude;
		private ComboBoxEdit comboBoxBuhCategory;
		private DevExpress.XtraTab.XtraTabControl tabCtrlMain;
		private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
		private DevExpress.XtraTab.XtraTabPage tabPageMarkup;
		private ProductMarkupSettingsControl productMarkupSettingsControl;
		private DevExpress.XtraTab.XtraTabPage tabPageVisibility;
		private CheckedCorporationObjectControl checkedCorporationVisibility;
		private ComboBoxEdit lstProductCategories;
		private BrarovoCompletion rcAlcoholClasses;
		private DevExpress.XtraTab.XtraTabPage storeLevelsTab;
		private StoreLevelsSettingsControl storeLevelsSettingsControl;
		private DevExpress.XtraTab.XtraTabPage tabPageColor;
		private GroupBox groupBoxColor;
		public ColorEdit colorEditBack;
		public ColorEdit colorEditFront;
		private LabelControl labelColorBack;
		private LabelControl labelColorFront;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFastCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlcoholClassTitle;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuhCategory;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProductCategory;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNomenclatureGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCode;
		private ComboBoxEdit comboBoxEditTax;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNDS;
		private BrarovoImageControl brarovoImageControlFront;
		private ComboBoxEdit comboBoxEditCourse;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourse;

		/// <summary>
		/// The placeholder string item for "no tax" is not a TaxCategory, so the as-cast turns it
		/// into null.
		/// </summary>
		private TaxCategory NewTax { get { return comboBoxEditTax.EditValue as TaxCategory; } }

		/// <summary>
		/// Maps the course combo to a nullable number: no value or the empty item gives null, the
		/// VIP item gives 0, and any other item is parsed, so "3" gives 3.
		/// </summary>
		private int? NewCourse
		{
			get
			{
				if (comboBoxEditCourse.EditValue == null)
					return null;
				if (comboBoxEditCourse.EditValue.ToString() == Resources.EmptyDefaultCourse)
					return null;
				if (comboBoxEditCourse.EditValue.ToString() == Resources.VIPcourse)
					return 0;
				return int.Parse(comboBoxEditCourse.EditValue.ToString());
			}
		}

		/// <summary>
		/// Parameterless constructor used by the public one; it only builds the controls.
		/// </summary>
		private GroupEditor()
		{
			InitializeComponent();
		}

		/// <param name="itemGUID">Guid уже существующей группы либо родительской для создаваемой.</param>
		/// <param name="createNew">Флаг создания новой группы.</param>
		public GroupEditor(Guid itemGUID, bool createNew)
			: this()
		{
			// In the designer the form stops here, leaving every list and value unfilled.
			if (VsHelper.IsDesigntime)
			{
				return;
			}

			// The include-in-report check box is shown only in chain mode.
			checkEditInclude.Visible = VisualConfiguration.INSTANCE.IsChain;
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			// Категории бух. учета
			comboBoxBuhCategory.Properties.Items.Clear();
			comboBoxBuhCategory.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>());

			// Категории продукта
			lstProductCategories.Properties.Items.Clear();
			// The leading empty item lets the user choose no product category; the as-cast in
			// StoreResult then stores null.
			lstProductCategories.Properties.Items.Add(string.Empty);
			lstProductCategories.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>());

			// Классы по спирту
			rcAlcoholClasses.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAlcoholClassesByName();

			this.createNew = createNew;

			nomenclatureGroupsChooser.Text = Resources.NomenclatureGroupChooserBlankText;

			// Fills the {0} placeholder in the designer caption for both the caption and the
			// customization text.
			layoutControlItemFastCode.Text = layoutControlItemFastCode.CustomizationFormText = string.Format(layoutControlItemFastCode.Text, "Talrodex POS");
			groupBoxColor.Text = string.Format(groupBoxColor.Text, "Talrodex POS");
			if (createNew)
			{
				InitializeNewGroup(itemGUID);
			}
			else
			{
				// Изменяем редактируемую группу
				selectedGroup = EntityManager.INSTANCE.Get<ProductGroup>(itemGUID);
				// The form keeps a clone under the same Id as its baseline instead of the object
				// EntityManager returned.
				selectedGroup = (ProductGroup)selectedGroup.DeepClone(selectedGroup.Id);
				parentGroup = selectedGroup.Parent;

				// Hides the edited group from the parent chooser so it cannot be picked as its own
				// parent.
				nomenclatureGroupsChooser.HideGroups(new List<Guid> {selectedGroup.Id});

				Text = string.Format(Resources.GroupEditorFormExistingGroupFormTitleMask,
					selectedGroup.NameLocal);
			}

			textEditGroupName.Text = selectedGroup.NameLocal;
			textEditCode.Text = selectedGroup.Num;
			textEditFastCode.Text = selectedGroup.Code;
			checkEditInclude.Checked = selectedGroup.IncludeInReport;

			// The string item goes first so a group without a tax category has something to
			// display; NewTax maps it back to null.
			comboBoxEditTax.Properties.Items.Add(Resources.EmptyTaxCategory);
			comboBoxEditTax.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>());
			if (selectedGroup.TaxCategory == null)
			{
				comboBoxEditTax.EditValue = Resources.EmptyTaxCategory;
			}
			else
			{
				comboBoxEditTax.EditValue = selectedGroup.TaxCategory;
			}

			ProductEditorHelper.LoadDefaultCourseComboBoxData(comboBoxEditCourse);
			ProductEditorHelper.FillDefaultCourseComboBoxEditValue(comboBoxEditCourse, selectedGroup.DefaultCourse);

			colorEditFront.Color = selectedGroup.FontColor.ToWindowsColor();
			colorEditBack.Color = selectedGroup.Color.ToWindowsColor();
			brarovoImageControlFront.Image = NomenclatureHelper.LoadFrontImage(selectedGroup.FrontImage);
			// Cleared after the image is loaded so the initial load is not counted as a user edit.
			frontImageChanged = false;

			// A missing markup percent is shown as 0.
			productMarkupSettingsControl.DefaultMarkup = selectedGroup.PriceMarkupPercent.GetValueOrDefault();
			productMarkupSettingsControl.IsFixedPrice = selectedGroup.IsFixedPrice;

			rcAlcoholClasses.EditValue = selectedGroup.AlcoholClass;
			if (selectedGroup.AccountingCategory != null)
			{
				comboBoxBuhCategory.SelectedItem = selectedGroup.AccountingCategory;
			}
			else
			{
				// With no accounting category on the group, the first list item is preselected
				// when the list is not empty.
				comboBoxBuhCategory.SelectedIndex = comboBoxBuhCategory.Properties.Items.Count > 0 ? 0 : -1;
			}

			lstProductCategories.SelectedItem = selectedGroup.Category;

			// Without a parent the popup shows the root group name and the tree keeps its default
			// focus.
			if (parentGroup == null)
			{
				popupContainerEditGroup.Text = ProductGroup.rootGroupName;
			}
			else
			{
				popupContainerEditGroup.Text = parentGroup.NameLocal;
				nomenclatureGroupsChooser.FocusedItem = parentGroup.Id;
			}

			// Apply starts disabled and waits for a change; OK is enabled only when the user may
			// edit groups.
			buttonAccept.Enabled = false;
			buttonOK.Enabled = NomenclatureHelper.CanEditGroups();

			productMarkupSettingsControl.SetCorporateMode(VisualConfiguration.INSTANCE.IsChain);
			// Per-department markups are loaded only in chain mode, matching the branch in
			// StoreResult that writes them back.
			if (VisualConfiguration.INSTANCE.IsChain)
				productMarkupSettingsControl.SetMarkups(selectedGroup.MarkupSettings, selectedGroup.PriceMarkupPercent);

			SetupVisibilityDepartments();

			storeLevelsSettingsControl.FillLevels(selectedGroup);

			UpdateVisibilityTabState();

			// The alcohol class row is shown only under the ru-RU culture.
			if (!LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU))
			{
				layoutControlItemAlcoholClassTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			// Replaces the designer mask so the fast code accepts zero to eight digits.
			textEditFastCode.Properties.Mask.EditMask = @"\d{0,8}";
		}

		/// <summary>
		/// Builds the visibility scope and splits it. A new group uses ChainOrRmsDepartments. An
		/// existing group uses the non-deleted departments, narrowed by its VisibilityFilter when
		/// it has one. Example: scope {A,B,C} with ChainOrRms {B,C,D} gives immutable {A}, and
		/// mutable {B,C}, which start checked.
		/// </summary>
		private void SetupVisibilityDepartments()
		{
			checkedCorporationVisibility.SetAvailableType<Department>();
			checkedCorporationVisibility.MultiCheck = true;

			IEnumerable<Department> allDepartmentsForVisibility;
			if (createNew)
			{
				allDepartmentsForVisibility = MultiDepartments.Instance.ChainOrRmsDepartments.OfType<Department>();
			}
			else
			{
				allDepartmentsForVisibility = MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>();
				if (selectedGroup.VisibilityFilter != null)
				{
					allDepartmentsForVisibility = allDepartmentsForVisibility.Where(selectedGroup.VisibilityFilter.IsSatisfiedBy);
				}
			}

			var allDepartments = allDepartmentsForVisibility.ToList();
			var rmsDepartments = MultiDepartments.Instance.ChainOrRmsDepartments.ToList();
			immutableVisibilityDepartments = allDepartments.Except(rmsDepartments).OfType<Department>().ToHashSet();
			mutableVisibilityDepartments = allDepartments.Intersect(rmsDepartments).OfType<Department>().ToHashSet();
			checkedCorporationVisibility.CheckItems(mutableVisibilityDepartments);
		}

		/// <summary>
		/// Each time the form loads it opens on the general tab with the name field focused.
		/// </summary>
		private void GroupEditor_Load(object sender, EventArgs e)
		{
			tabCtrlMain.SelectedTabPage = tabPageGeneral;
			ActiveControl = textEditGroupName;
		}

		/// <summary>
		/// Обновляет состояние вкладки видимости групп.
		/// Действительно, во-первых, групп, не являющихся верхнеуровневыми, видимость не настраивается,
		/// во-вторых, при редактировании из РМС видимость групп настраиваться не может.
		/// </summary>
		private void UpdateVisibilityTabState()
		{
			// The visibility tab appears only for a top-level group in multi-department mode;
			// nomenclatureGroupsChooser_SelectionChanged re-evaluates it when the parent changes.
			tabPageVisibility.PageVisible = parentGroup == null && MultiDepartments.Instance.IsMultiDepartmentMode;
		}

		/// <summary>Инициализируем новую группу данными</summary>
		private void InitializeNewGroup(Guid itemGUID)
		{
			// Guid.Empty means the new group goes to the root level.
			if (itemGUID != Guid.Empty)
				parentGroup = EntityManager.INSTANCE.Get<ProductGroup>(itemGUID);

			// Заголовок формы
			Text = Resources.GroupEditorFormNewGroupFormTitle;

			// Each code and number found is pushed one past the largest numeric value, and
			// non-numeric values are skipped. Example: group codes "5", "12" and "x" and product
			// code "20" give code 21, and group numbers "0003" and "0007" give number 8.
			int newCode = 0;
			int newNum = 1;

			foreach (ProductGroup groups in EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>())
			{
				int code;
				int num;

				if (int.TryParse(groups.Code, out code) && newCode <= code)
				{
					newCode = code + 1;
				}

				if (int.TryParse(groups.Num, out num) && newNum <= num)
				{
					newNum = num + 1;
				}
			}

			// The fast code must also lie above all native product codes, while the number is
			// checked only against groups.
			foreach (var products in Product.GetAllNotDeletedNativeProducts())
			{
				int code;
				if (int.TryParse(products.Code, out code) && newCode <= code)
				{
					newCode = code + 1;
				}
			}

			selectedGroup = new ProductGroup(
				Guid.NewGuid(),           // id
				new LocalizableValue(string.Empty),     // name
				string.Empty,     // visibleName
				"",               // descriptionLocalName
				parentGroup,               // parent
				"",               // remark
				ProductGroupType.ASSORTMENT       // productGroupType
				);

			selectedGroup.Code = newCode.ToString();
			// The number is zero-padded to four digits, so 8 becomes "0008"; values from 10000 up
			// print in full.
			selectedGroup.Num = newNum.ToString("0000");

			if (parentGroup != null)
			{
				// ApplyParentProperties is called only when a parent exists.
				selectedGroup.ApplyParentProperties();
			}
			// Empty store level maps are set before storeLevelsSettingsControl.FillLevels reads
			// the group in the constructor.
			selectedGroup.MaximumStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();
			selectedGroup.MinimalStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();
			// New groups start with the corporation's default tax category, which the constructor
			// then selects in the tax combo.
			selectedGroup.TaxCategory = CompanySetup.Corporation.StoreAccountingSettings.DefaultTaxCategory;
		}

		/// <summary>Запись результата обработки диалога</summary>
		private bool StoreResult()
		{
			// A failed validation returns false, so neither OK nor Apply proceeds.
			if (!CheckResult())
			{
				return false;
			}

			// Without edit rights or without changes, nothing is sent and true is returned, so OK
			// still closes the dialog.
			if (NomenclatureHelper.CanEditGroups() && CheckChanges())
			{
				// Values are written to a fresh clone, so a failed service call leaves the
				// baseline as it was.
				var product = (ProductGroup)selectedGroup.DeepClone(selectedGroup.Id);
				product.Name = new LocalizableValue(textEditGroupName.Text.Trim());
				product.Num = textEditCode.Text.Trim();
				product.Code = textEditFastCode.Text.Trim();
				product.Parent = parentGroup;
				product.IncludeInReport = checkEditInclude.Checked;
				product.TaxCategory = NewTax;
				product.DefaultCourse = NewCourse;

				product.FontColor = colorEditFront.Color.ToRGBColor();
				product.Color = colorEditBack.Color.ToRGBColor();

				product.PriceMarkupPercent = productMarkupSettingsControl.DefaultMarkup;
				product.IsFixedPrice = productMarkupSettingsControl.IsFixedPrice;
				product.AlcoholClass = rcAlcoholClasses.EditValue as AlcoholClass;

				if (frontImageChanged)
				{
					// Builds a key such as ProductGroup[<id>].FrontImage for the uploaded image.
					string path = string.Format("{0}[{1}].{2}", "ProductGroup", product.Id, "FrontImage");
					product.FrontImage = NomenclatureHelper.UpdateFrontImage(brarovoImageControlFront.Image,
						selectedGroup.FrontImage, path, product.Id);
					frontImageChanged = false;
				}

				if (VisualConfiguration.INSTANCE.IsChain)
				{
					// In chain mode the markup list is replaced as a whole by the control's
					// current set.
					product.MarkupSettings.Clear();
					product.MarkupSettings.AddRange(productMarkupSettingsControl.GetMarkups());
				}

				product.AccountingCategory = comboBoxBuhCategory.EditValue as AccountingCategory;
				product.Category = lstProductCategories.EditValue as ProductCategory;

				// Отображение. Внутренняя механика определения видимости товаров сразу остаётся неизменной.
				var visibilityDepartments = immutableVisibilityDepartments
					.Concat(checkedCorporationVisibility.GetCheckedItems<Department>())
					.ToHashSet();
				// The saved set is the immutable departments plus the checked ones. When it equals
				// every non-deleted department, the filter is dropped (null), meaning no
				// restriction; otherwise a DepartmentFilter lists exactly that set.
				var allDepartments = MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>().ToHashSet();
				if (visibilityDepartments.SetEquals(allDepartments))
				{
					// если всё выделили, то эквивалентно тому, что видимость сбрасывают
					product.VisibilityFilter = null;
				}
				else
				{
					var filter = new DepartmentFilter();
					filter.Departments.AddRange(visibilityDepartments);
					product.VisibilityFilter = filter;
				}

				// The store levels control writes its values into the clone before it is sent.
				storeLevelsSettingsControl.SaveLevels(product);

				ByValue<ProductGroup> byVal = new ByValue<ProductGroup>(product);

				// createNew selects creation or update of the same clone.
				IServiceMethodCall<ProductGroup> mth = (createNew)
					? ServiceClientFactory.ProductsService.CreateProductGroup(byVal)
					: ServiceClientFactory.ProductsService.UpdateProductGroup(byVal);

				// The helper runs the service call with this form as owner and returns true on
				// success.
				var helper = new AsyncCallHelper(this);
				if (helper.Call(mth))
				{
					// The saved state is reloaded from the cache so that CheckChanges compares
					// against what the server now holds (the group just sent until the cache has it).
					ProductGroup obj = EntityManager.INSTANCE.Get<ProductGroup>(selectedGroup.Id) ?? product;
					selectedGroup = (ProductGroup)obj.DeepClone(obj.Id);
					return true;
				}
				else
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>Нажата кнопка применения</summary>
		private void buttonAccept_Click(object sender, EventArgs e)
		{
			// After a successful Apply the form works as an editor of the saved group: later saves
			// update it and the title shows its name.
			if (StoreResult())
			{
				buttonAccept.Enabled = false;
				createNew = false;
				Text = string.Format(Resources.GroupEditorFormExistingGroupFormTitleMask,
					selectedGroup.NameLocal);
			}
		}

		/// <summary>Нажата кнопка подтверждения</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK only when StoreResult succeeds; on failure it stays open.
			if (StoreResult())
			{
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>Проверка - сделаны ли изменения</summary>
		/// <returns>true - если сделаны, false - если нет</returns>
		private bool CheckChanges()
		{
			// A new group always counts as changed; otherwise each control is compared with the
			// baseline, and the colours are converted the same way they were loaded.
			if (!createNew &&
				textEditGroupName.Text.Trim() == selectedGroup.NameLocal &&
				textEditCode.Text.Trim() == selectedGroup.Num &&
				textEditFastCode.Text.Trim() == selectedGroup.Code &&
				checkEditInclude.Checked == selectedGroup.IncludeInReport &&
				Equals(NewTax, selectedGroup.TaxCategory) &&
				Equals(NewCourse, selectedGroup.DefaultCourse) &&
				colorEditFront.Color == selectedGroup.FontColor.ToWindowsColor() &&
				colorEditBack.Color == selectedGroup.Color.ToWindowsColor() &&
				!markupSettingsChanged &&
				Equals(parentGroup, selectedGroup.Parent) &&
				Equals(comboBoxBuhCategory.EditValue as AccountingCategory, selectedGroup.AccountingCategory) &&
				Equals(lstProductCategories.EditValue as ProductCategory, selectedGroup.Category) &&
				!VisibilityChanged() &&
				Equals(rcAlcoholClasses.EditValue, selectedGroup.AlcoholClass) &&
				!storeLevelsSettingsControl.IsChanged &&
				!frontImageChanged)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		private bool VisibilityChanged()
		{
			var checkedItems = checkedCorporationVisibility.GetCheckedItems<Department>().ToHashSet();
			// The null check covers the designer case, where SetupVisibilityDepartments never ran.
			return mutableVisibilityDepartments != null && !mutableVisibilityDepartments.SetEquals(checkedItems);
		}

		/// <summary>Проверка корректности заполнения данных</summary>
		/// <returns>true - если всё корректно, false - если нет</returns>
		private bool CheckResult()
		{
			// An empty or blank name is a hard error; the remaining checks scan other groups and
			// then native products.
			string newName = textEditGroupName.Text.Trim();
			if (string.IsNullOrEmpty(newName))
			{
				GuiUtil.ShowErrorMessage(this, Resources.GroupEditorEmptyGroupNameErrorMessage);
				return false;
			}

			string num = textEditCode.Text.Trim();
			string code = textEditFastCode.Text.Trim();
			foreach (ProductGroup product in EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>())
			{
				// The edited group is skipped by Id so it does not clash with itself.
				if (selectedGroup.Id != product.Id)
				{
					// Same name ignoring case under the same parent only asks for confirmation;
					// each match asks again.
					if (product.NameLocal.ToUpper() == newName.ToUpper() && product.Parent == parentGroup)
					{
						if (GuiUtil.ShowYesNoMessageBox(
							this,
							Resources.GroupEditorSameGroupNameQuestion.NormalizeNewLines()
							) != DialogResult.Yes)
						{
							return false;
						}
					}

					// A duplicate non-empty number among groups is a hard error with no option to
					// continue.
					if (product.Num == num && !String.IsNullOrEmpty(num))
					{
						GuiUtil.ShowErrorMessage(
							this,
							Resources.GroupEditorSameGroupCodeErrorMessage.NormalizeNewLines());
						return false;
					}

					// A duplicate non-empty fast code among groups only asks for confirmation.
					if (product.Code == code && !String.IsNullOrEmpty(code))
					{
						if (GuiUtil.ShowYesNoMessageBox(
							this,
							Resources.GroupEditorSameGroupFastCodeQuestion.NormalizeNewLines()
						) != DialogResult.Yes)
						{
							return false;
						}
					}
				}
			}
			// Products are checked the same way, by case-insensitive name under the same parent
			// and by non-empty fast code, and both cases ask for confirmation.
			foreach (Product product in Product.GetAllNotDeletedNativeProducts())
			{
				if (product.NameLocal.ToUpper() == newName.ToUpper() && product.Parent == parentGroup)
				{
					if (GuiUtil.ShowYesNoMessageBox(
						this,
						Resources.GroupEditorSameElementNameErrorMessage.NormalizeNewLines()
						) != DialogResult.Yes)
					{
						return false;
					}
				}
				if (product.Code == code && !String.IsNullOrEmpty(code))
				{
					if (GuiUtil.ShowYesNoMessageBox(
					this,
					Resources.GroupEditorSameElementFastCodeQuestion.NormalizeNewLines()
					) != DialogResult.Yes)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>Входное событие - выбран уровень в дереве</summary>
		private void nomenclatureGroupsChooser_SelectionChanged(Guid selectedItem)
		{
			try
			{
				// An empty Guid from the tree means the root level.
				if (selectedItem == Guid.Empty)
				{
					parentGroup = null;
					popupContainerEditGroup.Text = ProductGroup.rootGroupName;
				}
				else
				{
					// If the lookup throws BrarovoException, parentGroup keeps its old value, the
					// popup stays open and the error is shown.
					parentGroup = EntityManager.INSTANCE.Get<ProductGroup>(selectedItem);
					popupContainerEditGroup.Text = parentGroup.NameLocal;
				}
				popupContainerEditGroup.ClosePopup();
			}
			catch (BrarovoException)
			{
				GuiUtil.ShowErrorMessage(this, Resources.NomenclatureGroupDeletedErrorMessage);
			}

			// Runs after the try block as well, so the visibility tab follows whatever parent is
			// in effect.
			UpdateVisibilityTabState();
		}

		/// <summary>Входное событие - элемент изменился</summary>
		private void ComponentChangedHandler(Object sender, EventArgs e)
		{
			// Apply is enabled only when the user may edit groups and CheckChanges finds a
			// difference.
			buttonAccept.Enabled = NomenclatureHelper.CanEditGroups() && CheckChanges();
		}
		private void productMarkupSettingsControl_Changed(object sender, EventArgs e)
		{
			// The flag is set before the recompute so that CheckChanges sees the markup edit.
			markupSettingsChanged = true;
			ComponentChangedHandler(sender, e);
		}

		/// <summary>
		/// Recomputes the Apply state the same way as ComponentChangedHandler.
		/// </summary>
		private void visibilityChecksChanged()
		{
			buttonAccept.Enabled = NomenclatureHelper.CanEditGroups() && CheckChanges();
		}

		private void storeLevelsSettingsControl_Changed(object sender, EventArgs e)
		{
			// The store levels control reports its own state through IsChanged, so no flag is kept
			// here.
			buttonAccept.Enabled = NomenclatureHelper.CanEditGroups() && CheckChanges();
		}
		private void brarovoImageControlFront_Changed(object sender, EventArgs e)
		{
			// The flag is set before the recompute so the new image counts as a change.
			frontImageChanged = true;
			ComponentChangedHandler(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container when disposing managed resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. Apply is re-evaluated by the parent popup, name, number and fast
		/// code editors, the accounting category selection, both colour editors, the markup and
		/// store level controls and the image. The tax, course, product category and alcohol class
		/// editors and the report check box are not wired here. Their edits affect Apply only when
		/// one of the wired events fires.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupEditor));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuHandler = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.popupContainerEditGroup = new DevExpress.XtraEditors.PopupContainerEdit();
			this.popupContainerControlGroups = new DevExpress.XtraEditors.PopupContainerControl();
			this.nomenclatureGroupsChooser = new NomenclatureGroupsChooser();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.comboBoxEditCourse = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditTax = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rcAlcoholClasses = new Brarovo.UI.Common.BrarovoCompletion();
			this.lstProductCategories = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxBuhCategory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEditCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.textEditGroupName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.textEditFastCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemFastCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAlcoholClassTitle = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBuhCategory = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemProductCategory = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNomenclatureGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNDS = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCourse = new DevExpress.XtraLayout.LayoutControlItem();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditInclude = new DevExpress.XtraEditors.CheckEdit();
			this.tabCtrlMain = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageMarkup = new DevExpress.XtraTab.XtraTabPage();
			this.productMarkupSettingsControl = new Brarovo.UI.NomenclatureManagement.Markup.ProductMarkupSettingsControl();
			this.tabPageVisibility = new DevExpress.XtraTab.XtraTabPage();
			this.checkedCorporationVisibility = new Brarovo.UI.Common.CheckedCorporationObjectControl();
			this.storeLevelsTab = new DevExpress.XtraTab.XtraTabPage();
			this.storeLevelsSettingsControl = new Brarovo.UI.NomenclatureManagement.Markup.StoreLevelsSettingsControl();
			this.tabPageColor = new DevExpress.XtraTab.XtraTabPage();
			this.groupBoxColor = new System.Windows.Forms.GroupBox();
			this.brarovoImageControlFront = new Brarovo.UI.Common.BrarovoImageControl();
			this.colorEditBack = new DevExpress.XtraEditors.ColorEdit();
			this.colorEditFront = new DevExpress.XtraEditors.ColorEdit();
			this.labelColorBack = new DevExpress.XtraEditors.LabelControl();
			this.labelColorFront = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).BeginInit();
			this.popupContainerControlGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClasses.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstProductCategories.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxBuhCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFastCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFastCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlcoholClassTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuhCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomenclatureGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInclude.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabCtrlMain)).BeginInit();
			this.tabCtrlMain.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPageMarkup.SuspendLayout();
			this.tabPageVisibility.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedCorporationVisibility)).BeginInit();
			this.storeLevelsTab.SuspendLayout();
			this.tabPageColor.SuspendLayout();
			this.groupBoxColor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// popupContainerEditGroup
			// 
			resources.ApplyResources(this.popupContainerEditGroup, "popupContainerEditGroup");
			this.popupContainerEditGroup.Name = "popupContainerEditGroup";
			this.popupContainerEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEditGroup.Properties.Buttons"))))}
			);
			this.popupContainerEditGroup.Properties.PopupControl = this.popupContainerControlGroups;
			this.popupContainerEditGroup.StyleController = this.layoutControl;
			this.popupContainerEditGroup.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// popupContainerControlGroups
			// 
			this.popupContainerControlGroups.Controls.Add(this.nomenclatureGroupsChooser);
			resources.ApplyResources(this.popupContainerControlGroups, "popupContainerControlGroups");
			this.popupContainerControlGroups.Name = "popupContainerControlGroups";
			// 
			// nomenclatureGroupsChooser
			// 
			resources.ApplyResources(this.nomenclatureGroupsChooser, "nomenclatureGroupsChooser");
			this.nomenclatureGroupsChooser.FocusedItem = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.nomenclatureGroupsChooser.MultiSelect = false;
			this.nomenclatureGroupsChooser.Name = "nomenclatureGroupsChooser";
			this.nomenclatureGroupsChooser.SelectOnClick = true;
			this.nomenclatureGroupsChooser.SelectionChanged += new Brarovo.UI.Common.NomenclatureGroupsChooser.OnSelectionChanged(this.nomenclatureGroupsChooser_SelectionChanged);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.comboBoxEditCourse);
			this.layoutControl.Controls.Add(this.comboBoxEditTax);
			this.layoutControl.Controls.Add(this.rcAlcoholClasses);
			this.layoutControl.Controls.Add(this.lstProductCategories);
			this.layoutControl.Controls.Add(this.comboBoxBuhCategory);
			this.layoutControl.Controls.Add(this.textEditCode);
			this.layoutControl.Controls.Add(this.textEditGroupName);
			this.layoutControl.Controls.Add(this.popupContainerEditGroup);
			this.layoutControl.Controls.Add(this.textEditFastCode);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.layoutControlGroup;
			// 
			// comboBoxEditCourse
			// 
			resources.ApplyResources(this.comboBoxEditCourse, "comboBoxEditCourse");
			this.comboBoxEditCourse.Name = "comboBoxEditCourse";
			this.comboBoxEditCourse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCourse.Properties.Buttons"))))}
			);
			this.comboBoxEditCourse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditCourse.StyleController = this.layoutControl;
			// 
			// comboBoxEditTax
			// 
			resources.ApplyResources(this.comboBoxEditTax, "comboBoxEditTax");
			this.comboBoxEditTax.Name = "comboBoxEditTax";
			this.comboBoxEditTax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboBoxEditTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTax.Properties.Buttons"))))}
			);
			this.comboBoxEditTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditTax.StyleController = this.layoutControl;
			// 
			// rcAlcoholClasses
			// 
			resources.ApplyResources(this.rcAlcoholClasses, "rcAlcoholClasses");
			this.rcAlcoholClasses.EnterMoveNextControl = true;
			this.rcAlcoholClasses.Name = "rcAlcoholClasses";
			this.rcAlcoholClasses.Properties.AddIfNotExists = false;
			this.rcAlcoholClasses.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.rcAlcoholClasses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAlcoholClasses.Properties.Buttons"))))}
			);
			this.rcAlcoholClasses.Properties.CurrentObject = null;
			this.rcAlcoholClasses.Properties.DataModel = null;
			this.rcAlcoholClasses.Properties.DropDownRows = 13;
			this.rcAlcoholClasses.Properties.ExactNameDeletedITemsShow = true;
			this.rcAlcoholClasses.Properties.FirstColumnWidth = 20;
			this.rcAlcoholClasses.Properties.HotTrackItems = false;
			this.rcAlcoholClasses.Properties.ImmediatePopup = true;
			this.rcAlcoholClasses.Properties.NullText = resources.GetString("rcAlcoholClasses.Properties.NullText");
			this.rcAlcoholClasses.Properties.ShowAddButton = false;
			this.rcAlcoholClasses.Properties.ShowEditButton = false;
			this.rcAlcoholClasses.Properties.ShowFooter = false;
			this.rcAlcoholClasses.Properties.ShowHeader = false;
			this.rcAlcoholClasses.Properties.ShowPopupShadow = false;
			this.rcAlcoholClasses.Properties.SortData = true;
			this.rcAlcoholClasses.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcAlcoholClasses.Properties.ValidateOnEnterKey = true;
			this.rcAlcoholClasses.StyleController = this.layoutControl;
			// 
			// lstProductCategories
			// 
			resources.ApplyResources(this.lstProductCategories, "lstProductCategories");
			this.lstProductCategories.Name = "lstProductCategories";
			this.lstProductCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lstProductCategories.Properties.Buttons"))))}
			);
			this.lstProductCategories.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.lstProductCategories.StyleController = this.layoutControl;
			// 
			// comboBoxBuhCategory
			// 
			resources.ApplyResources(this.comboBoxBuhCategory, "comboBoxBuhCategory");
			this.comboBoxBuhCategory.Name = "comboBoxBuhCategory";
			this.comboBoxBuhCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxBuhCategory.Properties.Buttons"))))}
			);
			this.comboBoxBuhCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxBuhCategory.StyleController = this.layoutControl;
			this.comboBoxBuhCategory.SelectedIndexChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// textEditCode
			// 
			this.textEditCode.DisableValidationOnLostFocus = false;
			resources.ApplyResources(this.textEditCode, "textEditCode");
			this.textEditCode.Name = "textEditCode";
			this.textEditCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCode.Properties.Appearance.BackColor")));
			this.textEditCode.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCode.Properties.ErrorMessage = resources.GetString("textEditCode.Properties.ErrorMessage");
			this.textEditCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditCode.Properties.Mask.BeepOnError")));
			this.textEditCode.Properties.Mask.EditMask = resources.GetString("textEditCode.Properties.Mask.EditMask");
			this.textEditCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditCode.Properties.Mask.IgnoreMaskBlank")));
			this.textEditCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditCode.Properties.Mask.ShowPlaceHolders")));
			this.textEditCode.Properties.MaxLength = 20;
			this.textEditCode.StyleController = this.layoutControl;
			this.textEditCode.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// textEditGroupName
			// 
			this.textEditGroupName.DisableValidationOnLostFocus = false;
			resources.ApplyResources(this.textEditGroupName, "textEditGroupName");
			this.textEditGroupName.Name = "textEditGroupName";
			this.textEditGroupName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditGroupName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditGroupName.Properties.Appearance.BackColor")));
			this.textEditGroupName.Properties.Appearance.Options.UseBackColor = true;
			this.textEditGroupName.Properties.ErrorMessage = resources.GetString("textEditGroupName.Properties.ErrorMessage");
			this.textEditGroupName.Properties.MaxLength = 30;
			this.textEditGroupName.StyleController = this.layoutControl;
			this.textEditGroupName.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// textEditFastCode
			// 
			this.textEditFastCode.DisableValidationOnLostFocus = false;
			resources.ApplyResources(this.textEditFastCode, "textEditFastCode");
			this.textEditFastCode.Name = "textEditFastCode";
			this.textEditFastCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditFastCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFastCode.Properties.Appearance.BackColor")));
			this.textEditFastCode.Properties.Appearance.Options.UseBackColor = true;
			this.textEditFastCode.Properties.ErrorMessage = resources.GetString("textEditFastCode.Properties.ErrorMessage");
			this.textEditFastCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditFastCode.Properties.Mask.BeepOnError")));
			this.textEditFastCode.Properties.Mask.EditMask = resources.GetString("textEditFastCode.Properties.Mask.EditMask");
			this.textEditFastCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditFastCode.Properties.Mask.IgnoreMaskBlank")));
			this.textEditFastCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFastCode.Properties.Mask.MaskType")));
			this.textEditFastCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditFastCode.Properties.Mask.ShowPlaceHolders")));
			this.textEditFastCode.Properties.MaxLength = 8;
			this.textEditFastCode.StyleController = this.layoutControl;
			this.textEditFastCode.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// layoutControlGroup
			// 
			resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
			this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup.GroupBordersVisible = false;
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFastCode,
            this.layoutControlItemAlcoholClassTitle,
            this.layoutControlItemBuhCategory,
            this.layoutControlItemProductCategory,
            this.layoutControlItemNomenclatureGroup,
            this.layoutControlItemName,
            this.layoutControlItemCode,
            this.layoutControlItemNDS,
            this.layoutControlItemCourse});
			this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(500, 244);
			this.layoutControlGroup.TextVisible = false;
			// 
			// layoutControlItemFastCode
			// 
			this.layoutControlItemFastCode.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemFastCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemFastCode.Control = this.textEditFastCode;
			resources.ApplyResources(this.layoutControlItemFastCode, "layoutControlItemFastCode");
			this.layoutControlItemFastCode.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItemFastCode.Name = "layoutControlItemFastCode";
			this.layoutControlItemFastCode.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemFastCode.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemAlcoholClassTitle
			// 
			this.layoutControlItemAlcoholClassTitle.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemAlcoholClassTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemAlcoholClassTitle.Control = this.rcAlcoholClasses;
			resources.ApplyResources(this.layoutControlItemAlcoholClassTitle, "layoutControlItemAlcoholClassTitle");
			this.layoutControlItemAlcoholClassTitle.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItemAlcoholClassTitle.Name = "layoutControlItemAlcoholClassTitle";
			this.layoutControlItemAlcoholClassTitle.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemAlcoholClassTitle.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemBuhCategory
			// 
			this.layoutControlItemBuhCategory.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemBuhCategory.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemBuhCategory.Control = this.comboBoxBuhCategory;
			resources.ApplyResources(this.layoutControlItemBuhCategory, "layoutControlItemBuhCategory");
			this.layoutControlItemBuhCategory.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemBuhCategory.Name = "layoutControlItemBuhCategory";
			this.layoutControlItemBuhCategory.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemBuhCategory.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemProductCategory
			// 
			this.layoutControlItemProductCategory.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemProductCategory.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemProductCategory.Control = this.lstProductCategories;
			resources.ApplyResources(this.layoutControlItemProductCategory, "layoutControlItemProductCategory");
			this.layoutControlItemProductCategory.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemProductCategory.Name = "layoutControlItemProductCategory";
			this.layoutControlItemProductCategory.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemProductCategory.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemNomenclatureGroup
			// 
			this.layoutControlItemNomenclatureGroup.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemNomenclatureGroup.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemNomenclatureGroup.Control = this.popupContainerEditGroup;
			resources.ApplyResources(this.layoutControlItemNomenclatureGroup, "layoutControlItemNomenclatureGroup");
			this.layoutControlItemNomenclatureGroup.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemNomenclatureGroup.Name = "layoutControlItemNomenclatureGroup";
			this.layoutControlItemNomenclatureGroup.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemNomenclatureGroup.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemName
			// 
			this.layoutControlItemName.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemName.Control = this.textEditGroupName;
			resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
			this.layoutControlItemName.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemName.Name = "layoutControlItemName";
			this.layoutControlItemName.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemName.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemCode
			// 
			this.layoutControlItemCode.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemCode.Control = this.textEditCode;
			resources.ApplyResources(this.layoutControlItemCode, "layoutControlItemCode");
			this.layoutControlItemCode.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemCode.Name = "layoutControlItemCode";
			this.layoutControlItemCode.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemCode.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemNDS
			// 
			this.layoutControlItemNDS.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemNDS.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemNDS.Control = this.comboBoxEditTax;
			resources.ApplyResources(this.layoutControlItemNDS, "layoutControlItemNDS");
			this.layoutControlItemNDS.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItemNDS.Name = "layoutControlItemNDS";
			this.layoutControlItemNDS.Size = new System.Drawing.Size(480, 24);
			this.layoutControlItemNDS.TextSize = new System.Drawing.Size(201, 13);
			// 
			// layoutControlItemCourse
			// 
			this.layoutControlItemCourse.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItemCourse.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItemCourse.Control = this.comboBoxEditCourse;
			this.layoutControlItemCourse.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItemCourse.Name = "layoutControlItemCourse";
			this.layoutControlItemCourse.Size = new System.Drawing.Size(480, 32);
			resources.ApplyResources(this.layoutControlItemCourse, "layoutControlItemCourse");
			this.layoutControlItemCourse.TextSize = new System.Drawing.Size(201, 13);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonAccept
			// 
			resources.ApplyResources(this.buttonAccept, "buttonAccept");
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			// 
			// checkEditInclude
			// 
			resources.ApplyResources(this.checkEditInclude, "checkEditInclude");
			this.checkEditInclude.Name = "checkEditInclude";
			this.checkEditInclude.Properties.Caption = resources.GetString("checkEditInclude.Properties.Caption");
			// 
			// tabCtrlMain
			// 
			resources.ApplyResources(this.tabCtrlMain, "tabCtrlMain");
			this.tabCtrlMain.Name = "tabCtrlMain";
			this.tabCtrlMain.SelectedTabPage = this.tabPageGeneral;
			this.tabCtrlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPageMarkup,
            this.tabPageVisibility,
            this.storeLevelsTab,
            this.tabPageColor});
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.layoutControl);
			this.tabPageGeneral.Name = "tabPageGeneral";
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			// 
			// tabPageMarkup
			// 
			this.tabPageMarkup.Controls.Add(this.productMarkupSettingsControl);
			this.tabPageMarkup.Name = "tabPageMarkup";
			resources.ApplyResources(this.tabPageMarkup, "tabPageMarkup");
			// 
			// productMarkupSettingsControl
			// 
			this.productMarkupSettingsControl.DefaultMarkup = new decimal(new int[] {
            0,
            0,
            0,
            0});
			resources.ApplyResources(this.productMarkupSettingsControl, "productMarkupSettingsControl");
			this.productMarkupSettingsControl.IsFixedPrice = false;
			this.productMarkupSettingsControl.Name = "productMarkupSettingsControl";
			this.productMarkupSettingsControl.Changed += new System.EventHandler(this.productMarkupSettingsControl_Changed);
			// 
			// tabPageVisibility
			// 
			this.tabPageVisibility.Controls.Add(this.checkedCorporationVisibility);
			this.tabPageVisibility.Name = "tabPageVisibility";
			resources.ApplyResources(this.tabPageVisibility, "tabPageVisibility");
			// 
			// checkedCorporationVisibility
			// 
			this.checkedCorporationVisibility.ColumnsRemovingAvailable = true;
			this.checkedCorporationVisibility.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.GridView;
			resources.ApplyResources(this.checkedCorporationVisibility, "checkedCorporationVisibility");
			this.checkedCorporationVisibility.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
			this.checkedCorporationVisibility.MenuItemsFactory = menuHandler;
			this.checkedCorporationVisibility.Name = "checkedCorporationVisibility";
			this.checkedCorporationVisibility.NeedContextMenuBuild = true;
			this.checkedCorporationVisibility.OnlyWorkingDepartments = false;
			this.checkedCorporationVisibility.RestoreLayout = true;
			this.checkedCorporationVisibility.ShowAddMenuItem = false;
			this.checkedCorporationVisibility.ShowClipboardMenu = false;
			this.checkedCorporationVisibility.ShowContextMenu = false;
			this.checkedCorporationVisibility.ShowDeleteMenuItem = false;
			this.checkedCorporationVisibility.ShowEditMenuItem = false;
			this.checkedCorporationVisibility.ShowSearchControl = false;
			this.checkedCorporationVisibility.UseMultyColumnSortHelper = false;
			// 
			// storeLevelsTab
			// 
			this.storeLevelsTab.Controls.Add(this.storeLevelsSettingsControl);
			this.storeLevelsTab.Name = "storeLevelsTab";
			resources.ApplyResources(this.storeLevelsTab, "storeLevelsTab");
			// 
			// storeLevelsSettingsControl
			// 
			resources.ApplyResources(this.storeLevelsSettingsControl, "storeLevelsSettingsControl");
			this.storeLevelsSettingsControl.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.storeLevelsSettingsControl.DefaultMaximumLevel = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.storeLevelsSettingsControl.DefaultMinimumLevel = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.storeLevelsSettingsControl.Name = "storeLevelsSettingsControl";
			this.storeLevelsSettingsControl.Changed += new System.EventHandler(this.storeLevelsSettingsControl_Changed);
			// 
			// tabPageColor
			// 
			this.tabPageColor.Controls.Add(this.groupBoxColor);
			this.tabPageColor.Name = "tabPageColor";
			resources.ApplyResources(this.tabPageColor, "tabPageColor");
			// 
			// groupBoxColor
			// 
			this.groupBoxColor.Controls.Add(this.brarovoImageControlFront);
			this.groupBoxColor.Controls.Add(this.colorEditBack);
			this.groupBoxColor.Controls.Add(this.colorEditFront);
			this.groupBoxColor.Controls.Add(this.labelColorBack);
			this.groupBoxColor.Controls.Add(this.labelColorFront);
			resources.ApplyResources(this.groupBoxColor, "groupBoxColor");
			this.groupBoxColor.Name = "groupBoxColor";
			this.groupBoxColor.TabStop = false;
			// 
			// brarovoImageControlFront
			// 
			this.brarovoImageControlFront.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoImageControlFront.Appearance.BackColor")));
			this.brarovoImageControlFront.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.brarovoImageControlFront, "brarovoImageControlFront");
			this.brarovoImageControlFront.Name = "brarovoImageControlFront";
			this.brarovoImageControlFront.ShowDimensions = false;
			this.brarovoImageControlFront.Changed += new System.EventHandler(this.brarovoImageControlFront_Changed);
			// 
			// colorEditBack
			// 
			resources.ApplyResources(this.colorEditBack, "colorEditBack");
			this.colorEditBack.Name = "colorEditBack";
			this.colorEditBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditBack.Properties.Buttons"))))}
			);
			this.colorEditBack.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// colorEditFront
			// 
			resources.ApplyResources(this.colorEditFront, "colorEditFront");
			this.colorEditFront.Name = "colorEditFront";
			this.colorEditFront.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditFront.Properties.Buttons"))))}
			);
			this.colorEditFront.EditValueChanged += new System.EventHandler(this.ComponentChangedHandler);
			// 
			// labelColorBack
			// 
			resources.ApplyResources(this.labelColorBack, "labelColorBack");
			this.labelColorBack.Name = "labelColorBack";
			// 
			// labelColorFront
			// 
			resources.ApplyResources(this.labelColorFront, "labelColorFront");
			this.labelColorFront.Name = "labelColorFront";
			// 
			// GroupEditor
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabCtrlMain);
			this.Controls.Add(this.checkEditInclude);
			this.Controls.Add(this.buttonAccept);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.popupContainerControlGroups);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GroupEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.GroupEditor_Load);
			((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).EndInit();
			this.popupContainerControlGroups.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcAlcoholClasses.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstProductCategories.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxBuhCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFastCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFastCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlcoholClassTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuhCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomenclatureGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInclude.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabCtrlMain)).EndInit();
			this.tabCtrlMain.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageMarkup.ResumeLayout(false);
			this.tabPageVisibility.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkedCorporationVisibility)).EndInit();
			this.storeLevelsTab.ResumeLayout(false);
			this.tabPageColor.ResumeLayout(false);
			this.groupBoxColor.ResumeLayout(false);
			this.groupBoxColor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.colorEditBack.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditFront.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
