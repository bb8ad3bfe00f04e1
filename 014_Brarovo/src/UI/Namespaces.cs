// Namespaces that the client's files import and that no file declares: declared here so
// that those using directives resolve.
namespace Brarovo.UI.Accounting
{
}

namespace Brarovo.UI.Accounting.Invoice
{
}

namespace Brarovo.UI.Accounting.Invoice.Print
{
}

namespace Brarovo.UI.Accounting.Invoice.UiParsers
{
}

namespace Brarovo.UI.Accounting.Invoice.UiParsers.Parsers
{
}

namespace Brarovo.UI.Accounting.Invoice.ValidationRules
{
}

namespace Brarovo.UI.AlcoDeclaration
{
}

namespace Brarovo.UI.Annotations
{
}

namespace Brarovo.UI.Auth
{
}

namespace Brarovo.UI.Authorization
{
}

namespace Brarovo.UI.Auxiliary
{
}

namespace Brarovo.UI.BRDCustomers
{
}

namespace Brarovo.UI.BRDCustomers.Cities
{
}

namespace Brarovo.UI.BackLiteEdition
{
}

namespace Brarovo.UI.BackOffice
{
}

namespace Brarovo.UI.BackOffice.ConditionResults
{
}

namespace Brarovo.UI.BackOffice.ExtendedPropertyEditors
{
}

namespace Brarovo.UI.BaseServices
{
}

namespace Brarovo.UI.BraratroBizConnection
{
}

namespace Brarovo.UI.Brd
{
}

namespace Brarovo.UI.Brd.Delivery
{
}

namespace Brarovo.UI.BrdCustomers
{
}

namespace Brarovo.UI.BrdCustomers.Streets
{
}

namespace Brarovo.UI.Cards
{
}

namespace Brarovo.UI.Cards.TransportCardsManagment
{
}

namespace Brarovo.UI.Certificates
{
}

namespace Brarovo.UI.CommandChooser
{
}

namespace Brarovo.UI.CommandChooser.Commands
{
}

namespace Brarovo.UI.CommandChooser.Commands.Common
{
}

namespace Brarovo.UI.CommandChooser.Commands.IncomingInvoice
{
}

namespace Brarovo.UI.CommandChooser.Commands.OutgoingInvoice
{
}

namespace Brarovo.UI.Common.AllergenHighlighting
{
}

namespace Brarovo.UI.Common.App
{
}

namespace Brarovo.UI.Common.Attributes
{
}

namespace Brarovo.UI.Common.Balance
{
}

namespace Brarovo.UI.Common.Barcode
{
}

namespace Brarovo.UI.Common.BrarovoForms
{
}

namespace Brarovo.UI.Common.BrarovoForms.BrarovoNomenclature
{
}

namespace Brarovo.UI.Common.BrarovoGridMarkupExtension
{
}

namespace Brarovo.UI.Common.BrarovoHeaderedGroup
{
}

namespace Brarovo.UI.Common.BrarovoTimer
{
}

namespace Brarovo.UI.Common.CameraSupport
{
}

namespace Brarovo.UI.Common.CommandLine
{
}

namespace Brarovo.UI.Common.Commands
{
}

namespace Brarovo.UI.Common.Commands.Invoices
{
}

namespace Brarovo.UI.Common.Completion
{
}

namespace Brarovo.UI.Common.Constants
{
}

namespace Brarovo.UI.Common.Controls.BrarovoControls
{
}

namespace Brarovo.UI.Common.Controls.BrarovoControls.LocalizableNamePersistedEntityCompletion
{
}

namespace Brarovo.UI.Common.Controls.BrarovoDataView
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.ColumnHeaderEditors
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.Columns
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.Editors
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.Menu
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.MenuItems
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.RepositoryItems
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.TotalSum
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGrid.WindowsFormsDatePicker
{
}

namespace Brarovo.UI.Common.Controls.BrarovoGridSupport
{
}

namespace Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Interfaces
{
}

namespace Brarovo.UI.Common.Controls.BrarovoTreeList
{
}

namespace Brarovo.UI.Common.Controls.Completion.DataModels
{
}

namespace Brarovo.UI.Common.Controls.Completion.Dialog
{
}

namespace Brarovo.UI.Common.Controls.Completion.Models
{
}

