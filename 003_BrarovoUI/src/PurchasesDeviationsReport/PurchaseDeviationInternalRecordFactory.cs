/*
 * Maps one server report item onto a PurchaseDeviationInternalRecord field by field, renaming as
 * it goes: OrderNum becomes the order number, Supplier the franchise customer, DepartmentTo the
 * executor. It also resolves the container on the product and rounds the deviation percent.
 */
using System;

using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.PurchasesDeviationsReport
{
    public class PurchaseDeviationInternalRecordFactory
    {
        public PurchaseDeviationInternalRecord CreateRecord(PurchasesDeviationsReportInternalItem serverModel)
        {
            // A null ContainerId is looked up as Guid.Empty. The deviation percent is rounded to
            // two places away from zero, so 12.345 becomes 12.35 and -12.345 becomes -12.35, while
            // null stays null.
            return new PurchaseDeviationInternalRecord(
                serverModel.OrderId, serverModel.OrderNum, serverModel.Store, serverModel.Supplier, serverModel.DepartmentTo, serverModel.OrderDate,
                serverModel.Product, serverModel.Product.GetContainerById(serverModel.ContainerId.GetValueOrDefault()), serverModel.OrderAmount,
                serverModel.OutgoingInvoiceId, serverModel.OutgoingInvoiceNum, serverModel.OutgoingAmount,
                serverModel.IncomingInvoiceId, serverModel.IncomingInvoiceNum, serverModel.IncomingAmount,
                serverModel.InternalTransferId, serverModel.InternalTransferNum, serverModel.InternalTransferAmount,
                serverModel.DeviationAmount, serverModel.DeviationPercent.HasValue ? Math.Round(serverModel.DeviationPercent.Value, 2, MidpointRounding.AwayFromZero) : serverModel.DeviationPercent);
        }
    }
}
