using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using System.Drawing;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Контрол выбора объектов, которые подразумевают условие "объект из той же базы данных",
    /// т.е. может быть весь ресторан или конкретный объект базы данных.
    /// </summary>
	public class CheckedCorporationObjectControl : CorporationObjectsControl
	{
		/// <summary>
		/// Делегат для события добавления типов обработки объектов.
		/// В данном элементе управления два типа обработки объектов:
		/// - смена объекта из списка для выбора;
		/// - изменение смежного состояния элемента списка;
		/// </summary>
		/// <param name="value">Значение.</param>
		public delegate void UpdateParentValueHandler(object value);

		/// <summary>Вызывается для обновления подсказки</summary>
		public event Action ToolTipsUpdated;

		/// <summary>Вызывается для обновления значения элемента, который родительский для данного,<br/>
        /// или состояния которого зависят от состояния данного элемента. Это значение может быть другим,<br/>
        /// на управление специфично - здесь это массив объектов типа той же базы данных, что checkedItems.</summary>
		public event UpdateParentValueHandler ParentValueUpdated;

		/// <summary>Вызывается при изменении значения свойства <see cref="EditValue"/>.</summary>
		public event Action SelectionSetChanged;

        /// <summary>
        /// Вызывает событие <see cref="SelectionSetChanged"/>.<br/>
        /// См. также <seealso cref="SelectionSetChanged"/>.
        /// </summary>
		protected virtual void OnSelectionSetChanged()
		{
			if (SelectionSetChanged != null)
				SelectionSetChanged();
		}

		/// <summary>
		/// Вызывает событие <see cref="ParentValueUpdated"/>.<br/>
        /// См. также <seealso cref="ParentValueUpdated"/>.
		/// </summary>
		protected virtual void OnParentValueUpdated()
		{
			if (ParentValueUpdated != null)
				ParentValueUpdated(checkedItems);
		}

		/// <summary>
		/// Вызывает событие <see cref="ToolTipsUpdated"/>.<br/>
        /// См. также <seealso cref="ToolTipsUpdated"/>.
		/// </summary>
		protected virtual void OnToolTipUpdated()
		{
			if (ToolTipsUpdated != null)
				ToolTipsUpdated();
		}

		/// <summary>Выбранные объекты.</summary>
		private readonly List<CorporationControlRecord> checkedItems = new List<CorporationControlRecord>();

		/// <summary>Выбранные объекты базовой базы данных.</summary>
		private readonly List<CorporationControlRecord> partialCheckedItems = new List<CorporationControlRecord>();

		/// <summary>Флаг, доступеен ли выбор.</summary>
		private bool allowChecking = true;

		/// <summary>
		/// Конструктор для <see cref="CheckedCorporationObjectControl" />.
		/// </summary>
		public CheckedCorporationObjectControl()
		{
			// исправление бага в DevExpress
			var resources = new ComponentResourceManager(typeof (CheckedCorporationObjectControl));
			// The check-mark image list: index 0 unchecked, 1 checked, 2 partly checked, as used
			// by TreeList_GetStateImage.
			var imageList = new ImageList(components) {ImageStream = (ImageListStreamer) resources.GetObject("imageCheckMarks.ImageStream"), TransparentColor = Color.Magenta};
			imageList.Images.SetKeyName(0, "");
			imageList.Images.SetKeyName(1, "");
			imageList.Images.SetKeyName(2, "");

			// In the designer no data is loaded and no tree handlers are attached.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			LoadData();
			SetMode(BrarovoDataViewState.TreeList);
			TreeList.OptionsBehavior.Editable = false;
			TreeList.ExpandAll();
			TreeList.StateImageList = imageList;
			TreeList.GetStateImage += TreeList_GetStateImage;
			TreeList.MouseDown += TreeList_MouseDown;

			// Sorts the tree by its first column in ascending order.
			TreeList.Columns[0].SortIndex = 0;
			TreeList.Columns[0].SortOrder = SortOrder.Ascending;
		}

		/// <summary>
		/// Типы доступных объектов.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new List<Type> AvailableTypes
		{
			get
			{
				return base.AvailableTypes;
			}
			set
			{
				base.AvailableTypes = value;
				// Changing the types reloads the records; checked items kept from earlier are
				// shown again only on the next UpdateChecks.
				LoadData();
				TreeList.ExpandAll();
			}
		}

		/// <summary>Выбранные объекты.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CorporationControlRecord[] CheckedItems
		{
			get { return checkedItems.ToArray(); }
		}

		/// <summary>
		/// Выбранные объекты базы данных.
		/// </summary>
		public CorporationControlRecord[] PartialCheckedItems
		{
			get { return partialCheckedItems.ToArray(); }
		}

		/// <summary>
		/// Значение эелемента.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object EditValue
		{
			get { return checkedItems.ToArray(); }
			set
			{
				// Clears the selection even in design time; a value that is neither an array nor a
				// list leaves nothing checked and raises no events.
				checkedItems.Clear();

				if (VsHelper.IsDesigntime) return;
				var values = value as CorporationControlRecord[];
				if (values != null)
					CheckItems(values.Select(@record => @record.Entity));
				else
				{
					var items = value as IList<CorporationControlRecord>;
					if (items != null) CheckItems(items.Select(@record => @record.Entity));
				}					
			}
		}

		/// <summary>
		/// Включен ли выбор множества объектов.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool MultiCheck { get; set; }

		/// <summary>
		/// Доступность галочек.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AllowChecking
		{
			get { return allowChecking; }
			set { allowChecking = value; }
		}

		/// <summary>
		/// Выбирает набор объектов.
		/// </summary>
		/// <param name="entities">Объекты для выбора</param>
		public void CheckItems<T>(IEnumerable<T> entities) where T : PersistedEntity
		{            
			checkedItems.Clear();
            var entitiesArray = entities?.ToArray();
            if (entitiesArray != null) {
				// When every entity is null or the list is empty, nothing is checked, but the
				// filter, redraw and events still run.
				if (entitiesArray.Any(entity => (entity != null)))
				{
					// Deleted entities are dropped unless deleted ones are shown, and matching
					// uses Id, so distinct instances of the same entity still match.
					var entityIdsToCheck =
                        entitiesArray.Where(entity => ShowDeletedEntities || !entity.Deleted)
                                    .Select(entity => entity.Id).ToArray();
					var subCollection =
						from CorporationControlRecord @record in Records
						where entityIdsToCheck.Contains(@record.Entity.Id)
						select @record;
					checkedItems.AddRange(subCollection);
				}
            }

		    // Filtering comes before redraw so hidden departments never appear checked.
		    FilterCheckedList();

		    UpdateChecks();
			OnToolTipUpdated();
			OnSelectionSetChanged();
		}

		/// <summary>
		/// Возвращает список выбранных объектов.
		/// </summary>
		/// <typeparam name="T">Тип объектов.</typeparam>
		public List<T> GetCheckedItems<T>() where T : PersistedEntity
		{
			// Reads the array copy; records removed by FilterRecord are left out even when
			// checked.
			return
				(from @record in CheckedItems
				 where @record != null && @record.Entity is T && FilterRecord(@record)
				 select (T) @record.Entity).ToList();
		}

		/// <summary>
		/// Возвращает список выбранных объектов основной БД.
		/// </summary>
		/// <typeparam name="T">Тип объектов.</typeparam>
		public List<T> GetPartialCheckedItems<T>() where T : PersistedEntity
		{
			return
				(from @record in partialCheckedItems
				 where @record != null && @record.Entity is T && FilterRecord(@record)
				 select (T) @record.Entity).ToList();
		}

		/// <summary>
		/// Отмечены ли все элементы.
		/// </summary>
		public bool AllChecked
		{
			get
			{
				var t = new HashSet<CorporationControlRecord>(CheckedItems);
                // Compares only against records that are visible and of an available type, so an
                // empty set counts as all checked.
                return AllRecords.Cast<CorporationControlRecord>()
                    .Where(r => (ShowDeletedEntities || !r.Entity.Deleted) && AvailableTypesFilter(r.Entity as CorporatedEntity))
                    .All(t.Contains);
            }
		}

        /// <summary>
        /// Отметить все элементы.
        /// </summary>
        public void CheckAll()
        {
            CheckItems(Records.Cast<CorporationControlRecord>().Select(rec => rec.Entity));
        }

	    /// <summary>
	    /// Отметить в списке департамен в котором работает сотрудник в текущий момент. (В однодепартаментном режиме)
	    /// </summary>
	    public void SetOneDepartmentReadOnlyMode()
	    {
	        // Has no effect outside single-department chain mode.
	        if (MultiDepartments.Instance.IsChainSingleDepartmentMode) CheckItems(MultiDepartments.Instance.ChainDepartments);
	    }


	    /// <summary>
	    /// Установить департамены по умолчанию см CheckedCorporationObject
	    /// </summary>
	    public void SetDefaultDepartments(bool allDepartmentsForNull, bool checkAll = true)
	    {
	        var departmentsList = new List<DepartmentEntity>();
	        // A single department always takes priority; when there is none and
	        // allDepartmentsForNull is false, the list stays empty and CheckItems then clears the
	        // selection.
	        var singleDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;

            // если он есть то нужно отображать только его
            if (singleDepartment != null)
	            departmentsList.Add(singleDepartment);

	        else if (allDepartmentsForNull)
                departmentsList.AddRange(MultiDepartments.Instance.NotDeletedDepartments);

	        if (checkAll)
            {
	            // With checkAll false nothing is changed.
	            CheckItems(departmentsList.Where(d => !OnlyWorkingDepartments || d.IsWorkedForCurrentUser(ShowDeletedEntities)));
	        }
	    }

        /// <summary>
        /// Обновить флажки.
        /// </summary>
        private void UpdateChecks()
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (TreeList == null) return;

            TreeList.BeginUpdate();
            // The data must be refreshed before nodes are looked up by key, or FindNodeByKeyID may
            // see stale nodes.
            TreeList.RefreshDataSource();
            TreeList.EndUpdate();

            // CheckParent may change checkedItems, so a copy is iterated.
            foreach (var rec in checkedItems.ToArray()) // размножение коллекции для обхода изменений
            {
                TreeListNode node = TreeList.FindNodeByKeyID(rec.Id);
                CorporativeObjectHelper<CorporationControlRecord>.CheckParent(TreeList, node, checkedItems, partialCheckedItems);
            }
            // Refreshed again so that the partial states set by CheckParent are drawn.
            TreeList.BeginUpdate();
            TreeList.RefreshDataSource();
            TreeList.EndUpdate();
	    }

	    public void SetAvailableType<T>()
	    {
	        var availableTypes = new List<Type>();
	        availableTypes.Add(typeof (T));
	        AvailableTypes = availableTypes;
	    }

	    public void HideInfoColumns()
	    {
	        gridColumnType.Visible = false;
	        gridColumnDescription.Visible = false;
	        gridColumnCode.Visible = false;
	        gridColumnAddress.Visible = false;
	        gridColumnStores.Visible = false;
	    }

	    /// <summary>
	    /// Отфильтровать проставленные маркеры(checkedItems). ТОшько из видимых объеков.(В случае Мультидепартаментного режима)
	    /// </summary>
	    private void FilterCheckedList()
	    {
	        if (UseMultyDepartmentConditions && MultiDepartments.Instance.IsChainFilteredMode)
	        {
	            checkedItems.RemoveAll(rec => !MultiDepartments.Instance.IsEntityVisible(rec.Entity));
	        }

	        // With no checked items, no parent can be partly checked.
	        if (checkedItems.Count == 0)
	        {
                partialCheckedItems.Clear();
	        }
	    }

        /// <summary>
        /// Обработка событий мыши для дерева.
        /// </summary>
        /// <param name="sender">Объект, отправивший событие.</param>
        /// <param name="e">Аргументы.</param>
		private void TreeList_MouseDown(object sender, MouseEventArgs e)
		{
			// Posts an open editor so its value is saved before the click changes the checks.
			if (TreeList.ActiveEditor != null)
				TreeList.PostEditor();

			TreeListHitInfo hitInfo = TreeList.CalcHitInfo(e.Location);

			if (hitInfo.HitInfoType == HitInfoType.StateImage || hitInfo.HitInfoType == HitInfoType.CheckBox)
			{
				var clickItem = TreeList.GetDataRecordByNode(hitInfo.Node) as CorporationControlRecord;

				// Without MultiCheck only leaf nodes can be checked.
				if (SkipChecking(hitInfo.Node, clickItem))
					return;

				// Focus still moves when checking is not allowed.
				TreeList.FocusedNode = hitInfo.Node;

				if (AllowChecking)
				{
				    // Single-select mode clears every check before applying the click.
				    if (!MultiCheck)
				        CorporativeObjectHelper<CorporationControlRecord>.UnCheckAll(TreeList, checkedItems, partialCheckedItems);
				    CorporativeObjectHelper<CorporationControlRecord>.OnClickRecord(TreeList, hitInfo.Node, clickItem, checkedItems, partialCheckedItems);
					OnToolTipUpdated();
					OnParentValueUpdated();
					TreeList.RefreshDataSource();
					OnSelectionSetChanged();
                    TreeList.RefreshDataSource();
				}
			}
		}

		/// <summary>
		/// Проверить, не требуется ли пропустить проставление маркеров
		/// </summary>
		/// <param name="node">Узел.</param>
		/// <param name="item">Элемент.</param>
		/// <returns>Истина, если пропустить проставление маркеров.</returns>
        private bool SkipChecking(TreeListNode node, CorporationControlRecord item)
		{
			return (item == null || !MultiCheck && node.HasChildren);
		}

		/// <summary>
		/// Обработка события получения картинки.
		/// </summary>
		/// <param name="sender">Объект, отправивший событие.</param>
		/// <param name="e">Аргументы.</param>
        private void TreeList_GetStateImage(object sender, GetStateImageEventArgs e)
		{
			// Unchecked is the default image for any node without a record.
			e.NodeImageIndex = 0;
			if (TreeList == null) return;
            var item = TreeList.GetDataRecordByNode(e.Node) as CorporationControlRecord;

            if (item == null) return;
			if (checkedItems.Contains(item))
				e.NodeImageIndex = 1;
			else
				if (partialCheckedItems.Contains(item))
					e.NodeImageIndex = 2;
		}

		/// <summary>
		/// Обработка события смены видимости.
		/// </summary>
		/// <param name="e">Аргументы.</param>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// The checks are redrawn each time the control becomes visible, since the tree may
			// have been rebuilt while it was hidden.
			if (Visible)
				UpdateChecks();
		}
	}
}