namespace Brarovo.UI.Common.Controls.Completion.Repository
{
}

namespace Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts
{
}

namespace Brarovo.UI.Common.Controls.DateEdit
{
}

namespace Brarovo.UI.Common.Controls.DevEx
{
}

namespace Brarovo.UI.Common.Controls.DropDownMemo
{
}

namespace Brarovo.UI.Common.Controls.DropDownTreeProductControl
{
}

namespace Brarovo.UI.Common.Controls.EGAIS
{
}

namespace Brarovo.UI.Common.Controls.Extensions
{
}

namespace Brarovo.UI.Common.Controls.ListBoxControl
{
}

namespace Brarovo.UI.Common.Controls.Modules
{
}

namespace Brarovo.UI.Common.Controls.PointOfSale
{
}

namespace Brarovo.UI.Common.Controls.SelectorControl
{
}

namespace Brarovo.UI.Common.Controls.Stores
{
}

namespace Brarovo.UI.Common.Controls.SuppliersListsEditor
{
}

namespace Brarovo.UI.Common.Controls.SuppliersListsEditor.Managers
{
}

namespace Brarovo.UI.Common.Controls.Validation
{
}

namespace Brarovo.UI.Common.Controls.View
{
}

namespace Brarovo.UI.Common.Controls.View.DataModel
{
}

namespace Brarovo.UI.Common.Controls.WarehouseUtilities
{
}

namespace Brarovo.UI.Common.Converters
{
}

namespace Brarovo.UI.Common.Csv
{
}

namespace Brarovo.UI.Common.CustomerQuery
{
}

namespace Brarovo.UI.Common.CustomerQuery.InnerOperations
{
}

namespace Brarovo.UI.Common.DataExchange
{
}

namespace Brarovo.UI.Common.DataExchange.Imports
{
}

namespace Brarovo.UI.Common.DataExchange.Imports.Importers
{
}

namespace Brarovo.UI.Common.DataGridUtils
{
}

namespace Brarovo.UI.Common.DataGridViewHelpers
{
}

namespace Brarovo.UI.Common.DataModels
{
}

namespace Brarovo.UI.Common.DataModels.Products
{
}

namespace Brarovo.UI.Common.Database
{
}

namespace Brarovo.UI.Common.DeliveryUser
{
}

namespace Brarovo.UI.Common.Dialog
{
}

namespace Brarovo.UI.Common.Dialogs
{
}

namespace Brarovo.UI.Common.Egais.Errors
{
}

namespace Brarovo.UI.Common.Emoji
{
}

namespace Brarovo.UI.Common.EntityCloneRestrictions
{
}

namespace Brarovo.UI.Common.Errors
{
}

namespace Brarovo.UI.Common.Extensions
{
}

namespace Brarovo.UI.Common.Extentions
{
}

namespace Brarovo.UI.Common.FR
{
}

namespace Brarovo.UI.Common.Forms
{
}

namespace Brarovo.UI.Common.Forms.PrintingExtensions
{
}

namespace Brarovo.UI.Common.Forms.TableFormControlBase
{
}

namespace Brarovo.UI.Common.Franchise
{
}

namespace Brarovo.UI.Common.Grids
{
}

namespace Brarovo.UI.Common.GuiLocalization
{
}

namespace Brarovo.UI.Common.Helpers.DepartmentsHelpers
{
}

namespace Brarovo.UI.Common.Helpers.Logger
{
}

namespace Brarovo.UI.Common.Helpers.Print
{
}

namespace Brarovo.UI.Common.Helpers.PrintingReports
{
}

namespace Brarovo.UI.Common.Helpers.Validation
{
}

namespace Brarovo.UI.Common.HideInterface
{
}

namespace Brarovo.UI.Common.IconProviders
{
}

namespace Brarovo.UI.Common.IdEditors
{
}

namespace Brarovo.UI.Common.Imaging
{
}

namespace Brarovo.UI.Common.Instruments
{
}

namespace Brarovo.UI.Common.Interfaces
{
}

namespace Brarovo.UI.Common.Internet
{
}

namespace Brarovo.UI.Common.Invoke
{
}

namespace Brarovo.UI.Common.KeyboardIntuitiveInput
{
}

namespace Brarovo.UI.Common.Linq
{
}

namespace Brarovo.UI.Common.ListViews
{
}

