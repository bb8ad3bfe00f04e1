/*
 * Keeps the control's in-memory nomenclature items in step with the backoffice nomenclature cache
 * and entity manager events, and handles its menu, print and view actions. Items live in records,
 * keyed by id; the subset currently shown in the tree lives in treeRecords. Cache handlers change
 * the product records through UpdateAllProductRecords under updateMutex and then call
 * UpdateData(false), some of them only when a value really changed. Entity events go through
 * OnChangingProductTreeEntity, which edits records and sets the needUpdate and needReload flags.
 * OnChangeFinished later reads and clears those flags, so that a burst of events ends in one
 * reload and refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Framework.Common;
using Brarovo.Framework.Core;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Data;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.NomenclatureManagement.Managers;
using log4net;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Brarovo.Framework.Utils;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Класс управления номенклатурой
    /// </summary>
    public partial class NomenclatureControl : XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
    {
        /// <summary>
        /// Обработчик для события получения кэша аллергенов.
        /// </summary>
        private void AllergenGroupsCache_Updated( IDictionary<Product, HashSet<AllergenGroup>> allergenGroups )
        {
            // Runs for every non-category record; a product with no entry in the dictionary gets
            // whatever GetOrDefault yields for a missing key.
            UpdateAllProductRecords( ( item, product ) => item.UpdateAllergenGroups( allergenGroups.GetOrDefault( product ) ) );
            // Nothing here detects whether a value changed, so the view is always refreshed,
            // without a reload (false).
            UpdateData( false );
        }

        /// <summary>
        /// Обработчик для события получения кэша стратегий списания.
        /// </summary>
        private void WriteOffCache_Updated( IDictionary<Product, ProductWriteoffStrategy> writeoffStrategies )
        {
            UpdateAllProductRecords( ( item, product ) =>
            {
                // Only dish, modifier and prepared products take write-off strategies; records of
                // other types keep their current value.
                if ( product.Type.In( ProductType.DISH, ProductType.MODIFIER, ProductType.PREPARED ) )
                {
                    item.UpdateWriteoffStrategies( writeoffStrategies.GetOrDefault( product ) );
                }
            } );
            UpdateData( false );
        }

        /// <summary>
        /// Отписывается от событий, приходящих к нам из кэша
        /// </summary>
        internal void UnSubscribeToUpdate()
        {
            // Each removal uses the same method group as its subscription; removing a handler that
            // is not attached leaves a .NET event unchanged.
            BackofficeNomenclatureCache.Instance.CostPricesUpdated -= CostPrice_Updated;
            BackofficeNomenclatureCache.Instance.ProductsBalanceForDateUpdated -= StoreBalance_Updated;
            BackofficeNomenclatureCache.Instance.ProductTreeWarningsUpdated -= ProductWarningUpdated;
            BackofficeNomenclatureCache.Instance.LastInventoryDatesUpdated -= LastInvewntory_Updated;
            BackofficeNomenclatureCache.Instance.AllergenGroupsUpdated -= AllergenGroupsCache_Updated;
            BackofficeNomenclatureCache.Instance.CurrentWriteoffStrategyForProductsUpdated -= WriteOffCache_Updated;

            // The price-list repository handler is detached only in RMS mode, so the handler is
            // expected to be attached under the same condition.
            if ( VisualConfiguration.INSTANCE.IsRMS )
            {
                PriceListItemRepositoryInstance.INSTANCE.Updated -= priceListItems_Updated;
            }

            BackofficeNomenclatureCache.Instance.ProductUsagesSummaryUpdated -= ProductIncludedInUpdated;
        }

        /// <summary>
        /// Подписка на события менеджера сущностей
        /// </summary>
        public void SubscribeEntityListeners()
        {
            // Product and group changes feed the record bookkeeping; restaurant section changes
            // only refresh the helper's section list and never touch records.
            this.SubscribeEntityListener<Product>( ( Product product, EntityEventType eventType ) => OnChangingProduct( product, eventType ) );
            this.SubscribeEntityListener<ProductGroup>( ( ProductGroup productGroup, EntityEventType eventType ) => OnChangingGroup( productGroup, eventType ) );
            this.SubscribeEntityListener<RestaurantSection>( ( item, type ) => NomenclatureHelper.UpdateSectionsList() );
        }

        /// <summary>
        /// Подписка ко всяким событиям гридов
        /// </summary>
        public void SubScribeToTreeGridUpdate()
        {
            // Columns are adjusted before any handler is attached, so column or width change
            // events raised during the adjustment reach no handler.
            AdjustGridColumn();

            gridView.EndSorting += gridView_EndSorting;
            gridView.ColumnFilterChanged += gridView_ColumnFilterChanged;
            gridView.DragObjectDrop += gridView_DragObjectDrop;
            gridView.ColumnChanged += gridView_ColumnChanged;
            gridView.ColumnWidthChanged += gridView_ColumnWidthChanged;

            treeList.EndSorting += treeList_EndSorting;
            treeList.ColumnWidthChanged += treeList_ColumnWidthChanged;
            treeList.ColumnChanged += treeList_ColumnChanged;

            // The tree starts with no selected nodes.
            treeList.Selection.Clear();
        }

        /// <summary>
        /// Включает фильтрацию горячих клавиш
        /// </summary>
        public void AttachMessageFilter()
        {
            // The disabled flag blocks filtering entirely, and messageFilterAttached keeps
            // keysFilter from being added to the application filter list twice.
            if ( disabled )
            {
                return;
            }
            if ( messageFilterAttached )
            {
                return;
            }
            Application.AddMessageFilter( keysFilter );
            messageFilterAttached = true;
        }

        private void CostPrice_Updated( System.Collections.Generic.IDictionary<Product, ProductCostAndOutput> productCosts )
        {
            // Cost updates always refresh, with no change detection, unlike the balance and
            // inventory handlers below.
            OnCostPriceCacheUpdated( productCosts );
            UpdateData( false );
        }

        private void StoreBalance_Updated( System.Collections.Generic.IDictionary<Product, decimal> result )
        {
            // Refreshes only when at least one record's rest value actually changed.
            if ( OnStoreBalanceCacheUpdated( result ) )
            {
                UpdateData( false );
            }
        }

        private void ProductWarningUpdated( IDictionary<ProductTreeEntity, ProductTreeWarning> productUsagesDict )
        {
            UpdateProductWarnings( productUsagesDict );
            UpdateData( false );
        }

        private void LastInvewntory_Updated( System.Collections.Generic.IDictionary<Product, DateTime> result )
        {
            if ( OnLastInventoryUpdated( result ) )
            {
                UpdateData( false );
            }
        }

        private void ProductIncludedInUpdated( IDictionary<Guid, string> result )
        {
            // UpdateIncludedIn always returns true, so this handler always refreshes.
            if ( UpdateIncludedIn( result ) )
            {
                UpdateData( false );
            }
        }

        /// <summary>
        /// needUpdate is read outside the lock and cleared inside it. When needReload is set, the
        /// data is reloaded first and then refreshed; when it is not, UpdateData(false) simply runs
        /// twice.
        /// </summary>
        private void OnChangeFinished()
        {
            if ( needUpdate )
            {
                lock ( updateMutex )
                {
                    // Cleared before updating, so an entity event that sets needUpdate while
                    // UpdateData runs leaves it true for the next call.
                    needUpdate = false;

                    UpdateData( needReload );
                    // needReload is reset after the reload pass, so the second call is always a
                    // plain refresh.
                    needReload = false;
                    UpdateData( false );
                }
            }
        }

        /// <summary>
        /// The group itself is handled first. In RMS or single-department mode, every group and
        /// product for which IsChildOf(productGroup) holds is then passed through the same
        /// bookkeeping with the same event type.
        /// </summary>
        private void OnChangingGroup( ProductGroup productGroup, EntityEventType eventType )
        {
            OnChangingProductTreeEntity( productGroup, eventType );
            if ( MultiDepartments.Instance.IsRmsOrSingleDepartmentMode )
            {
                var productTreeEntities = new List<ProductTreeEntity>();

                productTreeEntities.AddRange( EntityManager.INSTANCE.GetAll<ProductGroup>( e => e.IsChildOf( productGroup ) ) );
                productTreeEntities.AddRange( EntityManager.INSTANCE.GetAll<Product>( e => e.IsChildOf( productGroup ) ) );

                foreach ( var item in productTreeEntities )
                {
                    OnChangingProductTreeEntity( item, eventType );
                }
            }
        }

        private void OnChangingProduct( Product product, EntityEventType eventType )
        {
            // Null and OUTER products are ignored entirely: neither ModifierDicitionary nor
            // records are touched.
            if ( product == null || product.Type == ProductType.OUTER )
            {
                return;
            }

            ModifierDicitionary.UpdateProduct( product );
            OnChangingProductTreeEntity( product, eventType );
        }

        private void OnChangingProductTreeEntity( ProductTreeEntity productTreeEntity, EntityEventType eventType )
        {
            NomenclatureListItem item;
            var departmentsToShow = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable( false );
            // An empty department list is turned into null, so an empty list and no list reach
            // IsVisibleForAnyDepartment the same way.
            if ( departmentsToShow != null && departmentsToShow.IsEmpty() )
            {
                departmentsToShow = null;
            }

            // The result decides whether the entity should have a record at all: it is added or
            // updated when true, and removed when false.
            var okForEveryDepartment = productTreeEntity.IsVisibleForAnyDepartment( departmentsToShow );

            switch ( eventType )
            {
                // An inserted entity gets a record only when it passes the department check; a new
                // record always forces a reload so the tree can place it.
                case EntityEventType.INSERT:
                    if ( okForEveryDepartment )
                    {
                        item = new NomenclatureListItem( productTreeEntity, ownedStores );
                        records.Add( item.Id, item );
                        needReload = true;
                    }
                    break;
                case EntityEventType.UPDATE:
                case EntityEventType.DELETE:
                case EntityEventType.GROUP_PRODUCT_MOVED:
                    // The entity is looked up first among the items shown in the tree, and then
                    // among all records.
                    item = GetVisibleItemById( productTreeEntity.Id );
                    if ( item != null )
                    {
                        // Example: the item has ParentId A and the entity now sits under B, so a
                        // reload is needed; the entity moved to the root while ParentId is still
                        // A, so a reload is needed; a root item that stays at the root needs none.
                        if ( ( productTreeEntity.Parent != null && item.ParentId != productTreeEntity.Parent.Id ) ||
                            ( productTreeEntity.Parent == null && item.ParentId != Guid.Empty ) )
                        {
                            needReload = true;
                        }

                        if ( okForEveryDepartment )
                        {
                            item.Update( productTreeEntity, ownedStores );
                        }
                        else
                        {
                            // The item is removed from the tree source and the tree is refreshed
                            // right away, so the node disappears without waiting for
                            // OnChangeFinished; then the record is dropped.
                            treeRecords.Remove( item );
                            treeList.RefreshDataSource();
                            records.Remove( item.Id );
                        }

                        // A deleted entity while deleted items are hidden needs a reload so that
                        // it leaves the tree.
                        if ( !toolStripMenuItemShowDeleted.Checked && productTreeEntity.Deleted )
                        {
                            needReload = true;
                        }
                    }
                    else
                    {
                        // The entity has a record but is not in the tree. A hidden record whose
                        // entity fails the department check is dropped and forces a reload.
                        item = GetItemById( productTreeEntity.Id );
                        if ( item != null )
                        {
                            if ( okForEveryDepartment )
                            {
                                item.Update( productTreeEntity, ownedStores );
                            }
                            else
                            {
                                records.Remove( item.Id );
                                needReload = true;
                            }
                        }
                        else
                        {
                            // An entity with no record yet gets one if it passes the department
                            // check.
                            if ( okForEveryDepartment )
                            {
                                records.Add( productTreeEntity.Id, new NomenclatureListItem( productTreeEntity, ownedStores ) );
                                needReload = true;
                            }
                        }

                        // In this branch only a deleted entity, with deleted items hidden, avoids
                        // a reload here. Any other case reloads so that the entity can appear in
                        // the tree.
                        if ( toolStripMenuItemShowDeleted.Checked || !productTreeEntity.Deleted )
                        {
                            needReload = true;
                        }
                    }
                    break;
            }

            // Every event, including types the switch ignores, marks the view as stale; the redraw
            // itself waits for OnChangeFinished.
            needUpdate = true;
        }

        /// <summary>
        /// Загрузить форму.
        /// </summary>
        private void NomenclatureControl_Load( object sender, EventArgs e )
        {
            SetPriceListPanelState();
        }

        private void Config_Changed( string fieldName )
        {
            // The menu check is written only when it differs from the stored config value.
            if ( fieldName == "AutoUpdateNomenclature" && toolStripMenuItemAutoUpdate.Checked != Config.AutoUpdateNomenclature )
            {
                toolStripMenuItemAutoUpdate.Checked = Config.AutoUpdateNomenclature;
            }
        }

        private void WindowProductManagerOnCloseWindow( object sender, EventArgs<IChildWindow> args )
        {
            var window = (ProductEditorForm)args.Value;
            // Closing an editor triggers a full reload, but only when the editor reports changes.
            if ( window.ProductEditor.IsChanged )
            {
                UpdateData( true );
            }
        }

        private void OnConnectionStatusChanged( bool error, Exception exception )
        {
            // Config and cache callbacks may arrive off the UI thread; Invoke marshals the call to
            // the control's thread and blocks until it finishes.
            if ( InvokeRequired )
            {
                var d = new AsyncErrorHandler( UpdateConnectionStatus );
                Invoke( d, error, exception );
            }
            else
            {
                UpdateConnectionStatus( error, exception );
            }
        }

        private void toolStripGroupACReport_Click( object sender, EventArgs e )
        {
            PrintAllReportInOne( new ACReportPrinterFactory( BackofficeNomenclatureCache.Instance ) );
        }

        private void toolStripGroupTechACReport_Click( object sender, EventArgs e )
        {
            PrintAllReportInOne( new TechACReportPrinterFactory( BackofficeNomenclatureCache.Instance ) );
        }

        private void toolStripGroupIngredientMapReport_Click( object sender, EventArgs e )
        {
            PrintAllReportInOne( new ACIngredientMapReportFactory() );
        }

        private void toolStripMenuItemPrintInAllInOneCalculationCard_Click( object sender, EventArgs e )
        {
            // Nothing is printed if the check of the selected items fails.
            if ( !CheckSelectedItemsForAcBeforePrint() )
            {
                return;
            }

            // In multi-department mode, printing is replaced by the period dialog, which gets
            // every selected product with an AC, expanded into its sizes by WithSizes. The dialog
            // opens only when there is at least one such product.
            if ( MultiDepartments.Instance.IsMultiDepartmentMode )
            {
                var products = GetSelectedProductsWithAc();
                if ( products.Any() )
                {
                    new CalculationCardForPeriod.CalculationCardForDayPropertiesDialog( products.SelectMany( p => p.WithSizes() ) ).ShowDialog();
                }
            }
            else
            {
                // In single-department mode all cards go into one report, while the other
                // calculation card handler prints them as a group of reports.
                var calculationCardFactory = GetCalculationcardFactory();
                PrintAllReportInOne( calculationCardFactory );
            }
        }

        private void toolStripPrintGroupAC_Click( object sender, EventArgs e )
        {
            PrintGroupOfReport( new ACReportPrinterFactory( BackofficeNomenclatureCache.Instance ) );
        }

        private void toolStripMenuItemPrintGroupTechAC_Click( object sender, EventArgs e )
        {
            PrintGroupOfReport( new TechACReportPrinterFactory( BackofficeNomenclatureCache.Instance ) );
        }

        private void toolStripMenuItemIngredientMap_Click( object sender, EventArgs e )
        {
            PrintGroupOfReport( new ACIngredientMapReportFactory() );
        }

        //Печать в отчёт полной калькуляционной карты для каждого начинки
        private void toolStripMenuItemPrintCalculationCard_Click_1( object sender, EventArgs e )
        {
            // Same flow as the all-in-one handler, except that single-department mode prints a
            // group of separate reports.
            if ( !CheckSelectedItemsForAcBeforePrint() )
            {
                return;
            }

            if ( MultiDepartments.Instance.IsMultiDepartmentMode )
            {
                var products = GetSelectedProductsWithAc();
                if ( products.Any() )
                {
                    new CalculationCardForPeriod.CalculationCardForDayPropertiesDialog( products.SelectMany( p => p.WithSizes() ) ).ShowDialog();
                }
            }
            else
            {
                var calculationCardFactory = GetCalculationcardFactory();
                PrintGroupOfReport( calculationCardFactory );
            }
        }

        private void toolStripMenuItemRecalculateFoodValue_Click( object sender, EventArgs e )
        {
            // Food values are recalculated for the selected products, gathered recursively through
            // GetSelectedProductsRecursive.
            NomenclatureHelper.UpdateFoodValueForProductCollection( this, GetSelectedProductsRecursive() );
        }

        private void OnCostPriceCacheUpdated( System.Collections.Generic.IDictionary<Product, ProductCostAndOutput> productCosts )
        {
            UpdateAllProductRecords( ( item, product ) => item.UpdateCosts( productCosts.GetOrDefault( product ) ) );
        }

        private bool OnStoreBalanceCacheUpdated( System.Collections.Generic.IDictionary<Product, decimal> result )
        {
            // The flag is set only when a rest value really differs. Example: a stored 5 with an
            // incoming 5 leaves it false; a stored 5 with an incoming 3 writes 3 and sets it true.
            bool hasChanges = false;
            UpdateAllProductRecords( ( item, product ) =>
            {
                var rest = result.GetOrDefault( product );
                if ( item.Rest != rest )
                {
                    item.Rest = rest;
                    hasChanges = true;
                }
            } );
            return hasChanges;
        }

        private void UpdateProductWarnings( IDictionary<ProductTreeEntity, ProductTreeWarning> warnings )
        {
            // Order matters: the usage pass overwrites HasErrors on every record, so the category
            // flags must be added after it or they would be wiped.
            lock ( updateMutex )
            {
                UpdateWarningsByProductUsage( warnings );
                AddWarningsByCategories();
            }
        }

        private void UpdateWarningsByProductUsage( IDictionary<ProductTreeEntity, ProductTreeWarning> warnings )
        {
            foreach ( var rec in records.Values )
            {
                // Every record, categories included, gets HasErrors set true or false from whether
                // its entity is a key of the warnings map.
                var productTreeEntity = EntityManager.INSTANCE.Get<ProductTreeEntity>( rec.Id );
                rec.HasErrors = warnings.ContainsKey( productTreeEntity );
            }
        }

        private void AddWarningsByCategories()
        {
            UpdateAllProductRecords( ( item, product ) =>
            {
                // A product that is not deleted but belongs to a deleted category is flagged,
                // together with its parent folders.
                if ( product.Category != null && product.Category.Deleted && !item.Deleted )
                    SetErrorFolder( item );
            } );
        }

        private void SetErrorFolder( NomenclatureListItem prodItem )
        {
            // Walks up through the parents, flagging each item, and stops at the first one already
            // flagged or when GetItemById returns null for a parent id. Example: product P in
            // group G in group R flags P, G and R; if G was already flagged, only P is flagged.
            for ( ; prodItem != null && !prodItem.HasErrors; prodItem = GetItemById( prodItem.ParentId ) )
            {
                prodItem.HasErrors = true;
            }
        }

        private bool OnLastInventoryUpdated( System.Collections.Generic.IDictionary<Product, DateTime> result )
        {
            var hasChanges = false;
            UpdateAllProductRecords( ( item, product ) =>
            {
                // Same change-detection pattern as the balance handler: a new date is written only
                // when it differs from the stored one, and only then does the method report a
                // change.
                var lastInv = result.GetOrDefault( product );
                if ( item.LastInventory != lastInv )
                {
                    item.LastInventory = lastInv;
                    hasChanges = true;
                }
            } );
            return hasChanges;
        }

        private bool OnPriceListCacheUpdated()
        {
            var hasChanges = false;
            UpdateAllProductRecords( ( item, product ) =>
            {
                // UpdateForPriceListItem reports whether the item changed; any single true makes
                // the whole pass report a change.
                if ( item.UpdateForPriceListItem( product ) )
                {
                    hasChanges = true;
                }
            } );
            return hasChanges;
        }

        private bool UpdateIncludedIn( IDictionary<Guid, string> includedInMap )
        {
            // Every record, categories included, gets a value; ids missing from the map get an
            // empty string, so stale text is cleared.
            foreach ( var pair in records )
            {
                pair.Value.IncludedIn = includedInMap.ContainsKey( pair.Key ) ? includedInMap[ pair.Key ] : "";
            }
            return true;
        }

        private void CreateProductTypeMenuItem( ProductType type )
        {
            // Each filter item starts checked and toggles on click; its Tag carries the type for
            // the click handler, and a repeated type replaces the earlier dictionary entry.
            var mi = new ToolStripMenuItem( type.GetLocalName() )
            {
                CheckOnClick = true,
                Tag = type,
                Checked = true
            };
            mi.Click += mFilterItem_Click;
            typeToMenuItem[ type ] = mi;
            contextMenuFilters.Items.Add( mi );
        }

        /// <summary>
        /// Выключает фильтрацию горячих клавиш
        /// </summary>
        private void DetachMessageFilter()
        {
            // Mirror of AttachMessageFilter: the flag keeps the filter from being removed when it
            // is not attached.
            if ( disabled )
            {
                return;
            }
            if ( !messageFilterAttached )
            {
                return;
            }
            Application.RemoveMessageFilter( keysFilter );
            messageFilterAttached = false;
        }

        private void UpdateConnectionStatus( bool error, Exception ex )
        {
            // Only errors have an effect: all records are dropped and populateItems is set, so
            // nothing stale stays after a lost connection.
            if ( !error )
            {
                return;
            }
            records.Clear();
            populateItems = true;
        }

        private void toolStripMenuItemShowPositions_Click( object sender, EventArgs e )
        {
            // The choice is saved to config before it is applied, so ShowChangePositionOnInit
            // restores the same state later.
            Config.ShowPositions = toolStripMenuItemShowPositions.Checked;
            Config.Save();
            ShowChangePosition( toolStripMenuItemShowPositions.Checked );
        }
        public void ShowChangePositionOnInit()
        {
            ShowChangePosition(Config.ShowPositions);
        }

        private void ShowChangePosition( bool show )
        {
            // Position mode needs the order column. When that column is missing, the else branch
            // runs even if show is true, and the menu item ends up unchecked.
            if (show && treeList.Columns.ColumnByFieldName( NomenclatureColumnList.order.Code ) != null )
            {
                toolStripMenuItemShowPositions.Checked = true;
                // The tree is shifted right by LeftMargin and narrowed by the same amount, which
                // keeps its right edge fixed and leaves room for the up, down and cancel buttons.
                treeList.Left = LeftMargin;
                treeList.Width -= LeftMargin;
                buttonUp.Visible = true;
                buttonDown.Visible = true;
                buttonCancel.Visible = true;
                treeList.ClearSorting();
                // In position mode the tree is sorted by the order column so that moves follow the
                // stored positions.
                treeList.Columns[ NomenclatureColumnList.order.Code ].SortOrder = SortOrder.Ascending;
            }
            else
            {
                toolStripMenuItemShowPositions.Checked = false;
                // The width is given back only when the tree was shifted, so hiding twice does not
                // widen it twice.
                if ( treeList.Left != 0 )
                {
                    treeList.Width += LeftMargin;
                }
                treeList.Left = 0;
                buttonUp.Visible = false;
                buttonDown.Visible = false;
                buttonCancel.Visible = false;
                treeList.ClearSorting();
                if ( treeList.Columns.ColumnByFieldName( NomenclatureColumnList.name.Code ) != null )
                {
                    // Outside position mode the tree is sorted by name, when that column exists.
                    treeList.Columns[ NomenclatureColumnList.name.Code ].SortOrder = SortOrder.Ascending;
                }
            }
        }

        private void toolStripMenuItemShowEditor_Click( object sender, EventArgs e )
        {
            Config.ShowProductEditor = toolStripMenuItemShowEditor.Checked;
            Config.Save();
            SetShowEditor( toolStripMenuItemShowEditor.Checked );
        }

        private void SetShowEditor(bool showEditor)
        {
            if (showEditor)
            {
                // While the editor panel is shown, keysFilter is switched off and is switched back
                // on when the panel is hidden.
                keysFilter.Working = false;
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
                // Raising the focus-change handler by hand loads the editor for the node that is
                // already focused.
                treeList_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(null, treeList.FocusedNode));
            }
            else
            {
                keysFilter.Working = true;
                // The editors are disposed before Clear, because Clear alone does not dispose
                // controls. ToList copies the collection first, because disposing a child removes
                // it from its parent's Controls while the loop runs.
                splitContainerControl.Panel2.Controls.Cast<Control>().ToList().ForEach(editor => editor.Dispose());
                splitContainerControl.Panel2.Controls.Clear();
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
                // Listeners are told that every editor window is gone, since the editors were
                // disposed above.
                windowProductManager.RaiseEventAllWindowClosed();
            }
        }

        private void toolStripMenuItemDishEntry_Click( object sender, EventArgs e )
        {
            if ( treeList.FocusedNode == null )
                return;

            // The entry tab opens only when the focused record's id resolves to a Product;
            // otherwise nothing happens.
            var product = EntityManager.INSTANCE.Get<Product>( helper.DataRecordByNode( treeList.FocusedNode ).Id );
            if ( product != null )
            {
                TabManager.INSTANCE.AddOrSelectPage(
                    new IngridientEntryTabForm(
                        string.Format( Properties.Resources.NomenclatureControlDishEntryTabCaption, product.NameLocal ),
                        product, DateTime.Now ) );
            }
        }

        private void treeList_MouseMove( object sender, MouseEventArgs e )
        {
            bool hideHint = true;

            var hitpoint = treeList.CalcHitInfo( e.Location );

            // A hand cursor is shown over the select and state images only while no mouse button
            // is held. Over a known column header, that column's tooltip is shown; in every other
            // case the hint is hidden.
            if ( ( ( hitpoint.HitInfoType == HitInfoType.SelectImage ) || ( hitpoint.HitInfoType == HitInfoType.StateImage ) ) && ( Control.MouseButtons == 0 ) )
                Cursor.Current = Cursors.Hand;
            else if ( ( hitpoint.HitInfoType == HitInfoType.Column ) && ( NomenclatureColumnList.INSTANCE.List.ContainsKey( hitpoint.Column.FieldName ) ) )
            {
                var col = NomenclatureColumnList.INSTANCE.List[ hitpoint.Column.FieldName ];
                if ( !string.IsNullOrEmpty( col.ToolTip ) )
                {
                    treeList.GetToolTipController().ShowHint( col.ToolTip );
                    hideHint = false;
                }
            }

            if ( hideHint )
                treeList.GetToolTipController().HideHint();
        }

        private static void contextMenuFilters_Closing( object sender, ToolStripDropDownClosingEventArgs e )
        {
            // Clicking a filter item keeps the menu open, so several product types can be toggled
            // in one go.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        private void SetFocusToGridOrTree()
        {
            if (IsTreeViewMode)
            {
                treeList.Focus();
            }
            else if (IsGridViewMode)
            {
                gridView.Focus();
            }
        }

        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            helper.GetStateImage(e);
        }

        private void UpdateAllProductRecords(Action<NomenclatureListItem, Product> updateOne)
        {
            lock (updateMutex)
            {
                // Category records are skipped. Each record is wrapped in its own try/catch, so a
                // failing product is logged and the rest still update; a record whose id is
                // unknown to the entity manager is only logged as a warning.
                records.Where(pair => !pair.Value.IsCategory).ForEach(pair =>
                {
                    try
                    {
                        if (EntityManager.INSTANCE.Contains(pair.Value.Id))
                        {
                            var product = EntityManager.INSTANCE.Get<Product>(pair.Value.Id);
                            updateOne(pair.Value, product);
                        }
                        else if (log.IsWarnEnabled)
                        {
                            log.Warn("NomenclatureControl: Could not find product by NomeclatureListItem with id: " + pair.Value.Id);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message, ex);
                    }
                });
            }
        }

        public void SetProductType( ProductType type )
        {
            productType = type;
            // A specific type leaves only that type's filter checked, appends the type value to
            // both tab page names and hides empty folders. Null checks every native type.
            if (type != null)
            {
                foreach (var t in ProductType.VALUES_NATIV)
                {
                    typeToMenuItem[ t ].Checked = t == type;
                }
                xtraTabPageGrid.Name += type._Value;
                xtraTabPageTree.Name += type._Value;
                toolStripMenuItemShowEmptyFolders.Checked = false;
            }
            else
            {
                foreach (var t in ProductType.VALUES_NATIV)
                {
                    typeToMenuItem[ t ].Checked = true;
                }
            }

            // Button state is refreshed after the filter menu changes.
            UpdateButtonsState();
        }

        /// <summary>
        /// Получить информацию об элементе номенклатуры по Guid
        /// </summary>
        /// <param name="id">Guid элемента</param>
        /// <returns>Картеж "Группа/Элемент"</returns>
        public NomenclatureListItem GetItemById( Guid id )
        {
            // Unknown ids give null instead of throwing; SetErrorFolder relies on this to stop at
            // the top of the tree.
            if (!records.ContainsKey(id))
            {
                return null;
            }
            return records[id];
        }

        private NomenclatureListItem GetVisibleItemById( Guid id )
        {
            // Linear search over the items shown in the tree; returns null when the item is not
            // shown.
            return treeRecords.Find( li => li.Id == id );
        }
    }
}
