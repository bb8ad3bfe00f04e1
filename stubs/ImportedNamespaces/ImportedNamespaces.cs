// Stand-in for outside libraries whose namespaces the client imports but whose types it does not
// use; each namespace holds one internal placeholder so that the using directive resolves.
//   midaRex.Pos.Contracts, midaRex.BackOffice.Contracts: 003 InvoiceFormControl.2.cs
//   ru.braratro.SyncConfig: 003 PaymentSchedule/PaymentDialog.cs
//   FrontUi: 003 DeliveryRecord.cs
//   DevExpressExtenssions: 003 Egais/InternalDocuments/EgaisMarkFixForm.cs
//   BrarovoV3: 003 InvoiceFormControl.13.cs
//   BrarovoApp.Customer.MainWindow: 003 PandLReport.cs
//   BrarovoView.XtraGrid.Layouts: 003 Egais/EgaisDocumentsGrid.4.cs
//   Brarovo.CefGlue (an embedded browser host): 010 MainControl.cs
namespace midaRex.Pos.Contracts
{
    internal static class Placeholder
    {
    }
}

namespace midaRex.BackOffice.Contracts
{
    internal static class Placeholder
    {
    }
}

namespace ru.braratro.SyncConfig
{
    internal static class Placeholder
    {
    }
}

namespace FrontUi
{
    internal static class Placeholder
    {
    }
}

namespace DevExpressExtenssions
{
    internal static class Placeholder
    {
    }
}

namespace BrarovoV3
{
    internal static class Placeholder
    {
    }
}

namespace BrarovoApp.Customer.MainWindow
{
    internal static class Placeholder
    {
    }
}

namespace BrarovoView.XtraGrid.Layouts
{
    internal static class Placeholder
    {
    }
}

namespace Brarovo.CefGlue
{
    internal static class Placeholder
    {
    }
}

// The front plug-in API and the front/office common libraries: 014 BrarovoCompletionModels.cs
namespace Brarovo.Front.Api.Data.Common
{
    internal static class Placeholder
    {
    }
}

namespace Brarovo.Front.Api.Por.Data.Common
{
    internal static class Placeholder
    {
    }
}

namespace Brarovo.FrontCommon.WebAPI.BrarovoApi
{
    internal static class Placeholder
    {
    }
}

namespace Brarovo.OfficeCommon
{
    internal static class Placeholder
    {
    }
}

namespace Brarovo.OfficeCommon.DataWrappers
{
    internal static class Placeholder
    {
    }
}
