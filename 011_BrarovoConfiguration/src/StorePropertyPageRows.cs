/*
 * Builds the rows of a store's property page: the code, a check box for internal transfers, and a
 * lookup for picking the store used for automatic transfers. Update and the check box handler both
 * go through UpdateByCheckStore. That method refills the lookup with suitable stores from other
 * departments and shows the lookup row only while the box is checked. It also locks both rows when
 * another store already names this one as its auto-transfer store. Every edit on the page sets
 * PropertyPageModel.IsChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Windows.Forms;
using Brarovo.Common.Ui.Controls;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Windows.Generic;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Страничка склада 
    /// </summary>
    internal class StorePropertyPageRows : PropertyPageRows
    {
        private enum PropertyType
        {
            Code,
            UseForInternalTransfers,
            AutoInternalTransfer,
        }

        /// <summary>
        /// Maps each row kind to its caption resource and the "Entity." binding path that the
        /// created row edits.
        /// </summary>
        private readonly IDictionary<PropertyType, PropertyPageRowInfo> rowInfos = new Dictionary<PropertyType, PropertyPageRowInfo>
        {
            { PropertyType.Code, new PropertyPageRowInfo(Resources.SharedPropertiesCode, "Entity.Code") },

            { PropertyType.UseForInternalTransfers,
                new PropertyPageRowInfo(Resources.StorePropertyPageShouldBeUsedForInternalTransfers, "Entity.ShouldBeUsedForInternalTransfers") },

            { PropertyType.AutoInternalTransfer, new PropertyPageRowInfo(Resources.StorePropertyPageStoreForAutoTransfer, "Entity.StoreForAutoTransfer") }
        };

        private readonly EditorRow useForInternalTransfers;
        private readonly EditorRow autoInternalTransfer;
        /// <summary>
        /// A single repository item shared by the auto-transfer row, so UpdateByCheckStore can swap
        /// its DataSource without rebuilding the row.
        /// </summary>
        private readonly RepositoryItemLookUpEdit autoInternalTransferEditor;

        public StorePropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider, PropertyGridControl propertyGrid)
            : base(propertyPageModelProvider, propertyGrid)
        {
            // The order matters: the editor must exist before AutoInternalTransfer() runs, because
            // that method passes the field to CreateRow, and a null editor would be used
            // otherwise.
            useForInternalTransfers = UseForInternalTransfers();
            autoInternalTransferEditor = AutoInternalTransferEditor();
            autoInternalTransfer = AutoInternalTransfer();
        }

        public override void GetRows(IList<BaseRow> result)
        {
            base.GetRows(result);
            result.AddRange(Gln(), FactAddress(), Code(), useForInternalTransfers, autoInternalTransfer);
        }

        /// <summary>
        /// After the base refresh, rebuilds the lookup list and the row visibility from the stored
        /// flag of the current entity.
        /// </summary>
        public override void Update()
        {
            base.Update();
            UpdateByCheckStore(Store.ShouldBeUsedForInternalTransfers);
        }

        private EditorRow Code()
        {
            return rowInfos[PropertyType.Code].CreateRow();
        }

        private EditorRow UseForInternalTransfers()
        {
            RepositoryItemCheckEdit editor = new RepositoryItemCheckEdit();
            // Fires while the user toggles the box, not only on save, so the lookup row shows or
            // hides at once.
            editor.CheckStateChanged += UseForInternalTransfersChanged;

            EditorRow row = rowInfos[PropertyType.UseForInternalTransfers].CreateRow(editor);
            row.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;

            return row;
        }

        private EditorRow AutoInternalTransfer()
        {
            return rowInfos[PropertyType.AutoInternalTransfer].CreateRow(autoInternalTransferEditor);
        }

        private RepositoryItemLookUpEdit AutoInternalTransferEditor()
        {
            RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit()
            {
                ShowHeader = false
            };

            lookUpEdit.ShowFooter = false;
            // An empty NullText makes the leading null entry that UpdateByCheckStore inserts show
            // as a blank choice, while the single FullName column gives the displayed text.
            lookUpEdit.NullText = string.Empty;

            lookUpEdit.Columns.Clear();
            lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName"));

            lookUpEdit.EditValueChanged += AutoInternalTransferChanged;

            return lookUpEdit;
        }

        private Store Store
        {
            // A hard cast, so an entity that is not a Store throws InvalidCastException; a null
            // entity gives null.
            get { return (Store)PropertyPageModel.Entity; }
        }

        private List<Store> GetStoresForAutoTransfer()
        {
            // Offers candidates only when the current store itself is used for internal transfers;
            // otherwise the lookup holds just the blank entry. Candidates must belong to another
            // department, have both transfer flags set and have no auto-transfer store of their
            // own. They are sorted by display text, ignoring case.
            if (Store.IsUsedForInternalTransfers)
            {
                /// Выберем те, которые:
                /// 1) Относятся к другому графу цеха
                /// 2) Помечены как "Закупочный"
                /// 3) Не имею своего автоперемещения
                /// 4) Используется для внутреннего перемещения
                return GetStores()
                    .Where(store => store.GetDepartmentEntity() != null)
                    .Where(store => !store.GetDepartmentEntity().Equals(Store.GetDepartmentEntity()))
                    .Where(store => store.ShouldBeUsedForInternalTransfers && store.StoreForAutoTransfer == null)
                    .Where(store => store.IsUsedForInternalTransfers)
                    .OrderBy(store => store.ToString(), StringComparer.CurrentCultureIgnoreCase)
                    .ToList();
            }

            // Returns a new mutable list in both branches, since the caller inserts null at index
            // 0.
            return new List<Store>();
        }

        private IEnumerable<Store> GetStores()
        {

            // Lazy and re-evaluated on every call; it drops non-store entities and the current
            // store, so a store never appears as its own candidate or referrer.
            return CorporationControlModel.Items
                    .Select(rec => rec.Entity as Store)
                    .Where(store => store != null && !Equals(store, Store));
        }

        /// <summary>
        /// isChecked comes either from the saved flag or from the live check box state. Unchecking
        /// clears StoreForAutoTransfer on the entity, so a hidden row never keeps a stale target.
        /// </summary>
        private void UpdateByCheckStore(bool isChecked)
        {
            // Если Store равен нулю то просто выходим из обработки, для того чтоб не было исключения
            if (Store == null) return;

            // Список цехов по графам
            var storesForAutoTransfer = GetStoresForAutoTransfer();

            // Устанавливаем первым значением null(Отсутствует)
            storesForAutoTransfer.Insert(0, null);

            autoInternalTransferEditor.DataSource = storesForAutoTransfer;
            autoInternalTransfer.Visible = isChecked;

            if (!isChecked)
            {
                Store.StoreForAutoTransfer = null;
            }

            // Выясняем, не используется ли уже склад как склад автопополнения других складов
            var isUsed = GetStores()
                .Select<Store, object>(localStore => localStore.StoreForAutoTransfer)
                .Any(exStore => exStore != null && Equals(exStore, Store));

            // Если используется то заблокируем
            useForInternalTransfers.Enabled = autoInternalTransfer.Enabled = !isUsed;
        }

        private void UseForInternalTransfersChanged(object sender, EventArgs e)
        {
            // The sender is the in-place CheckEdit control, not the repository item; any other
            // sender is ignored and nothing is marked changed.
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit != null)
            {
                UpdateByCheckStore(checkEdit.Checked);
                PropertyPageModel.IsChanged = true;
            }
        }

        private void AutoInternalTransferChanged(object sender, EventArgs e)
        {
            PropertyPageModel.IsChanged = true;
        }
    }
}