namespace Brarovo.UI.Common.LiteWindow
{
}

namespace Brarovo.UI.Common.Localization
{
}

namespace Brarovo.UI.Common.Menu
{
}

namespace Brarovo.UI.Common.Messages
{
}

namespace Brarovo.UI.Common.Misc
{
}

namespace Brarovo.UI.Common.Models
{
}

namespace Brarovo.UI.Common.Modules
{
}

namespace Brarovo.UI.Common.Modules.Sales
{
}

namespace Brarovo.UI.Common.Modules.Sales.Manager
{
}

namespace Brarovo.UI.Common.Mvc
{
}

namespace Brarovo.UI.Common.Nomenclature
{
}

namespace Brarovo.UI.Common.Nomenclature.BarcodeSelector
{
}

namespace Brarovo.UI.Common.OLAP.Export
{
}

namespace Brarovo.UI.Common.OLAP.Utils
{
}

namespace Brarovo.UI.Common.OuterEntities
{
}

namespace Brarovo.UI.Common.Permissions
{
}

namespace Brarovo.UI.Common.PluginHost
{
}

namespace Brarovo.UI.Common.Plugins
{
}

namespace Brarovo.UI.Common.Popup
{
}

namespace Brarovo.UI.Common.Pricing
{
}

namespace Brarovo.UI.Common.Printing
{
}

namespace Brarovo.UI.Common.Processors
{
}

namespace Brarovo.UI.Common.Processors.DataModels
{
}

namespace Brarovo.UI.Common.Processors.EdiSend
{
}

namespace Brarovo.UI.Common.Processors.Model.BalanceProperty
{
}

namespace Brarovo.UI.Common.Processors.Notifications
{
}

namespace Brarovo.UI.Common.Processors.Signaling
{
}

namespace Brarovo.UI.Common.Processors.Task
{
}

namespace Brarovo.UI.Common.Progress
{
}

namespace Brarovo.UI.Common.Reporting
{
}

namespace Brarovo.UI.Common.Reports
{
}

namespace Brarovo.UI.Common.ReportsFacade
{
}

namespace Brarovo.UI.Common.Repository.Controls
{
}

namespace Brarovo.UI.Common.Security
{
}

namespace Brarovo.UI.Common.SelfUpdate
{
}

namespace Brarovo.UI.Common.Services
{
}

namespace Brarovo.UI.Common.Services.Printing
{
}

namespace Brarovo.UI.Common.Settings
{
}

namespace Brarovo.UI.Common.Src
{
}

namespace Brarovo.UI.Common.Src.Species
{
}

namespace Brarovo.UI.Common.StateSaving
{
}

namespace Brarovo.UI.Common.Tabs
{
}

namespace Brarovo.UI.Common.Tabs.Interfaces
{
}

namespace Brarovo.UI.Common.TemplatesEditing
{
}

namespace Brarovo.UI.Common.TextSearch
{
}

namespace Brarovo.UI.Common.Theme
{
}

namespace Brarovo.UI.Common.UIExceptions2
{
}

namespace Brarovo.UI.Common.UILocalization
{
}

namespace Brarovo.UI.Common.Ui
{
}

namespace Brarovo.UI.Common.UserRoleAuthorization
{
}

namespace Brarovo.UI.Common.Utils
{
}

namespace Brarovo.UI.Common.Utils.Excel
{
}

namespace Brarovo.UI.Common.Utils.Tree
{
}

namespace Brarovo.UI.Common.Validators
{
}

namespace Brarovo.UI.Common.View
{
}

namespace Brarovo.UI.Common.Views
{
}

namespace Brarovo.UI.Common.Views.Toolbar
{
}

namespace Brarovo.UI.Common.Visitors
{
}

namespace Brarovo.UI.Common.Wait
{
}

namespace Brarovo.UI.Common.WinForms
{
}

namespace Brarovo.UI.Common.Wrappers
{
}

namespace Brarovo.UI.Common.src.Controls.BrarovoCompletion
{
}

namespace Brarovo.UI.Common.src.Controls.ComboBox
{
}

namespace Brarovo.UI.Common.src.Controls.ResourcePicker
{
}

namespace Brarovo.UI.Common.src.Controls.ResourcePicker.Services
{
}

namespace Brarovo.UI.Common.src.Factories
{
}

