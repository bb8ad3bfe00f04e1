namespace Brarovo.UI.PrintTemplates.Models.Common
{
    /// <summary>
    /// The data model a custom print template is written for; a document screen offers the custom
    /// templates of its own model.
    /// </summary>
    public enum TemplateModelType
    {
        Default,
        OutgoingInvoice,
        IncomingInvoice,
        SalesInvoice,
        SalesDocument,
        ReturnedInvoice,
        IncomingReturnedInvoice,
        Torg12,
        WriteOff,
        InternalTransfer,
        DisassembleDocument,
        TRANSFORMATION_DOCUMENT,
        Production,
        IncomingDocuments,
        ListOfNomenclatureItem,
        ListOfAssemblyChart,
        ListOfNomenclatureItemWithModAmount
    }
}
