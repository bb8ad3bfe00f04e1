using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Chooses modifiers to add to a modifier list: single modifiers (products of the modifier type)
    /// and modifier groups (product groups), leaving out those the list holds at its top level.
    /// </summary>
    public class AddModifier : DevExpress.XtraEditors.XtraForm
    {
        private readonly CheckedListBox listEntities = new CheckedListBox();
        private readonly Button buttonOk = new Button();
        private readonly Button buttonCancel = new Button();

        public AddModifier(List<ProductGroup> topProducts, List<Product> topModifiers)
        {
            Text = Brarovo.GuiCommon.Properties.Resources.Add;
            ClientSize = new Size(360, 420);
            StartPosition = FormStartPosition.CenterParent;

            listEntities.Dock = DockStyle.Fill;
            listEntities.CheckOnClick = true;
            var groups = EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>()
                .Where(group => !topProducts.Contains(group))
                .OrderBy(group => group.ToString());
            var modifiers = EntityManager.INSTANCE.GetAllNotDeleted<Product>()
                .Where(product => Equals(product.Type, ProductType.MODIFIER) && !topModifiers.Contains(product))
                .OrderBy(product => product.ToString());
            foreach (ProductTreeEntity entity in groups)
                listEntities.Items.Add(entity);
            foreach (ProductTreeEntity entity in modifiers)
                listEntities.Items.Add(entity);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Text = Brarovo.GuiCommon.Properties.Resources.CancelAction;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(listEntities);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>The checked groups and modifiers, in list order.</summary>
        public List<ProductTreeEntity> Entities
        {
            get { return listEntities.CheckedItems.Cast<ProductTreeEntity>().ToList(); }
        }
    }
}
