/*
 * Dialog around a modifiers editor control, with OK and Cancel buttons bound to the form's accept
 * and cancel keys.
 */
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Data;

using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.NomenclatureManagement.Managers;
using Brarovo.UI.NomenclatureManagement.ModifiersList;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ModifiersEditorForm : DevExpress.XtraEditors.XtraForm
    {
        public ModifiersEditorForm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Passes the list straight to the embedded control, which InitializeComponent creates in
        /// the constructor.
        /// </summary>
        internal void SetModifiersList(IModifiersList modifiersList)
        {
            modifiersEditorControl.SetModifiersList(modifiersList);
        }
    }
}
