/*
 * Builds the property-grid rows for a department. After the base rows it adds the short name, the
 * code, several other fixed rows and five category rows. Each category row offers in its combo box
 * the values that departments in the corporation model already use for that slot. The code row
 * rejects a code that is already in the department's code set. Right-clicking the value cell of a
 * category row opens a rename menu, which saves the category's name through the corporation
 * service. Update refreshes every category row's caption and choices from current data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

using PropertyGrid = DevExpress.XtraVerticalGrid.PropertyGridControl;

namespace Brarovo.Configuration
{
	internal class DepartmentEntityPropertyPageRows : CorporatedEntityPropertyPageRows
	{
		#region Fields

		/// <summary>
		/// Five category slots, numbered 0 to 4, which bind to the entity properties Category1 to
		/// Category5.
		/// </summary>
		private const int DepartmentCategoriesCount = 5;

		private readonly DepartmentCategoryRow[] departmentCategoryRows;
		/// <summary>
		/// Field paths start with "Entity." so the rows bind through the page model's Entity
		/// property.
		/// </summary>
		private readonly PropertyPageRowInfo shortNameRowInfo = new PropertyPageRowInfo(Resources.SharedPropertiesShortName, "Entity.ShortName");
		private readonly PropertyPageRowInfo codeRowInfo = new PropertyPageRowInfo(Resources.SharedPropertiesCode, "Entity.DepartmentId");

		#endregion

		#region Constructors

		public DepartmentEntityPropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider, PropertyGrid propertyGrid)
			: base(propertyPageModelProvider, propertyGrid)
		{
			departmentCategoryRows = DepartmentCategoryRows();
			// The menu subscribes to the grid's MouseClick in its own constructor, so creating it
			// is enough to turn on renaming.
			var renameCategoryMenu = new RenameDepartmentCategoryMenu(propertyGrid, departmentCategoryRows, () => GetDepartmentCategories());
		}

		#endregion

		#region Override PropertyPageRows

		public override void GetRows(IList<BaseRow> result)
		{
			// Base rows come first, then the fixed department rows, and the category rows are
			// appended last.
			base.GetRows(result);

			result.AddRange(new BaseRow[] { ShortName(), Code(), FactAddress(), AccountingReasonCode(), Gln(), RegistrationNumber() });
			result.AddRange(departmentCategoryRows);
		}

		public override void Update()
		{
			// After the base refresh, each category row re-reads its caption and its list of
			// offered values.
			base.Update();
			foreach (DepartmentCategoryRow row in departmentCategoryRows)
			{
				row.Update();
			}
		}

		#endregion

		#region Rows

		private EditorRow ShortName()
		{
			return shortNameRowInfo.CreateRow(null);
		}

		private EditorRow Code()
		{
			// ValidateOnEnterKey makes pressing Enter run ValidateCode as well, not only leaving
			// the cell.
			var textEdit = new RepositoryItemTextEdit { AutoHeight = false, Name = "repositoryRowCode", ValidateOnEnterKey = true };
			textEdit.Validating += ValidateCode;
			return codeRowInfo.CreateRow(textEdit);
		}

		private DepartmentCategoryRow[] DepartmentCategoryRows()
		{
			// Row i gets CategoryNumber i. For example, categoryNumber 2 yields the row
			// "editorRowCategory3" bound to "Entity.Category3". The getters are lambdas, so every
			// refresh reads current data rather than a snapshot.
			return Enumerable.Range(0, DepartmentCategoriesCount).Select(categoryNumber =>
				new DepartmentCategoryRow(categoryNumber, PropertyGrid, () => GetDepartments(), () => GetDepartmentCategories())).ToArray();
		}

		#endregion

		#region Helpers

		private IEnumerable<DepartmentEntity> GetDepartments()
		{
			// Only DepartmentEntity records among the corporation items are used as sources of
			// category values.
			return CorporationControlModel.Items.Select(record => record.Entity).OfType<DepartmentEntity>();
		}

		private IEnumerable<DepartmentCategory> GetDepartmentCategories()
		{
			return EntityManager.INSTANCE.GetAllNotDeleted<DepartmentCategory>();
		}

		private void ValidateCode(object sender, CancelEventArgs e)
		{
			var department = (DepartmentEntity)PropertyPageModel.Entity;
			string value = ((TextEdit)sender).Text;
			// Cancelling Validating keeps the editor from accepting the text when it appears among
			// the codes GetDepartmentEntityCodes returns for this department.
			e.Cancel = CorporationControlModel.GetDepartmentEntityCodes(department).Contains(value);
		}

		#endregion

		#region DepartmentCategoryRow

		/// <summary>
		/// Grid row for one category slot, with a combo box whose choices are the values already
		/// used in that slot.
		/// </summary>
		private sealed class DepartmentCategoryRow : EditorRow
		{
			#region Fields

			private readonly Func<IEnumerable<DepartmentEntity>> departmentsGetter;
			private readonly Func<IEnumerable<DepartmentCategory>> departmentCategoriesGetter;

			#endregion

			#region Public properties

			public int CategoryNumber { get; private set; }

			#endregion

			#region Constructor

			public DepartmentCategoryRow(int categoryNumber, PropertyGrid propertyGrid,
				Func<IEnumerable<DepartmentEntity>> departmentsGetter, Func<IEnumerable<DepartmentCategory>> departmentCategoriesGetter)
			{
				this.departmentCategoriesGetter = departmentCategoriesGetter;
				this.departmentsGetter = departmentsGetter;
				CategoryNumber = categoryNumber;
				Name = "editorRowCategory" + (CategoryNumber + 1);
				Properties.FieldName = "Entity.Category" + (CategoryNumber + 1);
				Properties.RowEdit = CreateEditor(propertyGrid);
			}

			#endregion

			#region Public methods

			public void Update()
			{
				// If a category with this slot number exists, its local name is the caption.
				// Otherwise the caption is the resource text formatted with the 1-based slot, so
				// slot 0 shows 1.
				DepartmentCategory category = departmentCategoriesGetter().FirstOrDefault(c => c.Number == CategoryNumber);
				Properties.Caption = category != null ? category.NameLocal : String.Format(Resources.SharedPropertiesCategory, CategoryNumber + 1);
				UpdateEditor();
			}

			#endregion

			#region Private helpers

			private RepositoryItem CreateEditor(PropertyGrid propertyGrid)
			{
				var editor = new RepositoryItemComboBox
				{
					AllowNullInput = DevExpress.Utils.DefaultBoolean.False,
					ValidateOnEnterKey = true,
				};
                // PostEditor commits the chosen value to the entity before the list is rebuilt, so
                // a newly typed value appears among the choices.
                editor.EditValueChanged += (s, e) =>
				{
					propertyGrid.PostEditor();
					UpdateEditor();
				};
				return editor;
			}

			private void UpdateEditor()
			{
				// Builds a sorted, duplicate-free list of non-null values taken from every
				// department for this slot.
				object[] availableCategoryValues = departmentsGetter()
					.Select(this.GetCategoryValue)
					.Where(value => value != null)
					.Distinct()
					.OrderBy(value => value)
					.Cast<object>()
					.ToArray();
				var comboBox = (RepositoryItemComboBox)Properties.RowEdit;
				comboBox.Items.Clear();
                comboBox.Items.AddRange(availableCategoryValues);
			}

			private string GetCategoryValue(DepartmentEntity department)
			{
                // Reads the property by name, so DepartmentEntity must expose Category1 to
                // Category5 as string properties.
                return (string)typeof(DepartmentEntity).GetProperty("Category" + (CategoryNumber + 1)).GetValue(department);
			}

			#endregion
		}

		#endregion

		#region RenameDepartmentCategoryMenu

		private sealed class RenameDepartmentCategoryMenu : ContextMenuStrip
		{
			#region Fields

			private readonly PropertyGrid propertyGrid;
			private readonly DepartmentCategoryRow[] categoryRows;
			private readonly Func<IEnumerable<DepartmentCategory>> departmentCategoriesGetter;

			/// <summary>
			/// -1 means no category row has been right-clicked yet, or that the last rename has
			/// finished.
			/// </summary>
			private int clickedCategoryNumber = -1;

			#endregion

			#region Constructor

			public RenameDepartmentCategoryMenu(PropertyGrid propertyGrid, DepartmentCategoryRow[] categoryRows, Func<IEnumerable<DepartmentCategory>> departmentCategoriesGetter)
			{
				this.propertyGrid = propertyGrid;
				this.categoryRows = categoryRows;
				this.departmentCategoriesGetter = departmentCategoriesGetter;
				var menuItem = new ToolStripMenuItem(Resources.PropertyPageRename);
				menuItem.Click += MenuItemRenameClick;
				Items.Add(menuItem);
				propertyGrid.MouseClick += PropertyGridClick;
			}

			#endregion

			#region Callbacks

			private void PropertyGridClick(object sender, MouseEventArgs e)
			{
				// Only a right-click on the value cell of one of this menu's category rows opens
				// the menu. Other clicks fall through unchanged.
				if (e.Button != MouseButtons.Right) return;
				VGridHitInfo hi = propertyGrid.CalcHitInfo(e.Location);
				if (hi.HitInfoType != HitInfoTypeEnum.ValueCell) return;
				var row = categoryRows.FirstOrDefault(r => ReferenceEquals(r, hi.Row));
				if (row == null) return;
				clickedCategoryNumber = row.CategoryNumber;
				// Focuses the clicked row, then shows the menu at the click point converted to
				// screen coordinates.
				propertyGrid.FocusedRow = row;
				Show(propertyGrid.PointToScreen(e.Location));
			}

			private void MenuItemRenameClick(object sender, EventArgs e)
			{
				// Indexing by CategoryNumber works because row i was created with CategoryNumber
				// i.
				DepartmentCategoryRow row = categoryRows[clickedCategoryNumber];
				using(var nameForm = new CategoryName(row.Properties.Caption))
				{
					if(nameForm.ShowDialog() == DialogResult.OK)
					{
						string newName = nameForm.Category;
						row.Properties.Caption = newName;
                        var allDepartmentCategories = departmentCategoriesGetter();
						var category = allDepartmentCategories.FirstOrDefault(c => c.Number == clickedCategoryNumber);
						// No stored category for this slot yet: a new one is created with a fresh
						// id and the slot number. Otherwise the existing one is renamed and
						// updated.
						if(category == null)
						{
							category = new DepartmentCategory(GuidGenerator.Next(), new LocalizableValue(newName), clickedCategoryNumber);
							// CallSync waits for the service call to finish before the dialog is
							// disposed.
							ServiceClientFactory.CorporationService.CreateDepartmentCategory(new ByValue<DepartmentCategory>(category)).CallSync();
						} 
						else
						{
							category.Name = new LocalizableValue(newName);
							ServiceClientFactory.CorporationService.UpdateDepartmentCategory(new ByValue<DepartmentCategory>(category)).CallSync();
						}
					}
				}
				clickedCategoryNumber = -1;
			}

			#endregion
		}

		#endregion
	}
}
