namespace Brarovo.UI.Invoices.Views
{
    /// <summary>
    /// Представление возвратной накладной в таблице.
    /// Обеспечивает интерфейс для отображения накладных и взаимодействия с ними, как с записями.
    /// 
    /// Для создания и использования, воспользуйтес фабрикой накладных <see cref="InvoicesFactory"/>
    /// </summary>
    public interface IReturnedInvoiceView : IInvoiceCounteragentView
    {
        /// <summary>
        /// Настраивает источник для дерева входящих накладных
        /// </summary>
        void ChangeIncomingInvoiceTreeDataSource();
    }
}
