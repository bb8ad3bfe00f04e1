/*
 * Contract for an editor of document processor settings. It loads from a processor, returns a
 * DocumentProcessor from SaveSettings, tells whether it supports a given processor, and refreshes
 * for newly selected departments.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.UI
{
    internal interface IDocumentSettingsEditor
    {
        void LoadSettings(AbstractDocumentProcessor documentProcessor);
        DocumentProcessor SaveSettings();
        void HideControls();
        void ShowControls();
        void CheckConsistency();
        bool SupportsDocumentProcessor(AbstractDocumentProcessor documentProcessor);
        void FilterData();
        void RefreshControlData(ICollection<Department> newlySelectedDepartments);
    }
}
