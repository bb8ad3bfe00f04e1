/*
 * Defines the tabs and grids for incoming and outgoing services. Each tab returns its static Id as
 * the page id, sets a help index, and creates its grid. Each grid passes its document type to
 * ServicesGrid, names its layout after its own class, adjusts which columns show and how they are
 * captioned, and opens new or duplicated documents in the matching form. Only the outgoing grid
 * overrides the pay menu caption.
 */
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.UI.Common;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Authorization;
using System;

namespace Brarovo.UI.Services {
    public class OutgoingServiceTab : ServicesTab {
        public static string                Id         = "outgoingServicesManager";

        public OutgoingServiceTab(string baseName) : base(baseName) {
            // Help topic index used for this tab.
            this.tabHelpIndex = 408;
        }

        public override string GetTabPageId() {
            return Id;
        }

        public override UserControl CreateControl() {
            return new OutgoingServiceGrid();
        }
    }

    class OutgoingServiceGrid : ServicesGrid {
        public OutgoingServiceGrid() : base(DocumentType.OUTGOING_SERVICE) {
            // Taking the name from the class keeps the layout name distinct for each grid type.
            UniqueLayoutName = typeof(OutgoingServiceGrid).Name;

            // Outgoing services hide the incoming invoice number and customer type columns, and
            // show the editable document type and revenue account columns.
            this.columnIncomingInvoiceNumber.Visible = false; //нет накладной
            this.columnEditableDocumentType.Visible = true;
            this.columnRevenueAccount.Visible = true; //есть счет выручки
            this.columnServiceCustomerType.Visible = false;
        }

        protected override void NewButtonClicked(EventArgs e) {
            CreateInvoice(new OutgoingServiceForm(), Resources.OutgoingServiceGridNew, -1);
        }

        protected override void OpenDuplicatedDocument(AbstractDocument document) {
            // The base handling runs first, then the duplicate opens in the outgoing editor; the
            // as cast yields null for any other document type.
            base.OpenDuplicatedDocument(document);
            (document as OutgoingService).Do(o=>StoreCommonInstance.INSTANCE.OpenOutgoingService(o));
        }

        /// <summary>
        /// Outgoing documents use the caption meant for outgoing payments on the pay menu item.
        /// </summary>
        protected override string GetPayMenuItemCaption() {
            return Resources.PayButtonCaptionForOutgoingDocument;
        }
    }

    internal class IncomingServiceGrid : ServicesGrid {
        public IncomingServiceGrid() : base(DocumentType.INCOMING_SERVICE) {
            UniqueLayoutName = typeof(IncomingServiceGrid).Name;

            // The incoming grid keeps the revenue account column but gives it its own caption.
            this.columnRevenueAccount.Caption = Resources.ServiceGridRevenueAccount;
            this.columnServiceFrom.Visible = false; // контрагент уже отображается по смыслу
        }

        protected override void NewButtonClicked(EventArgs e) {
            CreateInvoice(new IncomingServiceForm(), Resources.IncomingServiceGridNew, -1);
        }

        protected override void OpenDuplicatedDocument(AbstractDocument document) {
            // The base handling runs first, then the duplicate opens in the incoming editor; the
            // as cast yields null for any other document type.
            base.OpenDuplicatedDocument(document);
            (document as IncomingService).Do(d => StoreCommonInstance.INSTANCE.OpenIncomingService(d));
        }
    }

    public class IncomingServiceTab : ServicesTab {
        public static string Id = "incomingServicesManager";

        public IncomingServiceTab(string baseName) : base(baseName) {
            // Help topic index used for this tab.
            this.tabHelpIndex = 407;
        }

        public override string GetTabPageId() {
            return Id;
        }

        public override UserControl CreateControl() {
            return new IncomingServiceGrid();
        }
    }
}