namespace Brarovo.UI.Common.src.Helpers
{
}

namespace Brarovo.UI.Common.src.Helpers.Csv
{
}

namespace Brarovo.UI.Common.src.Models
{
}

namespace Brarovo.UI.Common.src._Displayers
{
}

namespace Brarovo.UI.Common.src._Displayers.Legacy
{
}

namespace Brarovo.UI.Common.src._Models
{
}

namespace Brarovo.UI.Common.src._Models.Strategies
{
}

namespace Brarovo.UI.Constants
{
}

namespace Brarovo.UI.ContractorControl
{
}

namespace Brarovo.UI.CorporateNews
{
}

namespace Brarovo.UI.DataManagement
{
}

namespace Brarovo.UI.DataSources
{
}

namespace Brarovo.UI.DbMaintenance
{
}

namespace Brarovo.UI.DepartmentPriceTree
{
}

namespace Brarovo.UI.DepartmentSelector
{
}

namespace Brarovo.UI.Dialogs
{
}

namespace Brarovo.UI.DiscountCards
{
}

namespace Brarovo.UI.DocumentManager.SampleGridPopup
{
}

namespace Brarovo.UI.DocumentManager.Source
{
}

namespace Brarovo.UI.DocumentManager.Source.Conversion
{
}

namespace Brarovo.UI.DocumentManagers
{
}

namespace Brarovo.UI.DocumentManagers.IncomingInvoice
{
}

namespace Brarovo.UI.EDI
{
}

namespace Brarovo.UI.EDI.EdiSystems
{
}

namespace Brarovo.UI.EGAIS.Bottles
{
}

namespace Brarovo.UI.Egais.ApiEvents
{
}

namespace Brarovo.UI.Egais.Classifiers
{
}

namespace Brarovo.UI.Egais.Dialogs
{
}

namespace Brarovo.UI.Egais.Documents
{
}

namespace Brarovo.UI.Egais.EgaisAppRegId
{
}

namespace Brarovo.UI.Egais.Interfaces
{
}

namespace Brarovo.UI.Egais.InvoiceConfirm
{
}

namespace Brarovo.UI.Egais.InvoiceStatus
{
}

namespace Brarovo.UI.Egais.Invoices.Forms
{
}

namespace Brarovo.UI.Egais.Invoices.Forms.ProductSearch
{
}

namespace Brarovo.UI.Egais.Invoices.Models
{
}

namespace Brarovo.UI.Egais.Marks.ApiEvents
{
}

namespace Brarovo.UI.Egais.PrintableForms
{
}

namespace Brarovo.UI.Egais.ProductMatching
{
}

namespace Brarovo.UI.Egais.Queries.Properties
{
}

namespace Brarovo.UI.Egais.Queries.Provider
{
}

namespace Brarovo.UI.Egais.Rests
{
}

namespace Brarovo.UI.Egais.ShopRequests
{
}

namespace Brarovo.UI.Egais.Transfers
{
}

namespace Brarovo.UI.Egais.Transfers.CreateOutgoingInvoice
{
}

namespace Brarovo.UI.Egais.Transfers.CreateOutgoingInvoice.ApiEvents
{
}

namespace Brarovo.UI.Egais.UpdateUtm
{
}

namespace Brarovo.UI.Egais.Utils
{
}

namespace Brarovo.UI.Egais.WriteOffCode
{
}

namespace Brarovo.UI.Egais.Writeoff
{
}

namespace Brarovo.UI.Egais.Writeoff.Act
{
}

namespace Brarovo.UI.EgaisManagement
{
}

namespace Brarovo.UI.EgaisManagement.Properties
{
}

namespace Brarovo.UI.EmployeeForms
{
}

namespace Brarovo.UI.EnterpriseConfigurations
{
}

namespace Brarovo.UI.ExportTo1c
{
}

namespace Brarovo.UI.Extensions
{
}

namespace Brarovo.UI.Finance
{
}

namespace Brarovo.UI.Finance.Common
{
}

namespace Brarovo.UI.Finance.Views
{
}

namespace Brarovo.UI.Finance.Views.Validation
{
}

namespace Brarovo.UI.FinanceReports
{
}

namespace Brarovo.UI.FinanceReports.Invoice
{
}

namespace Brarovo.UI.FinanceReports.InvoiceProduct
{
}

