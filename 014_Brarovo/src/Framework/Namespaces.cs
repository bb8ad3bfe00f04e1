// Namespaces that the client's files import but in which they use no type: declared
// here so that those using directives resolve.
namespace Brarovo.Framework.Abstractions.CommonDomains
{
}

namespace Brarovo.Framework.AsyncServiceClient.AsyncCallsManager
{
}

namespace Brarovo.Framework.Attributes.Access
{
}

namespace Brarovo.Framework.Attributes.DataContract
{
}

namespace Brarovo.Framework.Attributes.DebugCode
{
}

namespace Brarovo.Framework.Attributes.DebugTools
{
}

namespace Brarovo.Framework.Attributes.DependencyInjection
{
}

namespace Brarovo.Framework.Attributes.EntryPoints
{
}

namespace Brarovo.Framework.Attributes.License
{
}

namespace Brarovo.Framework.Attributes.Localization
{
}

namespace Brarovo.Framework.Base.Data
{
}

namespace Brarovo.Framework.Basic
{
}

namespace Brarovo.Framework.Common.Barcodes
{
}

namespace Brarovo.Framework.Common.CardReaders
{
}

namespace Brarovo.Framework.Common.Chameleon
{
}

namespace Brarovo.Framework.Common.Collections
{
}

namespace Brarovo.Framework.Common.Collections.Generic
{
}

namespace Brarovo.Framework.Common.CollectionsExtensions
{
}

namespace Brarovo.Framework.Common.Config
{
}

namespace Brarovo.Framework.Common.Configuration
{
}

namespace Brarovo.Framework.Common.ContractsDoc
{
}

namespace Brarovo.Framework.Common.DI
{
}

namespace Brarovo.Framework.Common.Data
{
}

namespace Brarovo.Framework.Common.Dependencies
{
}

namespace Brarovo.Framework.Common.DispatcherTask.Extensions
{
}

namespace Brarovo.Framework.Common.Driver
{
}

namespace Brarovo.Framework.Common.Driver.FiscalRegister
{
}

namespace Brarovo.Framework.Common.Email
{
}

namespace Brarovo.Framework.Common.Exceptions.DocumentManager
{
}

namespace Brarovo.Framework.Common.Extensions
{
}

namespace Brarovo.Framework.Common.GUI
{
}

namespace Brarovo.Framework.Common.Guard
{
}

namespace Brarovo.Framework.Common.Helpers
{
}

namespace Brarovo.Framework.Common.Localization
{
}

namespace Brarovo.Framework.Common.Localization.Utilities
{
}

namespace Brarovo.Framework.Common.LocalizationHelpers
{
}

namespace Brarovo.Framework.Common.LogHelper
{
}

namespace Brarovo.Framework.Common.Nomenclature
{
}

namespace Brarovo.Framework.Common.Parsing
{
}

namespace Brarovo.Framework.Common.Parsing.Excel
{
}

namespace Brarovo.Framework.Common.Plugins
{
}

namespace Brarovo.Framework.Common.Primitives
{
}

namespace Brarovo.Framework.Common.Print.Tags
{
}

namespace Brarovo.Framework.Common.Print.VirtualTape
{
}

namespace Brarovo.Framework.Common.Print.VirtualTape.Drivers
{
}

namespace Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands
{
}

namespace Brarovo.Framework.Common.Print.VirtualTape.Encoders
{
}

namespace Brarovo.Framework.Common.Print.VirtualTape.Fonts
{
}

namespace Brarovo.Framework.Common.PrintTemplates
{
}

namespace Brarovo.Framework.Common.ReactiveEx
{
}

namespace Brarovo.Framework.Common.RemoteCall
{
}

namespace Brarovo.Framework.Common.Rx
{
}

namespace Brarovo.Framework.Common.Tasks
{
}

namespace Brarovo.Framework.Common.Text
{
}

namespace Brarovo.Framework.Common.Threading
{
}

namespace Brarovo.Framework.Common.Ui
{
}

namespace Brarovo.Framework.Common.Util
{
}

namespace Brarovo.Framework.Common.Utils.Extension
{
}

namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
}

namespace Brarovo.Framework.ComponentModel
{
}

namespace Brarovo.Framework.Configuration
{
}

namespace Brarovo.Framework.Controls.Common
{
}

namespace Brarovo.Framework.Controls.Common.Grid
{
}

namespace Brarovo.Framework.Controls.Extensions
{
}

namespace Brarovo.Framework.Conversion
{
}

namespace Brarovo.Framework.Core
{
}

namespace Brarovo.Framework.CosmosService.Utils
{
}

namespace Brarovo.Framework.Detailing
{
}

namespace Brarovo.Framework.Diagnostics
{
}

