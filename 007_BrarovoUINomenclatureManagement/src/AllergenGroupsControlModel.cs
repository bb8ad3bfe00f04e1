/*
 * Keeps an in-memory list of allergen groups for a UI control and tells listeners through the
 * Changed event when the list or the show-deleted setting changes. Update reloads the whole list
 * from EntityManager, and EntityUpdated patches it one entity at a time. Both paths use the same
 * visibility rule, so deleted groups appear only while ShowDeleted is on. Create, update, delete
 * and restore calls go to the repository and do not edit Items themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Scripts;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AllergenGroupsControlModel
    {
        public AllergenGroupsControlModel()
        {
            // The repository is the shared singleton instance, so every model writes through the
            // same repository.
            repository = AllergenGroupsRepositoryInstance.INSTANCE;
            // Update fills this list through Items.Set, so the list must exist before Update runs.
            Items = new List<AllergenGroup>();
            Update();
        }

        private readonly IAllergenGroupsRepository repository;

        public IList<AllergenGroup> Items { get; private set; }

        private bool showDeleted;

        public bool ShowDeleted
        {
            get => showDeleted;
            set
            {
                // The field is set before Update so that the reload uses the new filter; listeners
                // get an Items event first and then a ShowDeleted event.
                showDeleted = value;
                Update();
                RaiseChanged(AllergenGroupsControlModelChangeType.ShowDeleted);
            }
        }

        public event EventHandler<EventArgs<AllergenGroupsControlModelChangeType>> Changed;

        public void Update()
        {
            // With showDeleted true every group is loaded; with it false only groups whose Deleted
            // flag is false are loaded.
            Items.Set(EntityManager.INSTANCE.GetAll<AllergenGroup>(ShowDeletedPredicate));
            RaiseChanged(AllergenGroupsControlModelChangeType.Items);
        }

        /// <summary>
        /// Only New, Change and Delete (a group marked deleted) are handled; other event types leave the list as it is.
        /// </summary>
        public void EntityUpdated(AllergenGroup allergenGroup, EntityEventType e)
        {
            switch (e)
            {
                case EntityEventType.INSERT:
                    Items.Add(allergenGroup);
                    RaiseChanged(AllergenGroupsControlModelChangeType.Items);
                    break;
                case EntityEventType.UPDATE:
                case EntityEventType.DELETE:

                    // Updates and deletes take the same path. A known group is replaced at its old
                    // index if it is still visible, or dropped if not. For example, with
                    // ShowDeleted off, a group just marked deleted is removed. An unknown group is
                    // appended only if visible, as when a restored group arrives.
                    var removingItem = Items.FirstOrDefault(ag => ag.Id == allergenGroup.Id);
                    if (removingItem != null)
                    {
                        var index = Items.IndexOf(removingItem);
                        Items.RemoveAt(index);
                        if (ShowDeletedPredicate(allergenGroup))
                        {
                            Items.Insert(index, allergenGroup);
                        }
                    }
                    else if (ShowDeletedPredicate(allergenGroup))
                    {
                        Items.Add(allergenGroup);
                    }
                    RaiseChanged(AllergenGroupsControlModelChangeType.Items);
                    break;
            }

        }

        /// <summary>
        /// Items is left unchanged here; the list changes only through Update or EntityUpdated.
        /// </summary>
        public void AddOrEditAllergenGroup(AllergenGroup allergenGroup)
        {
            repository.CreateOrUpdateAllergen(allergenGroup);
        }

        public void DeleteOrRestoreAllergenGroup(AllergenGroup allergenGroup, bool askConfirmation = true)
        {
            // True means the group is currently active and will be marked deleted; false means it
            // will be restored.
            bool deleteOrRestore = !allergenGroup.Deleted;
            // Only deleting asks for confirmation and checks usage; a restore, or any call with
            // askConfirmation false, goes straight to the repository.
            if (askConfirmation && deleteOrRestore && !CanDeleteAllergenGroup(allergenGroup))
            {
                return;
            }

            repository.SetDeletedAllergen(allergenGroup, deleteOrRestore);
        }

        private void RaiseChanged(AllergenGroupsControlModelChangeType changeType)
        {
            Changed?.Invoke(this, new EventArgs<AllergenGroupsControlModelChangeType>(changeType));
        }

        private bool ShowDeletedPredicate(AllergenGroup allergenGroup) => showDeleted || !allergenGroup.Deleted;

        public string DeleteOrRestoreText(AllergenGroup allergenGroup)
        {
            // With no group selected, the text falls back to the delete label.
            if (allergenGroup == null) return GuiResources.Delete;

            return allergenGroup.Deleted ? GuiResources.Restore : GuiResources.Delete;
        }

        private bool CanDeleteAllergenGroup(AllergenGroup allergenGroup)
        {
            // Any answer other than OK cancels the delete.
            if (DialogResult.OK != GuiUtil.ShowOkCancelMessageBox(
                MainFormInstance.MainForm,
                string.Format(Resources.AllergenGroupDeleteConfirmation, allergenGroup)))
            {
                return false;
            }

            // Only non-deleted products are searched, and products with a null AllergenGroups list
            // are skipped; a single match blocks the delete.
            bool allergenGroupIsUsed = EntityManager.INSTANCE.GetAllNotDeleted<Product>(product => product.AllergenGroups != null && product.AllergenGroups.Contains(allergenGroup)).Any();
            if (allergenGroupIsUsed)
            {
                GuiUtil.ShowErrorMessage(
                    MainFormInstance.MainForm,
                    Resources.AllergenGroupCantDeleteErrorMessage);
                return false;

            }
            return true;
        }
    }
}
