using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.InventoryManager
{
    /// <summary>
    /// The list of the inventories: its New button opens a new inventory in its editor.
    /// </summary>
    public class InventoryDocumentManager : AbstractDocumentManager
    {
        public InventoryDocumentManager()
            : base(DocumentType.INCOMING_INVENTORY)
        {
        }

        protected override void NewButtonClicked(EventArgs e)
        {
            var form = new InventoryForm();
            form.SetData(null);
            form.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(form, form.Caption, GuidGenerator.Next().ToString(), ControlExtensions.CheckForClose);
            form.SetFocus();
        }
    }
}
