/*
 * Keeps a UI list of outer economic activity nomenclature codes sorted by OuterEanCode and
 * filtered by their Deleted flag, and raises Changed after every change to the list or filter. The
 * list changes only through Update, a full reload, or EntityUpdated, which applies insert and
 * update notifications one at a time. Create, edit and delete requests go to the repository and
 * leave Items as it is. Deleting first asks for confirmation and refuses if any non-deleted
 * Product still uses the code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.NomenclatureManagement
{
    public class OuterEconomicActivityNomenclatureControlModel
    {        
        private readonly Common.IOuterEconomicActivityNomenclatureRepository repository;
        /// <summary>
        /// When false, codes with Deleted set are kept out of Items; read through
        /// ShowDeletedPredicate.
        /// </summary>
        private bool showDeleted;

        public OuterEconomicActivityNomenclatureControlModel()
        {
            repository = Common.OuterEconomicActivityNomenclatureRepositoryInstance.INSTANCE;

            Items = new List<OuterEconomicActivityNomenclatureCode>();
            // This runs before any handler can subscribe, so its Changed event has no listeners;
            // callers read Items after construction.
            Update();
        }

        public IList<OuterEconomicActivityNomenclatureCode> Items { get; private set; }

        public bool ShowDeleted
        {
            get { return showDeleted; }
            set
            {
                showDeleted = value;
                // The list is reloaded before ShowDeleted is raised, so handlers of that event
                // already see the new filter applied.
                Update();

                RaiseChanged(OuterEconomicActivityNomenclatureControlModelChangeType.ShowDeleted);
            }
        }

        public event EventHandler<EventArgs<OuterEconomicActivityNomenclatureControlModelChangeType>> Changed;

        public void Update()
        {
            // Loads all codes that pass ShowDeletedPredicate into Items, ordered by OuterEanCode.
            Items.Set(EntityManager.INSTANCE.GetAll<OuterEconomicActivityNomenclatureCode>(ShowDeletedPredicate).OrderBy(i => i.OuterEanCode));

            RaiseChanged(OuterEconomicActivityNomenclatureControlModelChangeType.Items);
        }

        public void EntityUpdated(OuterEconomicActivityNomenclatureCode product, EntityEventType e)
        {
            // Other event types are ignored and raise no Changed.
            switch (e)
            {
                case EntityEventType.INSERT:
                    {
                        // Appended at the end without the predicate check; the OuterEanCode order
                        // returns only on the next Update.
                        Items.Add(product);

                        RaiseChanged(OuterEconomicActivityNomenclatureControlModelChangeType.Items);
                        break;
                    }
                case EntityEventType.UPDATE:
                    {
                        // Matched by Id, not by reference.
                        OuterEconomicActivityNomenclatureCode outerEconomicActivityProduct = Items.FirstOrDefault(ag => ag.Id == product.Id);

                        if (outerEconomicActivityProduct != null)
                        {
                            int outerEconomicActivityProductIndex = Items.IndexOf(outerEconomicActivityProduct);
                            // Removing and reinserting at the same index keeps the row where it
                            // was; if the code now fails the filter (deleted while ShowDeleted is
                            // false) it stays removed.
                            Items.RemoveAt(outerEconomicActivityProductIndex);
                            if (ShowDeletedPredicate(product))
                            {
                                Items.Insert(outerEconomicActivityProductIndex, product);
                            }
                        }
                        else if (ShowDeletedPredicate(product))
                        {
                            Items.Add(product);
                        }
                        RaiseChanged(OuterEconomicActivityNomenclatureControlModelChangeType.Items);
                        break;
                    }
            }        
        }

        public void UpdateGroupCodes(ICollection<OuterEconomicActivityNomenclatureCode> codes)
        {
            // Items is not touched here or in the next two methods.
            repository.UpdateOuterEconomicActivityProducts(codes);
        }

        public void AddOrEditOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product)
        {           
            repository.CreateOrUpdateOuterEconomicActivityProduct(product);
        }

        public void DeleteOrRestoreOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode product, bool askConfirmation = true)
        {
            // Toggles: a live code is deleted, a deleted one is restored.
            bool deletedFlag = !product.Deleted;
            // Only deletions with askConfirmation true get the prompt and usage check; restores
            // and askConfirmation false go straight to the repository.
            if (askConfirmation && deletedFlag && !CanDeleteOuterEconomicActivityProduct(product))
            {
                return;
            }

            repository.SetDeletedOuterEconomicActivityProduct(product, deletedFlag);
        }

        private void RaiseChanged(OuterEconomicActivityNomenclatureControlModelChangeType changeType)
        {
            Changed?.Invoke(this, new EventArgs<OuterEconomicActivityNomenclatureControlModelChangeType>(changeType));
        }

        private bool ShowDeletedPredicate(OuterEconomicActivityNomenclatureCode product)
        {
            // With showDeleted false, a code with Deleted true gives false; with showDeleted true
            // every code passes.
            return showDeleted || !product.Deleted;
        }

        public string DeleteOrRestoreText(OuterEconomicActivityNomenclatureCode product)
        {
            // A null product gets the Delete text.
            return product == null || !product.Deleted ? Resources.Delete : Resources.Restore;
        }

        private bool CanDeleteOuterEconomicActivityProduct(OuterEconomicActivityNomenclatureCode outerEconomicActivityProduct)
        {
            // Cancelling returns false before the usage query runs.
            if (DialogResult.OK != GuiUtil.ShowOkCancelMessageBox(MainFormInstance.MainForm, string.Format(
                Properties.Resources.OuterEconomicActivityProductDeleteConfirmation, outerEconomicActivityProduct)))
            {
                return false;
            }

            // Only non-deleted products count, compared by Equals on their code.
            bool isUsed = EntityManager.INSTANCE.GetAllNotDeleted<Product>(product => product.OuterEconomicActivityNomenclatureCode != null 
                && product.OuterEconomicActivityNomenclatureCode.Equals(outerEconomicActivityProduct)).Any();

            if (isUsed)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Properties.Resources.OuterEconomicActivityProductCantDeleteErrorMessage);
                return false;
            }

            return true;
        }
    }
}
