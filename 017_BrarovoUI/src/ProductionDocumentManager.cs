/*
 * The list of production documents, built on AbstractDocumentManager. The constructor adds a
 * department column and renames captions of the base grid. The overrides plug production behaviour
 * into hooks of the base class: creating a new document in its own tab, opening duplicates,
 * choosing the print data provider and template model, adding a prepared-register item to the row
 * menu, listing multi-print items, and offering copy to an outgoing invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents;
using Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI
{
    public partial class ProductionDocumentManager : AbstractDocumentManager
    {
        public ProductionDocumentManager() : base(DocumentType.PRODUCTION_DOCUMENT)
        {
            // Must run before CustomizeColumnsSet, because that method adds
            // columnDepartmentToAsString, which is created here.
            InitializeComponent();

            CustomizeColumnsSet();

            // The grid layout is stored under the class name, so it stays apart from other
            // document managers.
            UniqueLayoutName = typeof(ProductionDocumentManager).Name;
        }

        protected void CustomizeColumnsSet()
        {
            Columns.Add(columnDepartmentToAsString);

            // Base columns are looked up by field name. Only captions change here, and the field
            // bindings stay as they are.
            Columns["Date"].Caption = Resources.WriteOffManagerDate;
            columnDocumentSummary.Caption = Resources.ProductionDocumentManagerDishesBlanks;
            
            Columns["Processed"].Caption = Resources.DocumentListProcessingDocumentStatusProcessedCaption;
            Columns["Deleted"].Caption = Resources.DocumentListProcessingDocumentStatusDeletedCaption;
            Columns["StoreFromAsString"].Caption = Resources.WriteOffManagerStore;

            // The sum and the editable document type columns are switched on, and the type column
            // is moved to visible position 1.
            TurnOnOffColumn(Columns["SumToShow"], true);
            TurnOnOffColumn(columnEditableDocumentType, true);
            columnEditableDocumentType.VisibleIndex = 1;
        }

        protected override bool ImplementsExtendedCopy
        {
            get { return true; }
        }

        protected override void NewButtonClicked(EventArgs e)
        {
            ProductionDocumentForm form = new ProductionDocumentForm();
            // Passing null gives the form an empty, new document.
            form.SetData(null);
            
            // A fresh GUID as the tab key means AddOrSelectPage never finds an existing page, so
            // each click opens a separate tab. The 209 matches the help index of
            // ProductionDocumentTab.
            string tabPageUrl = GuidGenerator.Next().ToString();
            form.Dock = DockStyle.Fill;
            TabManager.INSTANCE.AddOrSelectPage(form, Resources.ProductionDocumentManagerNewActMaking, tabPageUrl, ControlExtensions.CheckForClose, null, 209);
            // Focus is set only after the form is docked and placed in a tab.
            form.SetFocus();
        }

        protected override void OpenDuplicatedDocument(AbstractDocument document)
        {
            // The base handling always runs. The production view is opened only when the duplicate
            // really is a ProductionDocument.
            base.OpenDuplicatedDocument(document);
            var productionDocument = document as ProductionDocument;
            if (productionDocument != null)
            {
                StoreCommonInstance.INSTANCE.OpenProduction(productionDocument);
            }
        }

        protected override IDocumentTemplateDataProvider CreateTemplateDataProvider()
        {
            // This provider and the Production model type from GetTemplateModelType together pick
            // the print templates.
            return new ProductionDataProvider();
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.Production;
        }

        protected override void GenerateRowContexMenu(int index, GridViewMenu menu)
        {
            base.GenerateRowContexMenu(index, menu);
            // Added after the base items. The handler uses every selected record, not only the row
            // at index.
            menu.Items.Add(new DXMenuItem((Resources.DocumentManagerPreparedRegister), (sender, args) => CreatePreparedRegister()));
        }

        protected override IList<AbstractMultiPrintItem> GetMultiPrintItems()
        {
            // The order of the list is base items, production, OP2 (only when that module is
            // licensed), then the intake form.
            IList<AbstractMultiPrintItem> result = base.GetMultiPrintItems();

            result.Add(new ProductionMultiPrintItem());

            if (LicenseServiceInstance.Instance.IsModulePresent(RMSModule.OP2_EXCHANGE))
                result.Add(new Op2MultiPrintItem());

            result.Add(new IntakeFormMultiPrintItem());

            return result;
        }

        protected override void AddRecordCopyAsChildItems(AbstractDocumentListRecord record, DXSubMenuItem copyAsMenuItem)
        {
            // Does not call the base method, so the only copy target offered is an outgoing
            // invoice.
            IDocumentCopierFactory documentCopierFactory = GetDocumentCopierFactory();
            AddCopyAsOptionItem(record, copyAsMenuItem, documentCopierFactory.ProductionDocumentToOutgoingInvoiceCopier);
        }

        private void CreatePreparedRegister()
        {
            // Records without a DocumentID are skipped. The query is lazy and runs when the callee
            // enumerates it.
            IEnumerable<Guid> data =
                GetSelectedDocumentRecords()
                    .Where(doc => doc.DocumentID.HasValue)
                    .Select(doc => doc.DocumentID.Value);

            // The register is dated today, with no time part.
            StoreCommonInstance.INSTANCE.CreatePreparedRegisterFromDocuments(data, DateTime.Today);
        }
    }
}
