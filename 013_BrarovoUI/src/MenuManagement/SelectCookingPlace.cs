using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>Lists the products that have no cooking place; Cancel stops the save of the document.</summary>
    public class SelectCookingPlace : XtraForm
    {
        public SelectCookingPlace(ICollection<Product> products)
        {
            Products = products.ToList();
            var list = new ListBox { Name = "listProducts", Dock = DockStyle.Fill };
            list.Items.AddRange(Products.Select(p => (object)p.NameLocal).ToArray());
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(list);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
        }

        public IList<Product> Products { get; private set; }
    }
}