namespace Brarovo.UI.Foodcost.Characteristic
{
}

namespace Brarovo.UI.Foodcost.FoodcostWhatIfAnalysis
{
}

namespace Brarovo.UI.Foodcost.FoodcostWizard
{
}

namespace Brarovo.UI.Foodcost.PriceManagement
{
}

namespace Brarovo.UI.Foodcost.Print
{
}

namespace Brarovo.UI.Foodcost.Workers
{
}

namespace Brarovo.UI.Forms
{
}

namespace Brarovo.UI.Forms.Modals
{
}

namespace Brarovo.UI.Gui_common
{
}

namespace Brarovo.UI.Helpers
{
}

namespace Brarovo.UI.Hook
{
}

namespace Brarovo.UI.ImportFromPds
{
}

namespace Brarovo.UI.ImportFromRk
{
}

namespace Brarovo.UI.IntegrationTools
{
}

namespace Brarovo.UI.Integrations
{
}

namespace Brarovo.UI.Integrations.HostEvents
{
}

namespace Brarovo.UI.InventoryManager
{
}

namespace Brarovo.UI.InvoiceControl
{
}

namespace Brarovo.UI.Invoices.Behaviors
{
}

namespace Brarovo.UI.Invoices.Columns
{
}

namespace Brarovo.UI.Invoices.Common
{
}

namespace Brarovo.UI.Invoices.Common.Extensions
{
}

namespace Brarovo.UI.Invoices.Common.I8n
{
}

namespace Brarovo.UI.Invoices.Controls
{
}

namespace Brarovo.UI.Invoices.Controls.CompletionAccounts
{
}

namespace Brarovo.UI.Invoices.Csv
{
}

namespace Brarovo.UI.Invoices.Csv.Input
{
}

namespace Brarovo.UI.Invoices.Csv.Writer
{
}

namespace Brarovo.UI.Invoices.Editors
{
}

namespace Brarovo.UI.Invoices.Helpers
{
}

namespace Brarovo.UI.Invoices.Managers
{
}

namespace Brarovo.UI.Invoices.Model.Common
{
}

namespace Brarovo.UI.Invoices.Models
{
}

namespace Brarovo.UI.Invoices.Products
{
}

namespace Brarovo.UI.Invoices.Products.DocumentGridView
{
}

namespace Brarovo.UI.Invoices.Records
{
}

namespace Brarovo.UI.Invoices.Reports
{
}

namespace Brarovo.UI.Invoices.Reports.Builders
{
}

namespace Brarovo.UI.Invoices.ResourceWrappers
{
}

namespace Brarovo.UI.Invoices.Services
{
}

namespace Brarovo.UI.Invoices.Validation.CellValidation
{
}

namespace Brarovo.UI.Invoices.Validation.GridValidation
{
}

namespace Brarovo.UI.Invoices.Viewers
{
}

namespace Brarovo.UI.Invoices.Viewers.TreeBuilders
{
}

namespace Brarovo.UI.Invoices.Views.Controls
{
}

namespace Brarovo.UI.Layout
{
}

namespace Brarovo.UI.Logistics
{
}

namespace Brarovo.UI.MarketingSource
{
}

namespace Brarovo.UI.MedicalBook
{
}

namespace Brarovo.UI.MenuManagement.PriceCategories
{
}

namespace Brarovo.UI.MenuManagement.PriceCategoriesManager
{
}

namespace Brarovo.UI.MenuTemplates
{
}

namespace Brarovo.UI.Misc
{
}

namespace Brarovo.UI.Nomenclature
{
}

namespace Brarovo.UI.Nomenclature.GoodsCard
{
}

namespace Brarovo.UI.NomenclatureManagement.ACRecalculations
{
}

namespace Brarovo.UI.NomenclatureManagement.ACRecalculations.Algorithm
{
}

namespace Brarovo.UI.NomenclatureManagement.AssemblyChartManagement
{
}

namespace Brarovo.UI.NomenclatureManagement.AssemblyChartManagement.Mode
{
}

namespace Brarovo.UI.NomenclatureManagement.Converters
{
}

namespace Brarovo.UI.NomenclatureManagement.DataObjects
{
}

namespace Brarovo.UI.NomenclatureManagement.Dishes
{
}

