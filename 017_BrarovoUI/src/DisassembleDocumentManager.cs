/*
 * Provides the list screen for disassemble documents and the tab that hosts it. The manager's
 * constructor checks the user's access, then relabels columns and sets the layout name. It opens
 * new documents in their own tabs and opens duplicates as disassemble documents. For printing it
 * supplies a disassemble data provider and template type and adds one extra multi-print item. The
 * tab creates the manager and loads it by refreshing its grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common.Exceptions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Brarovo.Framework.Diagnostics;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI
{
  public class DisassembleDocumentManager : AbstractDocumentManager
  {
    public DisassembleDocumentManager() : base(DocumentType.DISASSEMBLE_DOCUMENT)
    {
      InitializeComponent();

      //Проверка на доступ к экрану
      if (!Permission.CAN_ACCESS_DISASSEMBLES_VIEW.IsAllowedForCurrentUser)
      {
        // The exception is thrown before any column or layout setup, and CreateControl in the tab
        // does not catch it, so it reaches whoever creates the tab.
        throw new PermissionViolationException(Permission.CAN_ACCESS_DISASSEMBLES_VIEW);
      }

      CustomizeColumnsSet();
      UniqueLayoutName = typeof(DisassembleDocumentManager).Name;
    }

    protected void CustomizeColumnsSet()
    {
      // Relabels the source-store column and switches on the weight-difference column.
      Columns["StoreFromAsString"].Caption = Resources.FromStore;
      TurnOnOffColumn(columnWeightDifference, true);
    }

    protected override void NewButtonClicked(System.EventArgs e)
    {
      DisassembleDocumentForm disassembleDocumentForm = new DisassembleDocumentForm();
      disassembleDocumentForm.SetData(null);

      // A fresh GUID as the page key means each click adds a separate tab instead of selecting one
      // already open.
      var disassembleId = GuidGenerator.Next().ToString();
      TabManager.INSTANCE.AddOrSelectPage(
        disassembleDocumentForm,
        Resources.NewDisassembledDocument,
        disassembleId,
        ControlExtensions.CheckForClose,
        null,
        219);
    }

    protected override void OpenDuplicatedDocument(Data.AbstractDocument document)
    {
      base.OpenDuplicatedDocument(document);
      // The base handling runs first; the cast throws if the document is not a
      // DisassembleDocument.
      StoreCommonInstance.INSTANCE.OpenDisassembleDocument((DisassembleDocument)document);
    }

    protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
    {
      return new DisassembleDocumentDataProvider();
    }

    protected override TemplateModelType GetTemplateModelType()
    {
      return TemplateModelType.DisassembleDocument;
    }

    protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
    {
      // Extends the base print items rather than replacing them.
      IList<AbstractMultiPrintItem> multiPrintItems = base.GetMultiPrintItems();
      multiPrintItems.Add(new DisassembleMultiPrintItem());

      return multiPrintItems;
    }

    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // DisassembleDocumentManager
      // 
      this.Name = "DisassembleDocumentManager";
      this.toolTipDocumentController.SetSuperTip(this, null);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }


  public class DisassembleDocumentTab : BaseTabPage
  {
    public const string Id = "disassembleTab";
    /// <summary>
    /// Defaults the help index to 219.
    /// </summary>
    public DisassembleDocumentTab(string baseTabName) : this(baseTabName, 219)
    {
    }

    public DisassembleDocumentTab(string tabBaseName, int? tabHelpIndex) : base(tabBaseName, tabHelpIndex)
    {
    }

    public override UserControl CreateControl()
    {
      return new DisassembleDocumentManager();
    }

    public override string GetTabPageName()
    {
      return tabBaseName;
    }

    public override string GetTabPageId()
    {
      return Id;
    }

    public override bool LoadData(UserControl control)
    {
      // The cast assumes the control came from CreateControl; the grid refresh result is reported
      // as the load result.
      return ((DisassembleDocumentManager)control).RefreshGrid(false);
    }
  }
}
