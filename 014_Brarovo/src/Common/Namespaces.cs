// Namespaces that the client's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.Common.AdditionalParts
{
}

namespace Brarovo.Common.Applications
{
}

namespace Brarovo.Common.Async
{
}

namespace Brarovo.Common.Attributes
{
}

namespace Brarovo.Common.CRCCalculator
{
}

namespace Brarovo.Common.CRCCalculator.CommandProcessors
{
}

namespace Brarovo.Common.Calculators
{
}

namespace Brarovo.Common.Card
{
}

namespace Brarovo.Common.CefWebkit.LocalHtmlEditor.Models
{
}

namespace Brarovo.Common.Collections
{
}

namespace Brarovo.Common.Commands
{
}

namespace Brarovo.Common.Commands.OFDCommandsArguments
{
}

namespace Brarovo.Common.Constants
{
}

namespace Brarovo.Common.Contract
{
}

namespace Brarovo.Common.Controls
{
}

namespace Brarovo.Common.Controls.GridControls.Columns
{
}

namespace Brarovo.Common.Controls.GridControls.ProvideDistinctValues
{
}

namespace Brarovo.Common.Controls.HookUps.HookProductContainers
{
}

namespace Brarovo.Common.Core.Diagnostics.ExportSoldModifiers
{
}

namespace Brarovo.Common.Csv
{
}

namespace Brarovo.Common.CustomProductsOrder
{
}

namespace Brarovo.Common.DataExchange
{
}

namespace Brarovo.Common.DataTransfer.CentralDataTransfer
{
}

namespace Brarovo.Common.DeliveryRestrictions
{
}

namespace Brarovo.Common.DeliveryRestrictions.Models
{
}

namespace Brarovo.Common.DeliveryRestrictions.Models.Exceptions
{
}

namespace Brarovo.Common.DeliveryRestrictions.Models.Geocode
{
}

namespace Brarovo.Common.DeliveryRestrictions.Restrictions
{
}

namespace Brarovo.Common.Egais
{
}

namespace Brarovo.Common.Egais.Regisration
{
}

namespace Brarovo.Common.Filter
{
}

namespace Brarovo.Common.Filters
{
}

namespace Brarovo.Common.Helpers
{
}

namespace Brarovo.Common.Localization
{
}

namespace Brarovo.Common.Logging
{
}

namespace Brarovo.Common.MessageFilters
{
}

namespace Brarovo.Common.Models.Records
{
}

namespace Brarovo.Common.Notices
{
}

namespace Brarovo.Common.Objects
{
}

namespace Brarovo.Common.Presentation
{
}

namespace Brarovo.Common.Querying
{
}

namespace Brarovo.Common.Scripts
{
}

namespace Brarovo.Common.Services.DeliveryServices.Restrictions
{
}

namespace Brarovo.Common.SignalRClient.Controllers.Permissions
{
}

namespace Brarovo.Common.Types
{
}

namespace Brarovo.Common.UI
{
}

namespace Brarovo.Common.UI.Controls
{
}

namespace Brarovo.Common.UI.Framework.Localization
{
}

namespace Brarovo.Common.UI.MessageDialogs
{
}

namespace Brarovo.Common.UI.Validation
{
}

namespace Brarovo.Common.Ui.Controls
{
}

namespace Brarovo.Common.Ui.Grid
{
}

namespace Brarovo.Common.Ui.Logic
{
}

namespace Brarovo.Common.Ui.Print.VirtualTape.Encoders
{
}

namespace Brarovo.Common.Ui.ServiceClient.Helpers
{
}

namespace Brarovo.Common.Ui.TabWindows
{
}

namespace Brarovo.Common.Ui.WinForms
{
}

namespace Brarovo.Common.Utils
{
}

namespace Brarovo.Common.Utils.WpfDebounce
{
}

namespace Brarovo.Common.Validation
{
}

namespace Brarovo.Common.WatchDog
{
}

namespace Brarovo.Common.Wpf.Helpers
{
}

namespace Brarovo.Common.XmlModel
{
}

namespace Brarovo.Common.src.FormatProviders
{
}

