/*
 * Shows corporate entities in a DevExpress control that switches between a tree list and a grid
 * view. LoadData fills allRecords with copies of the entities and their stores, groups and
 * sections, and may add missing ancestors. It then checks that there is exactly one corporation,
 * filters, and points copied parents at copies. FilterData rebuilds records from allRecords and
 * binds it as DataSource, and RecordFilter and SetMode call it again. Tree mode keeps every entity
 * type, while grid mode keeps only departments and shows extra columns, including up to five
 * category columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CellValueChangedEventHandler = DevExpress.XtraTreeList.CellValueChangedEventHandler;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
namespace Brarovo.UI.Common {
	public partial class CorporationObjectsControl : BrarovoDataViewControl {
		/// <summary>
		/// Sizes gridColumnsCategory and bounds the SetMode loop, which reads the five fields
		/// Category1 to Category5 of each department.
		/// </summary>
		public const int CategoryCount = 5;
		/// <summary>
		/// The filtered subset that FilterData binds as DataSource; it is rebuilt from allRecords
		/// on every filter pass.
		/// </summary>
		private readonly List<CorporationControlRecord> records = new List<CorporationControlRecord>();
		/// <summary>
		/// Every loaded record, deleted ones included; filters, parent lookups and counts all read
		/// this list.
		/// </summary>
		private readonly List<CorporationControlRecord> allRecords = new List<CorporationControlRecord>();
		private readonly GridColumn[] gridColumnsCategory = new GridColumn[CategoryCount];
		/// <summary>
		/// Null means no extra filtering; see FilterRecord.
		/// </summary>
		private Func<CorporationControlRecord, bool> recordFilter;

		/// <summary>
		/// In the designer, the constructor stops after InitializeComponent, so no category
		/// columns, event handlers or tree setup run at design time. Ending with AvailableTypes
		/// null makes every entity type pass AvailableTypesFilter.
		/// </summary>
		public CorporationObjectsControl() {
			this.InitializeComponent();
			this.UseMultyDepartmentConditions = true;
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;
			this.InitializeCategoryColumns();
			this.SetGridColumnsVisible();
			this.InitDataView();
			this.DataViewState = BrarovoDataViewState.TreeList;
			this.TreeList.OptionsView.AutoWidth = true;
			this.gridViewMain.OptionsView.ColumnAutoWidth = false;
			this.TreeList.StateImageList = this.imageListCorporationObjects;
			this.TreeList.KeyUp += this.treeList_KeyUp;
			this.TreeList.GetStateImage += this.treeList_GetStateImage;
			this.gridViewMain.RowCellStyle += this.gridViewMain_RowCellStyle;
			this.TreeList.CustomDrawNodeCell += this.TreeList_CustomDrawNodeCell;
			this.AvailableTypes = null;
		}

		/// <summary>
		/// VisibleIndex is taken from Columns.Count before AddRange, so with the seven designer
		/// columns the category columns get indexes 7 to 11. They start hidden, and SetMode shows
		/// them only when a department has a value.
		/// </summary>
		private void InitializeCategoryColumns() {
			for (var i = 0; i < CategoryCount; ++i) {
				this.gridColumnsCategory[i] = new GridColumn();
				this.gridColumnsCategory[i].AppearanceHeader.Options.UseTextOptions = true;
				this.gridColumnsCategory[i].Caption = String.Empty;
				this.gridColumnsCategory[i].FieldName = "Category" + ( i + 1 ).ToString();
				this.gridColumnsCategory[i].MinWidth = 50;
				this.gridColumnsCategory[i].Name = "gridColumnCategory" + ( i + 1 ).ToString();
				this.gridColumnsCategory[i].OptionsColumn.AllowEdit = true;
				this.gridColumnsCategory[i].OptionsColumn.AllowMove = false;
				this.gridColumnsCategory[i].OptionsColumn.ReadOnly = false;
				this.gridColumnsCategory[i].Visible = false;
				this.gridColumnsCategory[i].VisibleIndex = this.gridViewMain.Columns.Count + i;
				this.gridColumnsCategory[i].Width = 100;
			}
			this.gridViewMain.Columns.AddRange(this.gridColumnsCategory);
		}

		/// <summary>
		/// Tree-mode layout: only the name and type columns stay visible, and the name becomes
		/// read-only. Tree list columns are matched by field name, and this step is skipped while
		/// TreeList is null.
		/// </summary>
		private void SetGridColumnsVisible() {
			this.gridViewMain.Columns.Where(column => column != this.gridColumnName && column != this.gridColumnType)
				.ForEach(column => column.Visible = false);
			this.gridColumnName.OptionsColumn.AllowEdit = false;
			if (this.TreeList == null)
				return;
			this.TreeList.Columns.Cast<TreeListColumn>().ForEach(
				col => { if (!col.FieldName.In(this.gridColumnName.FieldName, this.gridColumnType.FieldName)) col.Visible = false; });
		}

		/// <summary>
		/// For each loaded record, walks up the CEParent chain and creates records for ancestors
		/// found in neither list, so the tree can place entities whose ancestors were excluded by
		/// AvailableTypes. The walk stops at an entity that is not ICorporatedEntityProps or has no
		/// parent. New records are gathered in a separate list and appended after the loop, because
		/// adding to allRecords during the foreach would fail. These ancestor records wrap the
		/// manager's entity itself, not a copy.
		/// </summary>
		private void LoadParents() {
			this.TreeList.BeginUpdate();
			var newRecords = new List<CorporationControlRecord>();
			foreach (var allRecord in this.allRecords) {
				var parentId = allRecord.ParentId;
				while (parentId != Guid.Empty) {
					var parentEntity = EntityManager.INSTANCE.Get(parentId);
					var corporatedEntity = parentEntity as ICorporatedEntityProps;
					if (corporatedEntity == null)
						break;
					if (newRecords.All(obj => !obj.Id.Equals(parentId)) && this.allRecords.All(obj => !obj.Id.Equals(parentId)))
						newRecords.Add(this.CreateRecord(parentEntity));
					if (corporatedEntity.CEParent == null)
						break;
					parentId = corporatedEntity.CEParent.Id;
				}
			}
			this.allRecords.AddRange(newRecords);
			this.TreeList.EndUpdate();
		}

		/// <summary>
		/// Requires exactly one non-deleted Corporation record. Zero is accepted only when
		/// CompanySetup.Corporation is set and no record is non-deleted. Any other count throws,
		/// with the count in the message; for example, two corporations report 2.
		/// </summary>
		private void CheckCorporationTree() {
			var corporationCount = this.GetItemsCount<Corporation>();
			if (corporationCount != 1)
			{
				var isEmpty = corporationCount == 0 && CompanySetup.Corporation != null && this.allRecords.FindAll(rec => rec != null && !rec.Entity.Deleted).Count == 0;
				if (!isEmpty)
				{
					throw new BrarovoException(String.Format(Brarovo.GuiCommon.Properties.Resources.CorporationObjectsControlManyCorporationErrorMask, corporationCount));
				}
			}
		}

		/// <summary>
		/// Counts non-deleted records whose entity is of type T or a subclass.
		/// </summary>
		public int GetItemsCount<T>() where T : PersistedEntity {
			return this.allRecords.Count(rec => rec.Entity is T && !rec.Entity.Deleted);
		}

		/// <summary>
		/// In grid mode only departments pass, and each kept record is updated against allRecords
		/// before binding. Tree mode keeps all types. The tree is fully expanded after every
		/// rebinding.
		/// </summary>
		public void FilterData() {
			if (DataViewState == BrarovoDataViewState.GridView)
			{
				this.records.Set(this.allRecords.Where(this.GridFilterData));
				this.UpdateRecords();
			} else
			{
				this.records.Set(this.allRecords.Where(this.TreeFilterData));
			}
			this.DataSource = this.records;
			if (this.TreeList != null)
				this.TreeList.ExpandAll();
		}

		/// <summary>
		/// Grid filter: the tree rules plus a department-only check.
		/// </summary>
		private bool GridFilterData(CorporationControlRecord rec) {
			return rec.Entity is DepartmentEntity && this.TreeFilterData(rec);
		}

		/// <summary>
		/// Checks run in order: deleted entities are dropped unless ShowDeletedEntities is set,
		/// then RecordFilter applies, then the working-department check runs when
		/// OnlyWorkingDepartments is set.
		/// </summary>
		private bool TreeFilterData(CorporationControlRecord rec) {
			if (this.ShowDeletedEntities || !rec.Entity.Deleted) {
				if(this.FilterRecord(rec)) {
					return !this.OnlyWorkingDepartments || this.ResponsibleDepartmentsFilter(rec);
				}
			}
			return false;
		}

		/// <summary>
		/// Gathers the record and its descendants by following children whose ParentId equals the
		/// current Id. The record passes if any department in that group is worked for the current
		/// user. A legal person therefore stays visible when one of its departments qualifies.
		/// </summary>
		private bool ResponsibleDepartmentsFilter(CorporationControlRecord rec)
		{
			var recordGroup = rec.AsSequence().GetAllRecursively(r => this.allRecords.Where(id => r.Id == id.ParentId));
			return recordGroup.Select(record => record.Entity).OfType<DepartmentEntity>().Any(department => department.IsWorkedForCurrentUser(this.ShowDeletedEntities));
		}

		/// <summary>
		/// Virtual so subclasses can replace the rule; the default uses RecordFilter, and a null
		/// filter accepts everything.
		/// </summary>
		protected virtual bool FilterRecord(CorporationControlRecord record) {
			var filter = this.RecordFilter;
			return filter == null || filter(record);
		}

		private void UpdateRecords() {
			foreach (var record in this.records)
				record.Update(this.allRecords);
		}

		/// <summary>
		/// Null AvailableTypes accepts any entity; otherwise the entity must be an instance of a
		/// listed type or one of its subclasses.
		/// </summary>
		public bool AvailableTypesFilter(object entity) {
			return this.AvailableTypes == null || this.AvailableTypes.Any(t => t.IsInstanceOfType(entity));
		}

		public bool OnlyWorkingDepartments { get; set; }

		/// <summary>
		/// These events subscribe directly on TreeList, so TreeList must exist when a handler is
		/// attached or detached.
		/// </summary>
		public event BeforeFocusNodeEventHandler BeforeFocusNode {
			add { this.TreeList.BeforeFocusNode += value; }
			remove { this.TreeList.BeforeFocusNode -= value; }
		}

		public event NodeEventHandler AfterFocusNode {
			add { this.TreeList.AfterFocusNode += value; }
			remove { this.TreeList.AfterFocusNode -= value; }
		}

		public event FocusedNodeChangedEventHandler FocusedNodeChanged {
			add { this.TreeList.FocusedNodeChanged += value; }
			remove { this.TreeList.FocusedNodeChanged -= value; }
		}

		public event CellValueChangedEventHandler CellValueChanged {
			add { this.TreeList.CellValueChanged += value; }
			remove { this.TreeList.CellValueChanged -= value; }
		}

		/// <summary>
		/// Lets a handler supply its own record for an entity; CreateRecord falls back to a plain
		/// record when no result is set.
		/// </summary>
		public event EventHandler<EventArgsWithResult<PersistedEntity, CorporationControlRecord>> CustomCreateRecord;

		public GridColumn ColumnName {
			get { return this.gridColumnName; }
		}

		public GridColumn ColumnType {
			get { return this.gridColumnType; }
		}

		public GridColumn ColumnCode
		{
			get { return gridColumnCode; }
		}

		/// <summary>
		/// Returns a new array each time, so changes to the array do not reach the list.
		/// </summary>
		public Object[] Records {
			get {
				var result = this.records.ToArray();
				return result;
			}
		}

		public Object[] AllRecords {
			get {
				var result = this.allRecords.ToArray();
				return result;
			}
		}

		public List<Type> AvailableTypes { get; set; }

		[DefaultValue(false)]
		public bool ShowDeletedEntities { get; set; }

		[DefaultValue(true)]
		public bool UseMultyDepartmentConditions { get; set; }

		/// <summary>
		/// Setting the filter refilters and rebinds at once; only subclasses can read it back.
		/// </summary>
		public virtual Func<CorporationControlRecord, bool> RecordFilter {
			protected get { return this.recordFilter; }
			set {
				this.recordFilter = value;
				this.FilterData();
			}
		}

		[DefaultValue(false)]
		public bool ShowGroupsAndSections { get; set; }

		/// <summary>
		/// Does nothing when the mode is unchanged. In grid mode, a category caption comes from the
		/// DepartmentCategory whose Number equals the zero-based index, or else from the resource
		/// name plus index+1 (index 2 gives the suffix 3). A column is shown as soon as one
		/// department in records has a non-blank value for it. The scan sees records as filtered
		/// before the switch, since FilterData runs only at the end.
		/// </summary>
		public void SetMode(BrarovoDataViewState mode) {
			if (this.DataViewState == mode) return;
			this.DataViewState = mode;
			if (mode == BrarovoDataViewState.TreeList)
				this.SetGridColumnsVisible();
			else if (mode == BrarovoDataViewState.GridView) {
				this.gridColumnDescription.Visible = true;
				this.gridColumnJurPerson.Visible = true;
				this.gridColumnStores.Visible = true;
				var allDepartmentSections = new List<DepartmentCategory>(EntityManager.INSTANCE.GetAllNotDeleted<DepartmentCategory>());
				for (var categoryNumber = 0; categoryNumber < CategoryCount; ++categoryNumber)
				{
					var d = categoryNumber;
					var category = allDepartmentSections.Find(c => c.Number == d);
					this.gridColumnsCategory[categoryNumber].Caption = category != null ? category.NameLocal : Brarovo.GuiCommon.Properties.Resources.CorporationObjectsControlCategoryName + (categoryNumber + 1);
					this.gridColumnsCategory[categoryNumber].Visible = false;
					foreach (var department in this.records.Select(rec => rec.Entity).OfType<DepartmentEntity>())
					{
						var categoryNames = new[] { department.Category1, department.Category2, department.Category3, department.Category4, department.Category5 };
						if (SetCategoryVisibility(categoryNumber, categoryNames[categoryNumber]))
							break;
					}
				}
			}
			this.FilterData();
		}

		/// <summary>
		/// Assigns Visible and returns the new value, so true ends the department scan for that
		/// category.
		/// </summary>
		private bool SetCategoryVisibility(int categoryNumber, string category)
		{
			return gridColumnsCategory[categoryNumber].Visible = category != null && category.Trim().Length > 0;
		}

		/// <summary>
		/// Entities are copied before wrapping, and entityToCopySourceMap maps each original to its
		/// copy. Ancestors are added only when AvailableTypes limits the types.
		/// CheckCorporationTree may throw before anything is filtered or bound. The last loop
		/// replaces a CEParent that points at an original with its copy, so copied children refer
		/// to copied parents.
		/// </summary>
		public void LoadData() {
			var entityToCopySourceMap = new Dictionary<Object, PersistedEntity>();
			this.allRecords.Clear();
			this.records.Clear();
			foreach (var ent in EntityManager.INSTANCE.GetAll<CorporatedEntity>()) {
				if (this.AvailableTypesFilter(ent)) {
					if (!UseMultyDepartmentConditions || MultiDepartments.Instance.IsCorporatedEntityVisible(ent)) {
						var record = this.CreateRecord(ent.CreateCopy());
						this.allRecords.Add(record);
						entityToCopySourceMap[ent] = record.Entity;
					}
				}
			}

			// Stores are loaded when types are unrestricted or Store is listed.
			if (this.AvailableTypes == null || this.AvailableTypes.Contains(typeof(Store))) {
				foreach (var ent in StoreHelper.GetOwnedStores(UseMultyDepartmentConditions, true)) {
					var record = this.CreateRecord(ent.CreateCopy());
					this.allRecords.Add(record);
					entityToCopySourceMap[ent] = record.Entity;
				}
			}

			this.AddGroupsAndSections(entityToCopySourceMap);

			if (this.AvailableTypes != null)
				this.LoadParents();
			this.CheckCorporationTree();

			this.FilterData();
			foreach (var recordEntity in this.allRecords.Select(rec => rec.Entity).Cast<ICorporatedEntityProps>()) {
				if (recordEntity != null && recordEntity.CEParent != null && entityToCopySourceMap.ContainsKey(recordEntity.CEParent)) {
					recordEntity.CEParent = entityToCopySourceMap[recordEntity.CEParent];
				}
			}
		}

	    /// <summary>
	    /// Runs only with ShowGroupsAndSections. It adds copies of groups whose department Id
	    /// matches a loaded department, then sections whose group is among those groups. It also
	    /// adds original-to-copy entries, so LoadData relinks their parents too.
	    /// </summary>
	    private void AddGroupsAndSections(IDictionary<object, PersistedEntity> mapObject2Copy) {
	        if (!this.ShowGroupsAndSections)
	            return;
	        var departmentIds = mapObject2Copy.Values.OfType<Department>().Select(department => department.Id).ToArray();
	        var groups = EntityManager.INSTANCE.GetAll<Group>().Where(group => group.Department != null && departmentIds.Contains(group.Department.Id)).ToArray();
	        foreach (var group in groups) {
	            var entity = group.CreateCopy();
	            var record = this.CreateRecord(entity);
	            this.allRecords.Add(record);
	            mapObject2Copy[group] = entity;
	        }
	        var groupIds = groups.Select(group => group.Id).ToArray();
	        var sections = EntityManager.INSTANCE.GetAll<RestaurantSection>().Where(section => section.Group != null && groupIds.Contains(section.Group.Id)).ToArray();
	        foreach (var section in sections) {
	            var entity = section.CreateCopy();
	            var record = this.CreateRecord(entity);
	            this.allRecords.Add(record);
	            mapObject2Copy[section] = entity;
	        }
	    }

		/// <summary>
		/// Returns the record of the first selected node, or null when nothing is selected.
		/// </summary>
		public CorporationControlRecord GetSelectedItem() {
			return this.TreeList.Selection.Where(node => node != null && node.Selected).Select(this.ExtractCorporationControlRecordFrom).FirstOrDefault();
		}

		public CorporationControlRecord ExtractCorporationControlRecordFrom(TreeListNode node) {
			return this.TreeList.GetDataRecordByNode(node) as CorporationControlRecord;
		}

		/// <summary>
		/// Adds to allRecords only; the record is not shown until FilterData runs.
		/// </summary>
		public void Add(CorporationControlRecord newItem) {
			this.allRecords.Add(newItem);
		}

		public Object Find(Predicate<CorporationControlRecord> predicte) {
			return this.allRecords.Find(predicte);
		}

		public CorporationControlRecord CreateRecord(PersistedEntity entity) {
			if (this.CustomCreateRecord == null)
				return new CorporationControlRecord(entity);
			var e = new EventArgsWithResult<PersistedEntity, CorporationControlRecord>(entity);
			this.CustomCreateRecord(this, e);
			return e.Result ?? new CorporationControlRecord(entity);
		}

		/// <summary>
		/// With exactly one node selected, Right expands it and Left collapses it.
		/// </summary>
		private void treeList_KeyUp(object sender, KeyEventArgs e) {
			if (this.TreeList.Selection.Count == 1) {
				if (e.KeyCode == Keys.Right)
					this.TreeList.Selection[0].Expanded = true;
				else if (e.KeyCode == Keys.Left)
					this.TreeList.Selection[0].Expanded = false;
			}
		}

		/// <summary>
		/// Throws NotSupportedException for any entity type that GetImageIndexByType does not map.
		/// </summary>
		protected virtual void treeList_GetStateImage(Object sender, GetStateImageEventArgs e) {
			if (this.TreeList == null)
				return;
			var rec = this.ExtractCorporationControlRecordFrom(e.Node);
			if (rec == null)
				return;
			e.NodeImageIndex = GetImageIndexByType(rec);
			if (e.NodeImageIndex == -1)
				throw new NotSupportedException();
		}

		/// <summary>
		/// Returns indexes into imageListCorporationObjects, or -1 for an unknown type.
		/// </summary>
		private static int GetImageIndexByType(CorporationControlRecord record) {
			var type = record.Entity.CorporatedType();
			if (type == CorporatedEntityType.CENTRALOFFICE)
				return 0;
			if (type == CorporatedEntityType.JURPERSON)
				return 1;
			if (type == CorporatedEntityType.CORPORATION)
				return 2;
			if (type == CorporatedEntityType.DEPARTMENT)
				return 3;
			if (type == CorporatedEntityType.MANUFACTURE)
				return 4;
			if (type == CorporatedEntityType.CENTRALSTORE)
				return 5;
			if (type == CorporatedEntityType.ORGDEVELOPMENT)
				return 6;
			if (type == CorporatedEntityType.STORE)
				return 7;
			if (type == CorporatedEntityType.GROUP)
				return 9;
			if (type == CorporatedEntityType.RESTAURANTSECTION)
				return 10;
			return -1;
		}

		/// <summary>
		/// Deleted entities are drawn struck out in the tree, matching the grid rule below.
		/// </summary>
		protected virtual void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e) {
			var rec = this.ExtractCorporationControlRecordFrom(e.Node);
			e.Appearance.StrikeOutIf(rec != null && rec.Entity.Deleted);
		}

		void gridViewMain_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			var rec = this.gridViewMain.GetRow<CorporationControlRecord>(e.RowHandle);
			e.StrikeOutIf(rec != null && rec.Entity.Deleted);
		}
	}
}
