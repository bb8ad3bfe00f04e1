// Stand-in for contract libraries the client imports without using their types
// (003 InvoiceFormControl.2: midaRex.Pos.Contracts, midaRex.BackOffice.Contracts; 003
// PaymentDialog: ru.braratro.SyncConfig); this keeps the namespaces present.
namespace midaRex.Pos.Contracts
{
    internal static class PosContractsNamespace
    {
    }
}

namespace midaRex.BackOffice.Contracts
{
    internal static class BackOfficeContractsNamespace
    {
    }
}

namespace ru.braratro.SyncConfig
{
    internal static class SyncConfigNamespace
    {
    }
}
