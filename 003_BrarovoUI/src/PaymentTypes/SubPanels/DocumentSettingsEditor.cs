/*
 * Editors that load and save the settings of a document processor through a settings panel, with
 * one editor per processor type. The generic base checks the processor type with
 * SupportsDocumentProcessor, copies the Conception value between the processor and the parent
 * panel on load and save, and leaves the typed work to subclasses. Controls registered through
 * AddControls are hidden or shown together, and the refresh helpers extend store and client
 * selections when departments are newly chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
    internal interface IDocumentSettingsEditor
    {
        void LoadSettings(AbstractDocumentProcessor documentProcessor);
        DocumentProcessor SaveSettings();

        bool SupportsDocumentProcessor(AbstractDocumentProcessor documentProcessor);
        void HideControls();
        void ShowControls();

        void FilterData();
        void RefreshControlData(ICollection<Department> newlySelectedDepartments);
        void CheckConsistency();
    }

    /// <summary>
    /// LoadSettings casts to TDocProcessor, so callers should first check
    /// SupportsDocumentProcessor; a processor of another type makes the cast throw.
    /// </summary>
    internal abstract class DocumentSettingsEditor<TDocProcessor, TSettingsPanel> : IDocumentSettingsEditor
        where TDocProcessor : AbstractDocumentProcessor
        where TSettingsPanel : IDocumentSettingsPanel
    {
        private readonly ConfigurableTypePanel parent;
        private readonly TSettingsPanel documentSettingsPanel;

        /// <summary>
        /// Filled only through AddControls; HideControls and ShowControls act on exactly this list.
        /// </summary>
        private readonly List<Control> editControls = new List<Control>();

        protected DocumentSettingsEditor(ConfigurableTypePanel parent, TSettingsPanel documentSettingsPanel)
        {
            this.documentSettingsPanel = documentSettingsPanel;
            this.parent = parent;
        }

        protected TSettingsPanel Panel => documentSettingsPanel;

        #region Load

        public void LoadSettings(AbstractDocumentProcessor documentProcessor)
        {
            // Conception is copied to the parent before the typed load, so subclasses see the
            // processor's value on the panel.
            parent.Conception = documentProcessor.Conception;
            LoadSettings((TDocProcessor) documentProcessor);
        }

        protected abstract void LoadSettings(TDocProcessor documentProcessor);

        #endregion

        #region Save

        public DocumentProcessor SaveSettings()
        {
            // Conception is set after the subclass builds the processor, so the parent's value
            // overrides anything the subclass set.
            var result = (AbstractDocumentProcessor) SaveSettingsInternal();
            result.Conception = parent.Conception;
            return result;
        }

        protected abstract TDocProcessor SaveSettingsInternal();

        #endregion

        #region Visibility

        public void HideControls()
        {
            editControls.ForEach(c => c.Visible = false);
        }

        public void ShowControls()
        {
            editControls.ForEach(c => c.Visible = true);
        }

        #endregion

        /// <summary>
        /// Does nothing by default; subclasses override it to add checks.
        /// </summary>
        public virtual void CheckConsistency()
        {
        }

        public bool SupportsDocumentProcessor(AbstractDocumentProcessor documentProcessor)
        {
            return documentProcessor is TDocProcessor;
        }

        protected void AddControls(params Control[] controls)
        {
            editControls.AddRange(controls);
        }

        protected bool CheckStoreItemFilter(Store store)
        {
            // With no corporation objects, every store passes, even null. Otherwise the store must
            // be non-null and its department must be in the collection.
            return parent.CorporationObjects == null || store != null && parent.CorporationObjects.Contains(store.GetDepartment());
        }

        public abstract void FilterData();

        public abstract void RefreshControlData(ICollection<Department> newlySelectedDepartments);

        protected void RefreshStoreSelectionControlData(DocumentStoreSelectionPanel storeSelectionPanel, IEnumerable<Department> newlySelectedDepartments)
        {
            storeSelectionPanel.FilterStores(CheckStoreItemFilter);
            // Keeps the current selection and adds every store of a newly selected department;
            // Distinct drops repeats. For example, a selection of {A} with new department D
            // holding A and B becomes {A, B}.
            storeSelectionPanel.SelectedStores = storeSelectionPanel.SelectedStores.Concat(storeSelectionPanel.Stores.Where(store => newlySelectedDepartments.Contains(store.GetDepartment()))).Distinct();
        }

        protected void RefreshClientSelectionControlData(DocumentClientSelectionPanel clientSelectionPanel, IEnumerable<DepartmentEntity> newlySelectedDepartments)
        {
            clientSelectionPanel.FilterClients();
            // A client is added when any of its employee departments is among the newly selected
            // ones.
            clientSelectionPanel.SelectedClients = clientSelectionPanel.SelectedClients.Concat(clientSelectionPanel.Clients.Where(
                client => newlySelectedDepartments.Intersect(client.GetEmployeeDepartments()).Any())).Distinct();
        }
    }
}
