using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI
{
	/// <summary>
	/// Панель со списком продуктов для формирования быстрого меню
	/// </summary>
	public partial class FastMenuProductsList : XtraUserControl
	{
		/// <summary>
		/// Кэш элементов прайс листа для подразделения
		/// </summary>
		internal FastMenuPriceListItemCache PriceListItemCache { get; set; }

		private DepartmentEntity currentDepartment;

		/// <summary>
		/// Подразделение - хозяин быстрого меню
		/// </summary>
		public DepartmentEntity CurrentDepartment
		{
			get { return currentDepartment; }
			set
			{
				// Equal departments are skipped unless CurrentDepartmentSetFromLoadData is set,
				// which forces the list to clear even for the same department.
				if(!CurrentDepartmentSetFromLoadData && Equals(currentDepartment, value))
					return;
				
				// The list is emptied before the null check, so assigning null clears the tree but
				// keeps the previous department in currentDepartment.
				records.Clear();
				treeList.RefreshDataSource();

				if(value == null)
					return;
				
				currentDepartment = value;
				// PriceListItemCache must be assigned before a non-null department is set, or this
				// line throws.
				PriceListItemCache.CurrentDepartment = currentDepartment;	
			}
		}

		/// <summary>
		/// Список кэшированных элементов прайс листа для быстрого меню
		/// </summary>
		private readonly List<Record> records = new List<Record>();

		/// <summary>
		/// Жирный шрифт для групп
		/// </summary>
		private Font groupFont;

		/// <summary>
		/// Persistence закрытых/открытых групп
		/// </summary>
		private readonly TreeNodesPersister nodePersister;

		/// <summary>
		/// Все ли доступные продукты
		/// </summary>
		public bool ShowAll
		{
			get { return !checkEditShowIncludedInMenu.Checked; }
		}

		/// <summary>
		/// Создание экземпляра
		/// </summary>
		public FastMenuProductsList()
		{
			InitializeComponent();
			if(VsHelper.IsDesigntime)
			{
				// Для визуального designer'а
				return;
			}

			// At design time nodePersister stays null, so the public tree-state methods must not
			// be called there.
			nodePersister = new TreeNodesPersister(GetType(), treeList);
			treeList.BindingContext = new BindingContext();

			SubscribeToCacheUpdate();
			Disposed += (s, a) => { if(groupFont != null) groupFont.Dispose(); };
		}

		/// <summary>
		/// Подписываемся на обновление кэша
		/// </summary>
		private void SubscribeToCacheUpdate()
		{
			// The static repository keeps this control alive and keeps reloading it until
			// UnsubscribeOnClose is called.
			PriceListItemRepositoryInstance.INSTANCE.Updated += PriceListItemRepository_Updated;
		}

		/// <summary>
		/// Обработчик обновления цен
		/// </summary>
		/// <param name="result">Результат обновления цен</param>
		private void PriceListItemRepository_Updated(PriceListUpdateDto result)
		{
			// Every price update rebuilds the whole list and can show the included-and-excluded
			// error dialog again.
			LoadDataInternal();
		}

		/// <summary>
		/// Отписываемся от кэша при закрытии листа
		/// </summary>
		public void UnsubscribeOnClose()
		{
			PriceListItemRepositoryInstance.INSTANCE.Updated -= PriceListItemRepository_Updated;
		}

		/// <summary>
		/// Сохранить текущее состояние дерева групп - какие группы открыты
		/// </summary>
		public void SaveExpandedNodes()
		{
			nodePersister.SaveExpandedNodes(null);
		}

		/// <summary>
		/// Показать все - свернуть все раскрытые узлы
		/// </summary>
		public void CollapseAll()
		{
			treeList.CollapseAll();
		}

		/// <summary>
		/// Раскрыть все
		/// </summary>
		public void ExpandAll()
		{
			treeList.ExpandAll();
		}

		/// <summary>
		/// Для делегирования события двойного клика
		/// </summary>
		public event EventHandler<EventArgs<ProductTreeEntity>> ItemDoubleClicked;

		/// <summary>
		/// Флаг того, что загрузка меню быстрого заказа завершена
		/// </summary>
		private bool IsLoaded { get; set; }

		//Флаг того, что идет загрузка данных
		public bool CurrentDepartmentSetFromLoadData { get; set; }

		/// <summary>
		/// Выполнить загрузку
		/// </summary>
		private void LoadDataInternal()
		{
			var allProducts = Product.GetAllNotDeletedAndVisibleNativeProductsFor(currentDepartment);

			var invalidProductsSet = new HashSet<Product>();
			var validProducts = new List<Product>(0);
			foreach(var product in allProducts)
			{
				bool invalid;
				// A product can be both invalid and included; it is then reported and still added
				// to the available list.
				var includedInMenu = PriceListItemCache.IncludedInMenuWithValidation(product, out invalid);
				if(invalid)
					invalidProductsSet.Add(product);
				if(includedInMenu)
					validProducts.Add(product);
			}

			// Продукты включены и в прайс лист, и в меню быстрого заказа одновременно
			if(invalidProductsSet.Any())
			{
				var invalidProductsString = string.Join(",\n", invalidProductsSet.Select(invalidProduct => invalidProduct.NameLocal));
				GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.ProductBothIncludedAndExcludedFromMenuErrorMessage, invalidProductsString));
			}

			AvailableProducts = new List<Product>(validProducts);

			ShowProducts();

			// Set only after the first load, so toggling the check box before that renders
			// nothing.
			IsLoaded = true;
		}

		/// <summary>
		/// Список доступных для выбора продуктов
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private List<Product> AvailableProducts { get; set; }

		/// <summary>
		/// Отображение продуктов
		/// </summary>
		private void ShowProducts()
		{
			records.Clear();

			// With ShowAll every product is shown; otherwise only products that are included in
			// the menu. Contains on a list makes this products × available comparisons.
			var products = Product.GetAllNotDeletedAndVisibleNativeProductsFor(currentDepartment).Where(product => AvailableProducts.Contains(product) || ShowAll).ToList();
				// Groups are not filtered by the check box, so groups without any shown product
				// can still appear.
				var groups = ProductGroup.GetAllNonEmptyGroups(null, currentDepartment.AsSequence().ToArray()).ToList();
	
				records.AddRange(products.Select(product => new Record(product)));
				records.AddRange(groups.Select(group => new Record(group)));

			// The tree is built from Id and ParentId (KeyFieldName and ParentFieldName), so
			// product and group ids must not collide.
			treeList.DataSource = records;
			treeList.RefreshDataSource();

			treeList.ExpandAll();

			//Получаем нужное состояние панельки
			nodePersister.LoadExpandedNodes(null);

			// Focus moves to the first node only when the tree has nodes.
			if(treeList.Nodes.Count > 0)
				treeList.FocusedNode = treeList.Nodes[0];
		}

		private void treeList_AfterCollapse(object sender, NodeEventArgs e)
		{
			var record = treeList.GetDataRecordByNode(e.Node) as Record;
			if(record == null)
			{
				return;
			}

			nodePersister.UpdateOpenedNodes(record.Id, false);
		}

		private void treeList_AfterExpand(object sender, NodeEventArgs e)
		{
			var record = treeList.GetDataRecordByNode(e.Node) as Record;
			if(record == null)
			{
				return;
			}

			nodePersister.UpdateOpenedNodes(record.Id, true);
		}

		private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			var record = treeList.GetDataRecordByNode(e.Node) as Record;
			if(record == null)
				return;

			if(record.IsProduct)
			{
				// Отображаем цветом элементы, которые не доступны
				if(ShowAll && !AvailableProducts.Contains(record.Entity))
					e.Appearance.ForeColor = Color.Red;
			}
			else if(record.IsGroup)
			{
				// Группы показываем жирным
				if(groupFont == null || !groupFont.FontFamily.Equals(e.Appearance.Font.FontFamily) || groupFont.Size != e.Appearance.Font.Size)
				{
					if(groupFont != null)
						groupFont.Dispose();
					groupFont = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
				}
				e.Appearance.Font = groupFont;
			}
		}

		private void treeList_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left)
				return;
			// Ведем себя только при попадании в ячейку со значением, иначе - не реагируем
			var hitInfo = treeList.CalcHitInfo(e.Location);
			if(hitInfo.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
				return;
			try
			{
				// The focused node is dragged, not the node under the cursor; any exception here,
				// such as no focused node, is swallowed.
				var entity = ((Record)treeList.GetDataRecordByNode(treeList.FocusedNode)).Entity;
				if(entity == null) return;
				DoDragDrop(entity, DragDropEffects.Copy);
			}
			catch
			{
				//Не переживаем
			}
		}

		private void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left)
				return;
			// Ведем себя только при попадании в ячейку со значением, иначе - не реагируем
			var hitInfo = treeList.CalcHitInfo(e.Location);
			if(hitInfo.Node == null) return;
			// The entity can be a group as well as a product. AllowExpandOnDblClick is off, so a
			// double-click on a group does not toggle it.
			var entity = ((Record)treeList.GetDataRecordByNode(hitInfo.Node)).Entity;
			if(entity != null && ItemDoubleClicked != null)
				ItemDoubleClicked(this, new EventArgs<ProductTreeEntity>(entity));
		}

		private void treeList_FilterNode(object sender, FilterNodeEventArgs e)
		{
			var node = e.Node;
			if(node == null)
				return;

			// The filter and the searched text are both upper-cased, so the match ignores case.
			var filter = treeList.FindFilterText.ToUpper();

			// With an empty filter the tree list's own filtering is left in place.
			if(!string.IsNullOrEmpty(filter))
			{
				// A node stays visible if it or any descendant matches. Handled is set only for
				// visible nodes, so non-matching nodes are still open to the default filter.
				node.Visible = CheckName(node, filter) || CheckChildren(node, filter);
				if(node.Visible)
				{
					SetNodeVisible(node);
					e.Handled = true;
				}
			}
		}

		private bool CheckName(TreeListNode node, string text)
		{
			var record = (Record)treeList.GetDataRecordByNode(node);
			// The fields are joined by a newline, so a filter cannot match across the end of one
			// field and the start of the next.
			var fullName = string.Join(Environment.NewLine, record.Name, record.Code, record.Type).ToUpper();
			return fullName.Contains(text);
		}

		private bool CheckChildren(TreeListNode treeListNode, string text)
		{
			foreach(TreeListNode node in treeListNode.Nodes)
			{
				if(CheckName(node, text))
					return true;
				if(CheckChildren(node, text))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Ancestors are expanded and shown so that a matching child can be reached.
		/// </summary>
		private void SetNodeVisible(TreeListNode treeListNode)
		{
			var parent = treeListNode.ParentNode;
			while (parent != null)
			{
				parent.ExpandAll();
				parent.Visible = true;
				parent = parent.ParentNode;
			}
		}

		private void checkEditShowIncludedInMenu_CheckedChanged(object sender, EventArgs e)
		{
			if(IsLoaded)
				ShowProducts();
		}

		/// <summary>
		/// Запись в таблице быстрого меню
		/// </summary>
		private sealed class Record : IWithId<Guid>
		{
			/// <summary>
			/// Запись для элемента дерева продуктов
			/// </summary>
			/// <param name="entity">Продукт или группа продуктов</param>
			public Record(ProductTreeEntity entity)
			{
				this.entity = entity;
			}

			#region Обязательные поля

			/// <summary>
			/// Является ли запись группой
			/// </summary>
			public bool IsGroup
			{
				get { return Entity is ProductGroup; }
			}

			/// <summary>
			/// Является ли запись продуктом
			/// </summary>
			public bool IsProduct
			{
				get { return Entity is Product; }
			}

			/// <summary>
			/// Объект сущности
			/// </summary>
			public ProductTreeEntity Entity
			{
				get { return entity; }
			}

			private readonly ProductTreeEntity entity;

			#endregion

			#region Необязательные поля

			/// <summary>
			/// Идентификатор записи
			/// </summary>
			public Guid Id
			{
				get { return entity.Id; }
			}

			/// <summary>
			/// Идентификатор родительской записи
			/// </summary>
			public Guid ParentId
			{
				get { return entity.ParentId; }
			}

			/// <summary>
			/// Наименование
			/// </summary>
			public string Name
			{
				get { return Entity.NameLocal; }
			}

			/// <summary>
			/// Код записи
			/// </summary>
			public string Code
			{
				get { return entity.Code; }
			}

			/// <summary>
			/// Тип записи
			/// </summary>
			public string Type
			{
				get
				{
					if(IsGroup)
						return Resources.FastMenuProductListRecordGroupTypeName;

					// A record that is neither a group nor a product gets an empty type.
					var product = Entity as Product;
					if(product != null)
						return product.Type.GetLocalName();
					return string.Empty;
				}
			}

			#endregion
		}
	}
}
