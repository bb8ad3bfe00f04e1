/*
 * Supports the nomenclature screen, which shows products and groups in a tree list and a grid:
 * edit permissions, storing product and group pictures on the image server, moving items up or
 * down and between groups, search through the tree, modifier and tag dialogs, and the report of
 * all assembly charts. The tree, the grid and the owning control come in through the constructor,
 * and all instance methods work on them. Moving an item up or down goes from MoveNode to
 * MoveProductInMenu or MoveGroupInMenu, then to ReorderGroupInMenu, which renumbers the siblings
 * and sends their positions to the products service. The text search reads and writes the search
 * strip state on the control: the last search text and whether it found anything. A failed search
 * can then skip a longer text that contains it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.TextSearch;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.NomenclatureManagement.ModifiersList;
using Brarovo.UI.NomenclatureManagement.ModifiersList.MultipleProducts;
using Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProducts;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Reports.AllAccemblyCharts;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Instance helper bound to one nomenclature screen, plus static helpers that need no screen.
    /// </summary>
    public class NomenclatureHelper
    {
        public static readonly int MODIFIER_COMON_VALUE = -1;

        // для хранения ссылки на основной контрол
        private readonly NomenclatureControl control;

        // для хранения ссылки на список
        private readonly BrarovoGrid grid;

        // для хранения ссылки на дерево
        private readonly TreeList treeList;
        
        /// <summary>
        /// Keeps the grid, tree and control that the instance methods read and update; none of them
        /// is checked for null here.
        /// </summary>
        public NomenclatureHelper(BrarovoGrid grid, TreeList treeList, NomenclatureControl control)
        {
            this.grid = grid;
            this.treeList = treeList;
            this.control = control;
        }

        #region Права доступа к функциям

        /// <summary>
        /// Services need their own permission; every other type, and also a null type, falls back
        /// to the general nomenclature permission.
        /// </summary>
        public static bool CanEditNomenclature(ProductType type)
        {
            if (type != ProductType.SERVICE)
                return Permission.CAN_EDIT_NOMENCLATURE.IsAllowedForCurrentUser;

            return Permission.CAN_CREATE_AND_EDIT_SERVICES.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// Groups can hold both kinds of item, so either permission is enough; null takes the
        /// general nomenclature branch of CanEditNomenclature.
        /// </summary>
        public static bool CanEditGroups()
        {
            return CanEditNomenclature(null) || CanEditNomenclature(ProductType.SERVICE);
        }

        #endregion

        #region Помощь при работе с фронт-образом продукта/группы (загрузка и сохранение на сервере)

        /// <summary>
        /// No image info means no picture, so nothing is requested from the server.
        /// </summary>
        public static Image LoadFrontImage(SavedImageInfo imageInfo)
        {
            return imageInfo == null
                ? null
                : ImageServiceHelper.LoadImageFromServer(imageInfo.ImageId);
        }

        //в целом, service методы scheduled и не обязательны для выполнения, но
        //поскольку это "работа с картинками", мы хотим, чтобы они были выполнены
        //до закрытия окна, а потому сначала сохраняем картинку, затем в качестве
        //SavedImageInfo возвращаем новый объект с полученным guid'ом, затем
        //удаляем старую картинку, если нужно - пользователь загрузил новую
        //картинку или, наоборот, удалил предыдущую
        public static SavedImageInfo UpdateFrontImage(
            Image image,
            SavedImageInfo imageInfo,
            string source,
            Guid ownerId)
        {
            // Stays null when no new image is passed, so the caller ends up with no front image.
            // When the server returns no id, the old image info is kept.
            SavedImageInfo returnedSavedImageInfo = null;

            // The image is saved in its own raw format; if the server returns no id, the old info
            // is returned, and the ReferenceEquals check below then keeps the old image from being
            // deleted.
            if (null != image)
            {
                var returnedImageId = ImageServiceHelper.SaveImageToServer(image, image.RawFormat, null, null, source);
                returnedSavedImageInfo = returnedImageId.HasValue
                    ? new SavedImageInfo(returnedImageId.Value)
                    : imageInfo;
            }

            //если мы убрали картинку или меняем ссылку с одной на другую, сносим старую
            if (null != imageInfo && !ReferenceEquals(returnedSavedImageInfo, imageInfo) && IsSingleFrontImageId(imageInfo, ownerId))
            {
                // Deletion runs synchronously so it finishes before the window closes. It runs
                // when the old id is referenced by exactly one entity and is being replaced by a
                // saved new image or removed by the user.
                var runner = ServiceClientFactory.ImageService.DeleteImage(imageInfo.ImageId);
                runner.CallSync();
            }

            return returnedSavedImageInfo;
        }

        /// <summary>
        /// Returns true only when exactly one product or group refers to this image id and the
        /// owner id belongs to some product or group; a picture shared by several entities, or used
        /// by none, must not be deleted.
        /// </summary>
        public static bool IsSingleFrontImageId(SavedImageInfo frontImage, Guid ownerId)
        {
            if (frontImage == null)
            {
                return false;
            }

            var count = 0;
            // Products and groups are merged into one lazy sequence, which both Any calls below
            // walk again.
            var allItems =
                EntityManager.INSTANCE.GetAll<Product>().Cast<ProductTreeEntity>()
                    .Union(EntityManager.INSTANCE.GetAll<ProductGroup>());
            
            //определяем, не есть ли guid, который мы проверяем, guid уже используемой картинкой в другой группе/продукте
            if (allItems
                .Any(entity => entity.FrontImage != null && entity.FrontImage.ImageId == frontImage.ImageId && ++count > 1))
            {
                // Any stops at the second match (++count > 1), so count never grows past 2 and a
                // shared image returns false at once; for example, two groups with the same
                // ImageId give false.
                return false;
            }

            //если guid, переданный методу UpdateFrontImage, уже используется в какой-либо сущности,
            //кроме той, к которой подключена редактируемая картинка (она еще не сохранена, так как пользователь
            //может внести в нее изменения, а не создавать новую).
            if (count == 1 && !allItems.Any(e => e.Id == ownerId))
            {
                return false;
            }

            // Here count is 0 or 1; a count of 0 gives false, so an image that no entity refers to
            // is not deleted.
            return count == 1;
        }

        #endregion

        #region Move Product

        /// <summary>
        /// Siblings are the products with the same Parent, the moved product included; deleted
        /// products count only when the screen shows them, so positions match what the user sees.
        /// </summary>
        private void MoveProductInMenu(Product product, UpOrDown upOrDown, bool showDeleted)
        {
            var allProducts = showDeleted
                ? Product.GetAllNativeProducts()
                : Product.GetAllNotDeletedNativeProducts();
            var allProductsInGroup =
                allProducts.Where(productTmp => product.Parent == productTmp.Parent).Cast<ProductTreeEntity>().ToList();

            ReorderGroupInMenu(product, allProductsInGroup, upOrDown);
        }

        /// <summary>
        /// Renumbers the siblings to 1..n in their current order, swaps the target with its
        /// neighbour and sends the whole list. Example: A(3), B(3), C(7) sort to A, B, C and get 1,
        /// 2, 3; moving C up gives C=2 and B=3, and the list sent is A, C, B.
        /// </summary>
        private void ReorderGroupInMenu(ProductTreeEntity product,
            List<ProductTreeEntity> productsInGroup,
            UpOrDown upOrDown)
        {
            // Sorted by position, with ties at the same position kept in name order.
            var orderedProducts = productsInGroup
                .OrderBy(p => p.Position.GetValueOrFakeDefault())
                .ThenBy(p => p.NameLocal, Comparer<string>.Default)
                .ToList();
            // The caller's list is reordered in place, so the list later sent to the service is
            // the same object the caller passed.
            productsInGroup.Clear();
            productsInGroup.AddRange(orderedProducts);

            // Consecutive positions make the ±1 swap below correct even when the stored positions
            // had gaps or duplicates.
            var index = 0;
            foreach (var productInList in productsInGroup)
            {
                productInList.Position = ++index;
            }

            // Looked up after renumbering, so index is the item's place in the sorted order.
            index = productsInGroup.IndexOf(product);

            switch (upOrDown)
            {
                case UpOrDown.UP:
                    {
                        // The first item can't move up; the method returns before any service
                        // call, so the renumbered positions stay only on the local entities.
                        if (index <= 0)
                            return;

                        // Because positions are consecutive, the item and its upper neighbour just
                        // trade values.
                        productsInGroup[index].Position =
                            productsInGroup[index].Position.GetValueOrFakeDefault() - 1;
                        productsInGroup[index - 1].Position =
                            productsInGroup[index - 1].Position.GetValueOrFakeDefault() + 1;

                        break;
                    }

                case UpOrDown.DOWN:
                    {
                        // The last item can't move down; as with UP, nothing is sent.
                        if (index >= productsInGroup.Count - 1)
                            return;

                        productsInGroup[index].Position =
                            productsInGroup[index].Position.GetValueOrFakeDefault() + 1;
                        productsInGroup[index + 1].Position =
                            productsInGroup[index + 1].Position.GetValueOrFakeDefault() - 1;

                        break;
                    }
            }

            // Re-sorting makes the list order match the new positions before they are sent.
            productsInGroup.Sort((p1, p2) => Comparer<int>.Default.Compare(p1.Position.GetValueOrFakeDefault(),
                p2.Position.GetValueOrFakeDefault()));

            var updatePorductPositions = ServiceClientFactory.ProductsService.UpdateProductsPositions(productsInGroup);
            // The update runs through AsyncCallHelper bound to the control; the tree refresh is
            // left to whatever follows that call.
            new AsyncCallHelper(control).Call(updatePorductPositions);
        }

        #endregion

        #region Работа со списком

        /// <summary>
        /// The image index is built from a base by type (group 0, modifier 1, dish 2, goods 3,
        /// service and rate 4, prepared 5) plus offsets: +7 in the main menu, +14 with errors, +28
        /// deleted. Example: a dish in the main menu with errors gets 2+7+14=23; deleted goods get
        /// 3+28=31.
        /// </summary>
        public void GetStateImage(GetStateImageEventArgs e)
        {
            var record = DataRecordByNode(e.Node);
            if (record == null)
            {
                return;
            }

            // A type not listed here leaves the index that the event arguments already held.
            if (record.IsCategory)
            {
                e.NodeImageIndex = 0;
            }
            else if (record.Type == ProductType.MODIFIER)
            {
                e.NodeImageIndex = 1;
            }
            else if (record.Type == ProductType.DISH)
            {
                e.NodeImageIndex = 2;
            }
            else if (record.Type == ProductType.GOODS)
            {
                e.NodeImageIndex = 3;
            }
            else if (record.Type == ProductType.SERVICE)
            {
                e.NodeImageIndex = 4;
            }
            else if (record.Type == ProductType.PREPARED)
            {
                e.NodeImageIndex = 5;
            }
            else if (record.Type == ProductType.RATE)
            {
                e.NodeImageIndex = 4;
            }

            if (!record.Deleted)
            {
                if (record.IncludedInMainMenu)
                {
                    e.NodeImageIndex += 7;
                }
                if (record.HasErrors)
                {
                    e.NodeImageIndex += 14;
                }
            }
            else
            {
                // Deleted items take only the deleted offset; their menu and error flags are
                // ignored.
                e.NodeImageIndex += 28;
            }
        }

        /// <summary>
        /// Without an argument the tree's current selection is used; the result keeps the order of
        /// the nodes.
        /// </summary>
        public ICollection<NomenclatureListItem> GetSelectedRecordsByNodes(IEnumerable<TreeListNode> selectedNodes = null)
        {
            if (selectedNodes == null)
                selectedNodes = treeList.Selection.Cast<TreeListNode>();

            return selectedNodes.Select(DataRecordByNode).ToList();
        }

        public NomenclatureListItem DataRecordByNode(TreeListNode node)
        {
            return DataRecordByNode(node, treeList);
        }

        public static NomenclatureListItem DataRecordByNode(TreeListNode node, TreeList list)
        {
            // The direct cast throws if the tree is bound to records of another type.
            return (NomenclatureListItem)list.GetDataRecordByNode(node);
        }

        /// <summary>
        /// Returns true when the target group is one of the selected items or lies under one, which
        /// would move a group into itself or its own subtree. Example: selection {A} and target B
        /// whose parent is A gives true; Guid.Empty stands for the root and gives false.
        /// </summary>
        public static bool CheckParent(ICollection<Guid> selection, Guid groupToMove)
        {
            if (groupToMove == Guid.Empty)
            {
                return false;
            }

            for (var parentGroupObject =
                EntityManager.INSTANCE.Get<ProductGroup>(groupToMove);
                parentGroupObject != null;
                parentGroupObject = parentGroupObject.Parent)
            {
                if (selection.Contains(parentGroupObject.Id))
                {
                    // selection содержит родительскую группу, нельзя переносить
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only the three tree styles have grid equivalents; any other value throws.
        /// </summary>
        public static DevExpress.XtraGrid.Columns.FixedStyle TreeListFixedStyleToGridFixedStyle(FixedStyle fixedStyle)
        {
            switch (fixedStyle)
            {
                case FixedStyle.None:
                    return DevExpress.XtraGrid.Columns.FixedStyle.None;
                case FixedStyle.Left:
                    return DevExpress.XtraGrid.Columns.FixedStyle.Left;
                case FixedStyle.Right:
                    return DevExpress.XtraGrid.Columns.FixedStyle.Right;
                default:
                    throw new ArgumentOutOfRangeException("fixedStyle");
            }
        }

        /// <summary>
        /// Shows or hides the grid column and the tree column of the current tab together; a
        /// visible index of -1 hides the column, and the checked item restores its stored index.
        /// </summary>
        public void SetColumnVisibility(ToolStripMenuItem mItem, NomenclatureColumn column)
        {
            column.GridColumn[TabManager.INSTANCE.GetCurrentTabId()].Visible = mItem.Checked;
            column.GridColumn[TabManager.INSTANCE.GetCurrentTabId()].VisibleIndex =
                mItem.Checked ? column.VisibleIndex : -1;
            column.TreeColumn[TabManager.INSTANCE.GetCurrentTabId()].VisibleIndex =
                mItem.Checked ? column.VisibleIndex : -1;

            // Auto width stays on only while every visible tree column gets at least its set
            // Width; one squeezed column turns it off for both the tree and the grid.
            treeList.OptionsView.AutoWidth = true;
            ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).OptionsView.ColumnAutoWidth = true;

            foreach (TreeListColumn tmpColumn in treeList.Columns)
            {
                if (tmpColumn.Visible == false)
                {
                    continue;
                }

                if (tmpColumn.VisibleWidth < tmpColumn.Width)
                {
                    treeList.OptionsView.AutoWidth = false;
                    (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.ColumnAutoWidth = false;
                }
            }
        }

        /// <summary>
        /// Converts grid sort order to WinForms SortOrder; unknown values map to None instead of
        /// throwing.
        /// </summary>
        public static SortOrder GetDortOrderBySortOrder(ColumnSortOrder columnSortOrder)
        {
            switch (columnSortOrder)
            {
                case ColumnSortOrder.None: return SortOrder.None;
                case ColumnSortOrder.Ascending: return SortOrder.Ascending;
                case ColumnSortOrder.Descending: return SortOrder.Descending;
                default: return SortOrder.None;
            }
        }

        /// <summary>
        /// Reverse mapping of the overload above, with the same fallback to None.
        /// </summary>
        public static ColumnSortOrder GetDortOrderBySortOrder(SortOrder columnSortOrder)
        {
            switch (columnSortOrder)
            {
                case SortOrder.None: return ColumnSortOrder.None;
                case SortOrder.Ascending: return ColumnSortOrder.Ascending;
                case SortOrder.Descending: return ColumnSortOrder.Descending;
                default: return ColumnSortOrder.None;
            }
        }

        /// <summary>
        /// Recursive, so every level below the given nodes is collapsed, not only the top one.
        /// </summary>
        public static void CollapseAll(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Expanded = false;
                CollapseAll(node.Nodes);
            }
        }

        /// <summary>
        /// Refills the static section list shared through NomenclatureListItem; clearing first
        /// keeps removed sections from lingering.
        /// </summary>
        public static void UpdateSectionsList()
        {
            NomenclatureListItem.AllSections.Clear();
            NomenclatureListItem.AllSections.AddRange(
                EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>());
        }

        /// <summary>
        /// Edits modifiers for all selected products that may have them, where a selected group
        /// stands for its direct children. All of them must share one modifier schema. Without a
        /// schema the standard editor is used and plain choices are saved; with one, the edited
        /// choices are saved as redefinitions of that schema.
        /// </summary>
        public void UpdateModifiers()
        {
            var products = GetSelectedProducts().Where(p => p.Type.MayHaveModifiers).ToList();

            if (products.Count == 0)
            {
                GuiUtil.ShowErrorMessage(control,
                    Resources.NomenclatureHelperNoModifiersErrorMessage);
                return;
            }

            // формируем список схем продуктов
            var checkSchemas = BySchemas(products);
            // Products with no schema form a group under a null key, so mixing schema and
            // no-schema products also counts as more than one.
            if (checkSchemas.Count > 1)
            {
                GuiUtil.ShowErrorMessage(control,
                    Resources.NomenclatureHelperOnlySingleSchemaError);
                return;
            }

            // Single can't throw here: products is not empty, so there is exactly one group. Its
            // key may be null, meaning no schema.
            var schema = checkSchemas.Single().Key;

            ModifiersList.MultipleProducts.ModifiersList modifiersList =
                new ModifiersList.MultipleProducts.ModifiersList(
                    products,
                    schema == null
                        ? ModifiersEditSettings.ProductEditorStandard
                        : new ModifiersEditSettings(ModifiersEditMode.ProductEditorModifierSchema, schema));
            using (var editForm = new ModifiersEditorForm())
            {
                editForm.SetModifiersList(modifiersList);
                if (editForm.ShowDialog(control) == DialogResult.OK)
                {
                    // The choices are read only after OK, so a cancelled dialog sends nothing.
                    var productChoices = modifiersList.GetProductsWithChoiceBindings();
                    IServiceMethodCall<object> require;
                    if (schema == null)
                    {
                        //стандартный редактор модификаторов
                        require = ServiceClientFactory.ProductsService.SetChoicesForProducts(productChoices);
                    }
                    else
                    {
                        //редактор модификаторов из схемы, меняем превращенные в редактированные
                        var choicesRedefined = productChoices.ToDictionary(
                                choice => choice.Key,
                                choice => ModifierSchemaRedefinitionsBuilder.CreateRedefinitions(schema, choice.Value));
                        // Each product's edited choices are turned into redefinitions relative to
                        // the shared schema before being sent.
                        require = ServiceClientFactory.ProductsService.SetModifierSchemaRedefinitionsForProducts(choicesRedefined);
                    }
                    new AsyncCallHelper(control).Call(require);
                }
            }
        }
        
        /// <summary>
        /// Открывает окно установки неиерархических тэгов по отношению к выделенной номенклатуре.
        /// </summary>
        public void UpdateProductTags()
        {
            // Groups in the selection expand to their products; an empty result shows no dialog.
            var products = GetSelectedProducts();
            if (products.IsEmpty())
            {
                return;
            }
            
            //создаем контрол, размещаем его на форме
            using (var tagControl = new ProductTagsTreeSelectionControl())
            {
                tagControl.SetData(products);
                // The OK handler below sends the tag changes; setting args.Cancel when the call
                // fails keeps the dialog open.
                CustomControlDialog.ShowDialog(MainFormInstance.MainForm,
                    Resources.NomenclatureHelper_SetProductTagsForMultipleProductsEditorCaption,
                    tagControl,
                    null,
                    null,
                    -1,
                    -1,
                    true,
                    (sender, args) =>
                    {
                        var call = new AsyncCallHelper();

                        //добавляем продуктам метки с изменениями
                        var productChanges = tagControl.GetData();
                        // With no changes nothing is sent and the dialog closes normally.
                        if (productChanges.Any())
                        {
                            var changeTags = ServiceClientFactory.ProductsService
                                .SetProductsTags(new HashSet<Product>(products), productChanges);

                            if (!call.Call(changeTags))
                            {
                                args.Cancel = true;
                                return;
                            }
                        }
                    },
                    true);

                // Called after the dialog returns and before the using block disposes the control.
                tagControl.OnClose();
            }
        }

        #region Private

        /// <summary>
        /// Collects products from the selection in order: a group adds its direct non-deleted
        /// native products, not those of nested subgroups, and a product is looked up by id. A
        /// product reached twice is added once.
        /// </summary>
        private List<Product> GetSelectedProducts()
        {
            var products = new List<Product>();
            foreach (TreeListNode node in treeList.Selection)
            {
                var record = DataRecordByNode(node);
                if (record.IsCategory)
                {
                    foreach (var product in Product.GetAllNotDeletedNativeProducts())
                    {
                        if (product.Parent != null && product.Parent.Id == record.Id && !products.Contains(product))
                        {
                            products.Add(product);
                        }
                    }
                }
                else
                {
                    var product = EntityManager.INSTANCE.Get<Product>(record.Id);
                    if (!products.Contains(product))
                    {
                        products.Add(product);
                    }
                }
            }

            return products;
        }

        /// <summary>
        /// GroupBy accepts a null schema as a key; ToArray gives a collection, so Count doesn't
        /// re-run the grouping.
        /// </summary>
        private ICollection<IGrouping<ModifierSchema, Product>> BySchemas(IEnumerable<Product> products)
        {
            return products.GroupBy(p => p.ModifierSchema).ToArray();
        }

        #endregion

        #region Text search

        /// <summary>
        /// Searches forward from the focused node in tree order, going down into children whether
        /// or not they are expanded, and wraps to the first root after the last node. When
        /// acceptfirst is false the focused node itself is skipped, so a repeated search moves past
        /// the current match. After a full loop back to the start it marks the search as failed.
        /// </summary>
        public void FindNextTreeRecord(string text, bool acceptfirst)
        {
            if (treeList.Nodes.Count == 0)
            {
                return;
            }

            // Text that contains an earlier text which matched nothing can't match either, so the
            // scan is skipped. Example: "sou" failed, so "soup" is not searched.
            if (IsNewSearchIncludesPreviousFailedSearch(text))
            {
                return;
            }

            var startNode = treeList.FocusedNode;
            var currentNode = treeList.FocusedNode;
            do
            {
                if (acceptfirst)
                {
                    if (CheckCurrentNode(currentNode, text))
                    {
                        return;
                    }
                }
                else
                {
                    acceptfirst = true;
                }

                // Next node in tree order: the first child, else the next sibling, else the next
                // sibling of the nearest ancestor that has one.
                if (currentNode.Nodes.Count > 0)
                {
                    currentNode = currentNode.FirstNode;
                }
                else if (currentNode.NextNode != null)
                {
                    currentNode = currentNode.NextNode;
                }
                else if (currentNode.ParentNode != null)
                {
                    // Climbs while the parent is the last of its level; reaching a root without a
                    // following sibling ends as null.
                    while (currentNode.ParentNode != null && currentNode.ParentNode.NextNode == null)
                    {
                        currentNode = currentNode.ParentNode;
                    }

                    currentNode = currentNode.ParentNode != null ? currentNode.ParentNode.NextNode : null;
                }
                else
                {
                    currentNode = null;
                }

                if (currentNode == null)
                {
                    // Null means the end of the tree, so the walk wraps to the first root; this
                    // keeps the do-while going until it reaches startNode.
                    currentNode = treeList.Nodes.FirstNode;
                }
            } while (!currentNode.Equals(startNode));

            SearchControlSetHasResultState(false);
        }

        /// <summary>
        /// Walks the other way and wraps to the last root. It steps to the last child when the node
        /// has children, else to the previous sibling, else to the previous sibling of the nearest
        /// ancestor that has one.
        /// </summary>
        public void FindPrevTreeRecord(string text, bool acceptfirst)
        {
            if (treeList.Nodes.Count == 0)
            {
                return;
            }

            if (IsNewSearchIncludesPreviousFailedSearch(text))
            {
                return;
            }

            var startNode = treeList.FocusedNode;
            var currentNode = treeList.FocusedNode;
            do
            {
                if (acceptfirst)
                {
                    if (CheckCurrentNode(currentNode, text))
                    {
                        return;
                    }
                }
                else
                {
                    acceptfirst = true;
                }

                if (currentNode.Nodes.Count > 0)
                {
                    // Entering the last child comes before the previous sibling, so a parent is
                    // checked before its children on this path.
                    currentNode = currentNode.LastNode;
                }
                else if (currentNode.PrevNode != null)
                {
                    currentNode = currentNode.PrevNode;
                }
                else if (currentNode.ParentNode != null)
                {
                    while (currentNode.ParentNode != null && currentNode.ParentNode.PrevNode == null)
                    {
                        currentNode = currentNode.ParentNode;
                    }

                    currentNode = currentNode.ParentNode != null ? currentNode.ParentNode.PrevNode : null;
                }
                else
                {
                    currentNode = null;
                }

                if (currentNode == null)
                {
                    currentNode = treeList.Nodes.LastNode;
                }
            } while (!currentNode.Equals(startNode));

            SearchControlSetHasResultState(false);
        }

        /// <summary>
        /// Matches case-insensitively as a substring of the name, code or barcode column; code and
        /// barcode may be empty, but the name is used without a null check. A match focuses the
        /// node, scrolls to it and marks the search as successful.
        /// </summary>
        public bool CheckCurrentNode(TreeListNode currentNode, string text)
        {
            var nodeName = (string)currentNode[NomenclatureColumnList.name.Code];
            var nodeCode = (string)currentNode[NomenclatureColumnList.num.Code];
            var nodeBarcode = (string)currentNode[NomenclatureColumnList.barcode.Code];

            if (nodeName.ToUpper().Contains(text.ToUpper()) ||
                (!string.IsNullOrEmpty(nodeCode) && nodeCode.ToUpper().Contains(text.ToUpper())) ||
                (!string.IsNullOrEmpty(nodeBarcode) && nodeBarcode.ToUpper().Contains(text.ToUpper())))
            {
                treeList.FocusedNode = currentNode;
                treeList.MakeNodeVisible(currentNode);
                SearchControlSetHasResultState(true);
                return true;
            }
            return false;
        }

        #endregion Text search

        #endregion

        #region Меню "Отчеты"

        #region Калькуляции

        /// <summary>
        /// Loads every assembly chart as of now for the chain or single department, drops entries
        /// whose product is null or deleted, and prints a flat list: a header row per chart
        /// followed by one row per component.
        /// </summary>
        internal void ShowAllACsReport()
        {
            //запрашиваем список всех калькуляций (для главного или любого из подразделений).
            var call = new AsyncCallHelper<Dictionary<Product, ICollection<AssemblyChart>>>(control);
            var getCharts = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyCharts(DateTime.Now, MultiDepartments.Instance.ChainOrRmsSingleDepartment);
            // The report is built only when the call succeeds; otherwise nothing is shown.
            if (call.Call(getCharts))
            {
                //преобразуем список калькуляций в соответствующие записи
                var reportData = call.Value.Where(pair => pair.Key != null && !pair.Key.Deleted).SelectMany(
                        pair => pair.Value,
                        (pair, chart) => new ACRecord(chart))
                    .ToList();
                //сортируем по имени (поскольку есть группы, по позиции сортировать нельзя)
                reportData.Sort((ac1, ac2) => Comparer<string>.Default.Compare(ac1.Name, ac2.Name));


                var acReportItems = new List<AllAccemblyChartsTemplateItem>();

                foreach (var record in reportData)
                {
                    // The header row carries the chart's code, name, unit and weight; its
                    // component rows follow right after, so each chart stays together in the
                    // printed list.
                    acReportItems.Add(new AllAccemblyChartsTemplateItem(record.Code, record.Name, record.Unit, record.Weight));
                    acReportItems.AddRange(record.Records.Select(rec => new AllAccemblyChartsTemplateItem(
                        rec.Type, rec.Code, rec.Name, rec.Unit, rec.Ammountin, rec.PercentCold, rec.Ammountmiddle,
                        rec.PercentHot, rec.Ammountout)));
                }

                var acReportContainer = new AllAccemblyChartsTemplateContainer(acReportItems);
                PrintTemplateProvider.Instance.ShowReport(acReportContainer, false);
            }
        }

        #endregion Калькуляции

        #endregion Меню "Отчеты"

        /// <summary>
        /// The record id is checked against both products and groups; a node is moved as whichever
        /// entity type holds its id.
        /// </summary>
        internal void MoveNode(TreeListNode treeListNode, UpOrDown upOrDown, bool showDeleted)
        {
            if (treeListNode == null)
            {
                return;
            }

            if (EntityManager.INSTANCE.Contains<Product>(DataRecordByNode(treeListNode).Id))
            {
                MoveProductInMenu(
                    EntityManager.INSTANCE.Get<Product>(DataRecordByNode(treeListNode).Id),
                    upOrDown,
                    showDeleted);
            }
            if (EntityManager.INSTANCE.Contains<ProductGroup>(DataRecordByNode(treeListNode).Id))
            {
                MoveGroupInMenu(
                    EntityManager.INSTANCE.Get<ProductGroup>(DataRecordByNode(treeListNode).Id),
                    upOrDown,
                    showDeleted);
            }
        }

        #region Text search

        /// <summary>
        /// Applies only when the last search failed and both texts have content. The check is a
        /// case-sensitive Contains, while the node match ignores case.
        /// </summary>
        private bool IsNewSearchIncludesPreviousFailedSearch(string newSearchText)
        {
            return !String.IsNullOrWhiteSpace(control.stripSearchControl.LastSearchValue)
                   && !String.IsNullOrWhiteSpace(newSearchText)
                   && !control.stripSearchControl.HasSearchResult
                   && newSearchText.Contains(control.stripSearchControl.LastSearchValue);
        }
        
        /// <summary>
        /// Pink background for no match; the navigation buttons are enabled only after a match
        /// while the first tab is selected. The stored flag feeds the check above.
        /// </summary>
        private void SearchControlSetHasResultState(bool hasResult)
        {
            control.stripSearchControl.TextEditSearch.BackColor = hasResult ? Color.White : Color.Pink;
            control.stripSearchControl.EnableButtons((hasResult && control.TabControl.SelectedTabPageIndex == 0));
            control.stripSearchControl.HasSearchResult = hasResult;
        }

        #endregion Text search

        #region Move Group

        /// <summary>
        /// Sibling groups are those with the same Parent; top-level groups share a null parent and
        /// are ordered together.
        /// </summary>
        private void MoveGroupInMenu(ProductGroup productGroup, UpOrDown upOrDown, bool showDeleted)
        {
            var productsInGroup = new List<ProductTreeEntity>();
            var allGroups =
                showDeleted
                    ? EntityManager.INSTANCE.GetAll<ProductGroup>()
                    : EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>();
            foreach (var productGroupTmp in allGroups)
            {
                if (productGroup.Parent == productGroupTmp.Parent)
                    productsInGroup.Add(productGroupTmp);
            }

            ReorderGroupInMenu(productGroup, productsInGroup, upOrDown);
        }

        #endregion

        #region Обновление "пищевой ценности"

        /// <summary>
        /// Does nothing unless the list has at least one dish, modifier or prepared product; when
        /// it does, the whole list, other types included, is sent.
        /// </summary>
        public static void UpdateFoodValueForProductCollection(Control editor, List<Product> products)
        {
            Func<Product, bool> checkAvailabilityPredicate = product => product.Type == ProductType.DISH ||
                            product.Type == ProductType.MODIFIER || product.Type == ProductType.PREPARED;

            if (products == null || !products.Any(checkAvailabilityPredicate))
                return;

            var updatePorductFoodValue = ServiceClientFactory.ProductsService.UpdateFoodValueForProductCollection(products);
            var call = new AsyncCallHelper();
            call.Call(updatePorductFoodValue);
        }

        #endregion Обновление "пищевой ценности"

        #region Move 1+ nodes

        /// <summary>
        /// Asks for a target group through a dialog that starts at the first selected item's
        /// parent, then moves the whole selection there. The title names the type and name for one
        /// item, or gives the count for several.
        /// </summary>
        public void MoveNode(List<Guid> selection)
        {
            if (selection.Count == 0)
            {
                return;
            }

            // Only the first item decides the type word in the title.
            var productTreeEntity = EntityManager.INSTANCE.Get<ProductTreeEntity>(selection[0]);
            var type = productTreeEntity is Product
                ? EntityManager.INSTANCE.Get<Product>(selection[0]).Type.GetAlterName().ToLower()
                : Resources.NomenclatureHelperNodeTypeGroupName;

            var dlg = new ChooseGroup(selection)
            {
                FocusedItem = control.GetItemById(selection[0]).ParentId,
                Text = selection.Count != 1
                    ? String.Format(Resources.NomenclatureHelperMoveManyNodeMask,selection.Count)
                    : String.Format(Resources.NomenclatureHelperMoveOneNodeMask, type, productTreeEntity.NameLocal)
            };

            if (dlg.ShowDialog(control) == DialogResult.OK)
            {
                var newParentId = dlg.FocusedItem;
                MoveNode(selection, newParentId);
            }
        }

        /// <summary>
        /// Refuses to move a group into itself or its subtree, and refuses when the target already
        /// holds a direct child of the same kind, name and deleted state as any selected item.
        /// Otherwise the selection is split into products and groups and sent in one service call.
        /// </summary>
        public void MoveNode(ICollection<Guid> selection, Guid groupToMove)
        {
            if (CheckParent(selection, groupToMove))
            {
                // selection содержит родительскую группу, нельзя переносить
                GuiUtil.ShowErrorMessage(control, Resources.ImpossibleToMoveGroupText);
                return;
            }

            var selectionNomenclatureItems = new List<NomenclatureListItem>();
            foreach (var id in selection)
            {
                selectionNomenclatureItems.Add(control.GetItemById(id));
            }

            var productsToMove = new List<Product>();
            var groupsToMove = new List<ProductGroup>();

            // Only direct children of the target, taken from the control's current records, are
            // compared.
            var children = new List<NomenclatureListItem>();
            foreach (var productTreeEntity in control.Records)
            {
                if (productTreeEntity.ParentId == groupToMove)
                {
                    children.Add(productTreeEntity);
                }
            }

            foreach (var selectedItem in selectionNomenclatureItems)
            {
                foreach (var child in children)
                {
                    // Names are compared exactly, case included; one clash stops the whole move
                    // before any service call.
                    if (child.IsCategory == selectedItem.IsCategory
                        && child.Name == selectedItem.Name
                        && child.Deleted == selectedItem.Deleted)
                    {
                        // Нельзя переместить группу/продукт в группу, в которой уже существует группа/продукт с таким же именем
                        GuiUtil.ShowErrorMessage(control, Resources.GroupAlreadyHasTheSameItemText);
                        return;
                    }
                }

                if (selectedItem.IsCategory)
                {
                    groupsToMove.Add(EntityManager.INSTANCE.Get<ProductGroup>(selectedItem.Id));
                }
                else
                {
                    productsToMove.Add(EntityManager.INSTANCE.Get<Product>(selectedItem.Id));
                }
            }

            // Guid.Empty as the target is sent as a null group, which is the root.
            new AsyncCallHelper().Call(
                ServiceClientFactory.ProductsService.MoveProductsAndGroups(
                    productsToMove, 
                    groupsToMove, 
                    groupToMove != Guid.Empty ? EntityManager.INSTANCE.Get<ProductGroup>(groupToMove) : null));
        }

        #endregion

        #region Sorting

        /// <summary>
        /// A product node stands for its parent group. That group's non-deleted native products are
        /// sorted by name and sent; then all non-deleted groups across the whole tree are sorted by
        /// name and sent in a second call. Positions are not set here: only the list order changes
        /// before each call.
        /// </summary>
        internal void ClearSortingInGroup(TreeListNode treeListNode)
        {
            if (treeListNode != null && EntityManager.INSTANCE.Contains<ProductTreeEntity>(DataRecordByNode(treeListNode).Id))
            {
                var productOrGroup =
                    EntityManager.INSTANCE.Get<ProductTreeEntity>(DataRecordByNode(treeListNode).Id);
                // A product at the root has a null parent, so the loop below then picks the
                // root-level products.
                if (productOrGroup is Product)
                    productOrGroup = productOrGroup.Parent;

                var productsInGroup = new List<ProductTreeEntity>();
                foreach (var productTmp in Product.GetAllNotDeletedNativeProducts())
                {
                    if (productOrGroup == productTmp.Parent)
                        productsInGroup.Add(productTmp);
                }
                productsInGroup.Sort(
                    (p1, p2) => Comparer<string>.Default.Compare(p1.NameLocal, p2.NameLocal));
                var updatePorductPositions = ServiceClientFactory.ProductsService.UpdateProductsPositions(productsInGroup);
                new AsyncCallHelper(control).Call(updatePorductPositions);

                productsInGroup.Clear();
                var allGroups = EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>();
                foreach (var group in allGroups)
                {
                    productsInGroup.Add(group);
                }

                productsInGroup.Sort(
                    (p1, p2) => Comparer<string>.Default.Compare(p1.NameLocal, p2.NameLocal));
                var updateGroupPositions = ServiceClientFactory.ProductsService.UpdateProductsPositions(productsInGroup);
                new AsyncCallHelper(control).Call(updateGroupPositions);
            }
        }

        #endregion

        /// <summary>
        /// Returns the given items followed by all their descendants from control.Records, found by
        /// ParentId. Example: [G], where G holds P and subgroup H with Q, gives [G, P, H, Q]; each
        /// item scans all records once.
        /// </summary>
        internal List<NomenclatureListItem> GetAllItems(List<NomenclatureListItem> items)
        {
            var res = new List<NomenclatureListItem>(items);
            foreach (var item in items)
            {
                var childrens = new List<NomenclatureListItem>();

                foreach (NomenclatureListItem children in control.Records)
                {
                    if (children.ParentId.Equals(item.Id))
                    {
                        childrens.Add(children);
                    }
                }

                res.AddRange(GetAllItems(childrens));
            }
            return res;
        }

        /// <summary>
        /// Direction passed from MoveNode to ReorderGroupInMenu.
        /// </summary>
        public enum UpOrDown
        {
            UP,
            DOWN
        }
    }
}