namespace Brarovo.Framework.Discount
{
}

namespace Brarovo.Framework.Exceptions
{
}

namespace Brarovo.Framework.Extensions
{
}

namespace Brarovo.Framework.Fiscal
{
}

namespace Brarovo.Framework.Functional
{
}

namespace Brarovo.Framework.GuiCommon
{
}

namespace Brarovo.Framework.GuiCommon.Helpers
{
}

namespace Brarovo.Framework.GuiCommon.Wpf.Dialogs
{
}

namespace Brarovo.Framework.Humanizer
{
}

namespace Brarovo.Framework.Imaging
{
}

namespace Brarovo.Framework.Interaction
{
}

namespace Brarovo.Framework.IoC
{
}

namespace Brarovo.Framework.Linq
{
}

namespace Brarovo.Framework.Logging
{
}

namespace Brarovo.Framework.Main
{
}

namespace Brarovo.Framework.Managers.TimeZone
{
}

namespace Brarovo.Framework.Mathematics
{
}

namespace Brarovo.Framework.Modules.Localization
{
}

namespace Brarovo.Framework.Platform
{
}

namespace Brarovo.Framework.Platform.BackToFrontNotificationManager
{
}

namespace Brarovo.Framework.Platform.BackToFrontNotificationManager.Notifications
{
}

namespace Brarovo.Framework.PrintTemplates.ThermalMarkup.Bitmaps
{
}

namespace Brarovo.Framework.Printing.PrintTemplates
{
}

namespace Brarovo.Framework.ProgressBar
{
}

namespace Brarovo.Framework.ProvidersSDK
{
}

namespace Brarovo.Framework.Security
{
}

namespace Brarovo.Framework.Serialization
{
}

namespace Brarovo.Framework.ServiceLocation
{
}

namespace Brarovo.Framework.Services
{
}

namespace Brarovo.Framework.Services.JSInterop.Helpers
{
}

namespace Brarovo.Framework.Src.WcfCommon
{
}

namespace Brarovo.Framework.SystemExtensions
{
}

namespace Brarovo.Framework.Threads
{
}

namespace Brarovo.Framework.UI.Common.Bravinia9Style.SpecialKeys.KeyboardSignaling
{
}

namespace Brarovo.Framework.UI.Common.Controls.Completion
{
}

namespace Brarovo.Framework.UI.Common.Controls.Data
{
}

namespace Brarovo.Framework.UI.Common.DockWindow
{
}

namespace Brarovo.Framework.UI.Common.ExceptionHandling
{
}

namespace Brarovo.Framework.UI.Common.Extenders.GridControl
{
}

namespace Brarovo.Framework.UI.Common.Extensions
{
}

namespace Brarovo.Framework.UI.Common.Helpers
{
}

namespace Brarovo.Framework.UI.Common.Print
{
}

namespace Brarovo.Framework.UI.Common.Proxy
{
}

namespace Brarovo.Framework.UI.Windows
{
}

namespace Brarovo.Framework.Utilities
{
}

namespace Brarovo.Framework.Utilities.DocExceptions
{
}

namespace Brarovo.Framework.Utils
{
}

namespace Brarovo.Framework.WF
{
}

namespace Brarovo.Framework.Wcf
{
}

namespace Brarovo.Framework.WcfCommon
{
}

namespace Brarovo.Framework.Windows
{
}

namespace Brarovo.Framework.Windows.API
{
}

namespace Brarovo.Framework.Windows.API.Exceptions
{
}

namespace Brarovo.Framework.Windows.Common.Serialization
{
}

namespace Brarovo.Framework.Windows.Controls
{
}

namespace Brarovo.Framework.Windows.Extensions
{
}

namespace Brarovo.Framework.Windows.Forms
{
}

namespace Brarovo.Framework.Windows.Generic
{
}

namespace Brarovo.Framework.Windows.MessageLoops
{
}

namespace Brarovo.Framework.Windows.UI.Common.Services.TimerService
{
}

namespace Brarovo.Framework.WindowsControl
{
}

namespace Brarovo.Framework.WindowsControls
{
}

namespace Brarovo.Framework.WindowsControls.Extensions
{
}

namespace Brarovo.Framework.Wpf
{
}

namespace Brarovo.Framework.Wpf.Common
{
}

namespace Brarovo.Framework.Wpf.Common.Wpf.Proxies
{
}

namespace Brarovo.Framework.Wpf.TableViewer.Grid
{
}

namespace Brarovo.Framework.Wpf.TableViewer.Models
{
}

namespace Brarovo.Framework.Xml
{
}


namespace Brarovo.Framework.Data.Generic
{
}

namespace Brarovo.Framework.Data.DataControllerImpl
{
}
