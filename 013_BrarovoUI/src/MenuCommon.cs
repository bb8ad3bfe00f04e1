/*
 * Opens a new menu-change document in its own tab. Each overload builds an editor control, either
 * from plain products (optionally for one department) or from products with prices through the
 * invoice path. It then adds the control under a freshly generated GUID id with CheckForClose as
 * the close handler. Because the id is new each time, the page is added rather than an existing
 * one being selected.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using System.Collections.Generic;

namespace Brarovo.UI
{
  public class MenuCommon : IMenuCommon
  {
    public bool OpenNewMenuChangeDocument(List<Product> products)
    {
      var tabId = GuidGenerator.Next().ToString();
      var control = MenuChangesDocumentEditor.CreateNewFromProducts(products);
      TabManager.INSTANCE.AddOrSelectPage(control, Properties.Resources.NewMenuChangeDocCaption, tabId, ControlExtensions.CheckForClose);
      // Always returns true, whatever happens while the editor is created and the tab is added.
      return true;
    }

    public bool OpenNewMenuChangeDocument(List<Product> products, DepartmentEntity depEntity)
    {
      var tabId = GuidGenerator.Next().ToString();
      var control = MenuChangesDocumentEditor.CreateNewFromProducts(products, depEntity);
      TabManager.INSTANCE.AddOrSelectPage(control, Properties.Resources.NewMenuChangeDocCaption, tabId, ControlExtensions.CheckForClose);
      return true;
    }

    /// <summary>
    /// Unlike the other overloads, this one returns nothing and builds the editor through the
    /// invoice path, carrying one price per product.
    /// </summary>
    public void OpenNewMenuChangeDocument(Dictionary<Product, decimal> productsWithPrices)
    {
      var tabId = GuidGenerator.Next().ToString();
      var control = MenuChangesDocumentEditor.CreateNewFromInvoice(productsWithPrices);
      TabManager.INSTANCE.AddOrSelectPage(control, Properties.Resources.NewMenuChangeDocCaption, tabId, ControlExtensions.CheckForClose);
    }
  }
}
