using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>Tells that the products are in another menu change document of the same day; the document is not saved.</summary>
    public class ErrorSameDayDocuments : XtraForm
    {
        public ErrorSameDayDocuments(DateTime date, IEnumerable<Product> sameProducts)
        {
            Date = date;
            Products = sameProducts.ToList();
            var list = new ListBox { Name = "listProducts", Dock = DockStyle.Fill };
            list.Items.AddRange(Products.Select(p => (object)p.NameLocal).ToArray());
            var label = new Label { Name = "labelDate", Dock = DockStyle.Top, Text = date.ToShortDateString() };
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(list);
            Controls.Add(label);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            StartPosition = FormStartPosition.CenterParent;
        }

        public DateTime Date { get; private set; }

        public IList<Product> Products { get; private set; }
    }
}