namespace Brarovo.UI.NomenclatureManagement.Dishes.Core
{
}

namespace Brarovo.UI.NomenclatureManagement.Goods
{
}

namespace Brarovo.UI.NomenclatureManagement.Helpers
{
}

namespace Brarovo.UI.NomenclatureManagement.IngredientEntryProductDialogs
{
}

namespace Brarovo.UI.NomenclatureManagement.MenuTemplates
{
}

namespace Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProducts
{
}

namespace Brarovo.UI.NomenclatureManagement.Nomenclature
{
}

namespace Brarovo.UI.NomenclatureManagement.Nomenclature.Categories
{
}

namespace Brarovo.UI.NomenclatureManagement.Nomenclature.MeasureUnits
{
}

namespace Brarovo.UI.NomenclatureManagement.Nomenclature.PriceCategories
{
}

namespace Brarovo.UI.NomenclatureManagement.Nomenclature.SourceNaturesSupport
{
}

namespace Brarovo.UI.NomenclatureManagement.Query
{
}

namespace Brarovo.UI.NomenclatureManagement.RemoteServerPriceLists
{
}

namespace Brarovo.UI.NomenclatureManagement.Suppliers
{
}

namespace Brarovo.UI.NomenclatureManagement.Validations
{
}

namespace Brarovo.UI.OpenFloatingControl
{
}

namespace Brarovo.UI.OrderManagement
{
}

namespace Brarovo.UI.OrderManagement.SplitWrapper
{
}

namespace Brarovo.UI.OutcomingDocument
{
}

namespace Brarovo.UI.Pages
{
}

namespace Brarovo.UI.PasswordManagement
{
}

namespace Brarovo.UI.Plastek
{
}

namespace Brarovo.UI.Plugin
{
}

namespace Brarovo.UI.Plugins
{
}

namespace Brarovo.UI.Plugins.DispatcherManager
{
}

namespace Brarovo.UI.Popups
{
}

namespace Brarovo.UI.Pos
{
}

namespace Brarovo.UI.Pos.Ui
{
}

namespace Brarovo.UI.Pos.Ui.Src
{
}

namespace Brarovo.UI.Pos.Ui.Src.Common
{
}

namespace Brarovo.UI.PreparedRegisters
{
}

namespace Brarovo.UI.PrintTemplateChooser
{
}

namespace Brarovo.UI.Printing
{
}

namespace Brarovo.UI.Processes
{
}

namespace Brarovo.UI.Processors
{
}

namespace Brarovo.UI.ProductAccounting
{
}

namespace Brarovo.UI.ProductAccounting.InternalProductTransfer
{
}

namespace Brarovo.UI.ProductAccounting.InternalProductTransfer.InternalInvoice
{
}

namespace Brarovo.UI.ProductAccounting.MovingBetweenStores
{
}

namespace Brarovo.UI.ProductAccounting.ProductFlow
{
}

namespace Brarovo.UI.ProductAccounting.ProductFlow.Writeoff
{
}

namespace Brarovo.UI.ProductAccounting.Production
{
}

namespace Brarovo.UI.ProductAccounting.StoreDocument
{
}

namespace Brarovo.UI.ProductAccounting.Supplier
{
}

namespace Brarovo.UI.ProductAccounting.Supplier.Invoice
{
}

namespace Brarovo.UI.ProductAccounting.Supplier.ReturnedInvoice
{
}

namespace Brarovo.UI.ProductAccounting.Transformation
{
}

namespace Brarovo.UI.Production
{
}

namespace Brarovo.UI.Production.Presentation
{
}

namespace Brarovo.UI.Production.Presentation.Services
{
}

namespace Brarovo.UI.Production.ReportViewers
{
}

namespace Brarovo.UI.Production.TreeBuilders
{
}

namespace Brarovo.UI.Qiwi
{
}

namespace Brarovo.UI.Qiwi.UI
{
}

namespace Brarovo.UI.Qiwi.UI.Common
{
}

namespace Brarovo.UI.RecieveIssueMoneyBackCompatibility
{
}

namespace Brarovo.UI.ReservedProductionReport
{
}

namespace Brarovo.UI.Reserves
{
}

namespace Brarovo.UI.Revision
{
}

namespace Brarovo.UI.Right
{
}

namespace Brarovo.UI.Sales
{
}

namespace Brarovo.UI.SalesReport
{
}

namespace Brarovo.UI.SalesReport.DataSources
{
}

namespace Brarovo.UI.Services.Helpers
{
}

namespace Brarovo.UI.Sessions
{
}

namespace Brarovo.UI.Sessions.Common
{
}

namespace Brarovo.UI.Staff
{
}

namespace Brarovo.UI.Staff.Bonuses
{
}

namespace Brarovo.UI.Staff.Employees
{
}

namespace Brarovo.UI.Staff.EmployeesPermission
{
}

namespace Brarovo.UI.Staff.MotivationProgram
{
}

namespace Brarovo.UI.Staff.Penalties
{
}

namespace Brarovo.UI.Staff.Scheduling
{
}

namespace Brarovo.UI.Staff.Scheduling.Timetable
{
}

namespace Brarovo.UI.Staff.Scheduling.WeeklyPlanning
{
}

namespace Brarovo.UI.Staff.SessionTypes
{
}

namespace Brarovo.UI.Staff.SessionTypes.AttendanceType
{
}

namespace Brarovo.UI.Staff.Statuses
{
}

namespace Brarovo.UI.Staff.Users
{
}

namespace Brarovo.UI.Staff.Users.UserRoles
{
}

namespace Brarovo.UI.Support
{
}

namespace Brarovo.UI.Survey
{
}

namespace Brarovo.UI.TabsMovement
{
}

namespace Brarovo.UI.Tools
{
}

namespace Brarovo.UI.Torg29Report
{
}

namespace Brarovo.UI.Ui
{
}

namespace Brarovo.UI.Upgrade
{
}

namespace Brarovo.UI.UploadNomenclatureToScales
{
}

namespace Brarovo.UI.Users
{
}

namespace Brarovo.UI.Utilities
{
}

namespace Brarovo.UI.Utils
{
}

namespace Brarovo.UI.Utils.Commands
{
}

namespace Brarovo.UI.Utils.JetExtentions
{
}

namespace Brarovo.UI.Validation.ControlValidation
{
}

namespace Brarovo.UI.Validation.GridValidation
{
}

namespace Brarovo.UI.Validation.GridValidation.Product
{
}

namespace Brarovo.UI.Validation.GridValidation.SupplierProduct
{
}

namespace Brarovo.UI.Validation.GridValidation.Validators
{
}

namespace Brarovo.UI.Validation.GridValidation.Validators.Financial
{
}

namespace Brarovo.UI.Validation.GridValidatorList
{
}

namespace Brarovo.UI.Validation.ValidationResults
{
}

namespace Brarovo.UI.Validation.ValidationResults.SupplierProduct
{
}

namespace Brarovo.UI.Validation.Validators
{
}

namespace Brarovo.UI.Validation.Validators.Nds
{
}

namespace Brarovo.UI.VerificationAct
{
}

namespace Brarovo.UI.VideoUtils
{
}

namespace Brarovo.UI.VideoUtils.Player
{
}

namespace Brarovo.UI.VideoUtils.Player.VideoSource
{
}

namespace Brarovo.UI.VideoUtils.Settings
{
}

namespace Brarovo.UI.VideoUtils.Settings.VideoCache
{
}

namespace Brarovo.UI.VideoUtils.VideoCache
{
}

namespace Brarovo.UI.WaitIndicator
{
}

namespace Brarovo.UI.WebAPI
{
}

namespace Brarovo.UI.Wpf
{
}

namespace Brarovo.UI.Wpf.Views
{
}

namespace Brarovo.UI.Wpf.Views.Common
{
}

namespace Brarovo.UI.Wpf.Views.Common.ImportFromExcel
{
}

namespace Brarovo.UI.Writeoffs
{
}

namespace Brarovo.UI.src.CashOrder
{
}

namespace Brarovo.UI.src.CashOrder.Decorators
{
}

namespace Brarovo.UI.src.FoodcostReport
{
}

namespace Brarovo.UI.src.Invoices.Validation.GridRowValidation
{
}

namespace Brarovo.UI.src.Payroll
{
}

namespace Brarovo.UI.src.SalesReport
{
}

namespace Brarovo.UI.src.SalesReport.Grouping
{
}

namespace Brarovo.UI.PrintTemplates.Documents.Invoice
{
}
