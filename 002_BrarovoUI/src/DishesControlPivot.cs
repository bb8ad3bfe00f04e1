/*
 * Shows item-sale events as a pivot grid, with layouts saved on a server and an Excel export.
 * LoadDishes fetches sales for a set of order or session ids through an asynchronous service call.
 * It keeps only the sales whose order the attached ChequeControl knows, adds them as DishHelper
 * rows to the list the grid is bound to, refreshes the grid and applies the remembered saved
 * layout. Layout XML passes through the LoadLayout and SaveLayout delegates handed to
 * serverLayoutSaveHelper. Custom summaries count distinct values per cell and add up guests once
 * per order, and the showSetup flag shows or hides the configuration headers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Printing;
using Brarovo.UI.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Brarovo.UI
{
    public class DishesControlPivot : XtraUserControl
    {        
        /// <summary>
        /// InitializeComponent has to run first because it creates every field that SetSumsFormat
        /// and the chain check touch. ChequeControl has to be assigned later, before LoadDishes
        /// gets any sales.
        /// </summary>
        public DishesControlPivot(string header)
        {
            Dock = DockStyle.Fill;
            InitializeComponent();
            SetSumsFormat();
            // The grid is bound to this same list instance, so LoadDishes fills and clears it in
            // place and never replaces it.
            this.pivotGridControlDishes.DataSource = listDishes;
            this.serverLayoutSaveHelper.ReportType = StoreReportManagerSetupType.SalesReport;
            this.pivotGridControlDishes.CustomSummary += pivotGridControlDishes_CustomSummary;
            // Outside a chain, the department and legal-entity fields are hidden and also removed
            // from the grid, so layouts restored later cannot bring them back.
            if (!VisualConfiguration.INSTANCE.IsChain)
            {
                pivotGridFieldDepartment.Visible = false;
                pivotGridFieldJurName.Visible = false;
                pivotGridControlDishes.Fields.Remove(pivotGridFieldJurName);
                pivotGridControlDishes.Fields.Remove(pivotGridFieldDepartment);
            }
            // The helper calls these delegates to turn the grid layout into XML and back when a
            // setup is saved or picked.
            serverLayoutSaveHelper.LoadLayout = LoadLayout;
            serverLayoutSaveHelper.SaveLayout = SaveLayout;
            ChangeView();
            excelExportControl.Header = header;
            SetSumsFormat();
            serverLayoutSaveHelper.cbSavedSetups.EditValueChanged += cbSavedSetups_EditValueChanged;
        }

        /// <summary>
        /// Remembers the chosen saved setup so that the next LoadDishes selects it again.
        /// </summary>
        private void cbSavedSetups_EditValueChanged(object sender, EventArgs e)
        {
            defaultView = (string)serverLayoutSaveHelper.cbSavedSetups.EditValue;
        }

        private List<DishHelper> listDishes = new List<DishHelper>();
        private string defaultView = string.Empty;
        /// <summary>
        /// Only GetTabCaption reads this list; the three-argument LoadDishes replaces it.
        /// </summary>
        private List<SessionItem> sessions = new List<SessionItem>();

        /// <summary>
        /// Puts the shared custom formatter on the four formats of both money fields. It runs again
        /// after each layout restore and before each save, so the formatter is in place at those
        /// points too.
        /// </summary>
        private void SetSumsFormat()
        {
            SetCutomSumFormat(pivotGridFieldDishPrice.CellFormat);
            SetCutomSumFormat(pivotGridFieldDishPrice.TotalCellFormat);
            SetCutomSumFormat(pivotGridFieldDishPrice.TotalValueFormat);
            SetCutomSumFormat(pivotGridFieldDishPrice.ValueFormat);

            SetCutomSumFormat(pivotGridFieldDishDiscountSumInt.CellFormat);
            SetCutomSumFormat(pivotGridFieldDishDiscountSumInt.TotalCellFormat);
            SetCutomSumFormat(pivotGridFieldDishDiscountSumInt.TotalValueFormat);
            SetCutomSumFormat(pivotGridFieldDishDiscountSumInt.ValueFormat);
        }

        /// <summary>
        /// A single formatter instance is shared by all eight formats set in SetSumsFormat.
        /// </summary>
        private BrarovoSumFormatter customSumFormatter = new BrarovoSumFormatter();

        private void SetCutomSumFormat(FormatInfo format)
        {
            format.Format = customSumFormatter;
            format.FormatType = FormatType.Custom;
        }

        public string DefaultView
        {
            get
            {
                return defaultView;
            }
            set
            {
                defaultView = value;
            }
        }

        /// <summary>
        /// When true, LoadLayout renames the current tab and the export header after a layout is
        /// restored.
        /// </summary>
        public bool EnableAutoRename { get; set; }

        /// <summary>
        /// Called for fields whose summary type is Custom. Each branch chooses the cast type that
        /// matches the data in the field, because the casts in GetDistinctCountSummary unbox and so
        /// need the exact type.
        /// </summary>
        private void pivotGridControlDishes_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e) {
            if (e.DataField == pivotGridFieldUniqOrderId ||
                e.DataField == pivotGridFieldDayOfWeekOpen ||
                e.DataField == pivotGridFieldDishCategory ||
                e.DataField == pivotGridFieldDishGroup ||
                e.DataField == pivotGridFieldRestaurantSection ||
                e.DataField == pivotGridFieldRestorauntGroup ||
                e.DataField == pivotGridFieldCookingPlace ||
                e.DataField == pivotGridFieldDishCode ||
                e.DataField == pivotGridFieldDishName ||
                e.DataField == pivotGridFieldDepartment ||
                e.DataField == pivotGridFieldCashRegisterName ||
                e.DataField == pivotGridFieldJurName ||
                e.DataField == pivotGridFieldWriteoffUser ||
                e.DataField == pivotGridFieldCreditUser)
            {
                GetDistinctCountSummary<string>(e);
            }
            
            else if (e.DataField == pivotGridFieldYearOpen ||
                e.DataField == pivotGridFieldMounth ||
                e.DataField == pivotGridFieldHourOpen ||
                e.DataField == pivotGridFieldHourClose ||
                e.DataField == pivotGridFieldDishNumber)
            {
                GetDistinctCountSummary<int>(e);
            }

            else if (e.DataField == pivotGridFieldOpenDate)
            {
                GetDistinctCountSummary<object>(e);
            }

            else if (e.DataField == pivotGridFieldNumGuestsInt)
            {
                // Adds up guests once per order, because each order repeats its guest count on
                // every dish row. For example, rows (A,3), (A,3), (B,2) give 3 + 2 = 5, not 8.
                int summ = 0;
                var source = e.CreateDrillDownDataSource();
                var distinct = new List<string>();

                for (int i = 0; i < source.RowCount; i++)
                {
                    var row = source[i];
                    // The order key is read as a string, and the guest value is unboxed as int, so
                    // those fields must hold exactly these types.
                    var key = (string) row[pivotGridFieldUniqOrderId.FieldName];

                    if (!distinct.Contains(key))
                    {
                        summ += (int) row[pivotGridFieldNumGuestsInt.FieldName];
                        distinct.Add(key);
                    }
                }

                e.CustomValue = summ;
            }
        }

        /// <summary>
        /// Counts the distinct values of the summarised field among the rows under one cell. For
        /// example, the values A, A, B, A give 2. List.Contains compares with the default equality,
        /// so for object keys the boxed values are compared by their Equals.
        /// </summary>
        private static void GetDistinctCountSummary<T>(PivotGridCustomSummaryEventArgs e)
        {
            var summ = 0;
            var source = e.CreateDrillDownDataSource();

            var distinct = new List<T>();
            for (int i = 0; i < source.RowCount; i++)
            {
                var row = source[i];
                // A null value counts as one distinct value for string or object. For int,
                // unboxing a null fails.
                var key = (T)row[e.FieldName];
                
                if (!distinct.Contains(key))
                {
                    summ += 1;
                    distinct.Add(key);
                }
                
            }

            e.CustomValue = summ;
        }

        private ChequeControl chequeControl;

        /// <summary>
        /// Supplies the order map that LoadDishes filters sales by, and the target of the reload
        /// button.
        /// </summary>
        public ChequeControl ChequeControl
        {
            get { return chequeControl; }
            set { chequeControl = value; }
        }

        /// <summary>
        /// Before the restore, takes a snapshot of each field's summary type and caption by field
        /// name. After the restore, it writes them back, so a saved layout cannot change how a
        /// field is totalled or what it is called. Fields that the XML adds under new names keep
        /// whatever the layout gave them.
        /// </summary>
        private void LoadLayout(string xml)
        {
            var summaryStrings = new Dictionary<string, PivotSummaryType>();
            var visibles = new Dictionary<string, bool>();
            var names = new Dictionary<string, string>();
            foreach (PivotGridField field in pivotGridControlDishes.Fields)
            {
                summaryStrings[field.Name] = field.SummaryType;
                visibles[field.Name] = field.Visible;
                names[field.Name] = field.Caption;
            }
            
            using (var stream = new MemoryStream())
            {
                // The XML is written into the memory stream, flushed, and rewound to position 0.
                // Without the rewind, RestoreLayoutFromStream would start reading at the end of
                // the stream.
                using (var reader = new StreamWriter(stream))
                {
                    reader.Write(xml);
                    reader.Flush();
                    stream.Flush();
                    stream.Seek(0, SeekOrigin.Begin);
                    this.pivotGridControlDishes.RestoreLayoutFromStream(stream);
                    reader.Close();
                    stream.Close();
                }
            }

            foreach (PivotGridField field in pivotGridControlDishes.Fields)
            {
                if (summaryStrings.ContainsKey(field.Name))
                {
                    field.SummaryType = summaryStrings[field.Name];
                    field.Caption = names[field.Name];
                }
            }

            if (EnableAutoRename)
            {
                TabManager.INSTANCE.SetCurrentTabCaption(GetTabCaption());
                excelExportControl.Header = GetTabCaption();
            }

            SetSumsFormat();
        }

        /// <summary>
        /// Starts from the report title formatted with the layout name. With five or fewer
        /// sessions, it appends each session's date and cash register number. TrimEnd then removes
        /// only commas at the very end. With more sessions it appends just their count, so 12
        /// sessions add "12" through the "n0" format.
        /// </summary>
        private string GetTabCaption()
        {
            var caption = string.Format(Resources.CashOperationControlOLAPReport, serverLayoutSaveHelper.LayoutName);

            if (sessions.Count <= 5)
            {
                foreach (var session in sessions)
                {
                    var s = string.Format(Resources.DishesControlPivotCashDesk1, session.Date.ToShortDateString(),
                        session.CashRegNumber);
                    caption += s;
                }
                caption = caption.TrimEnd(',');
            }
            else
            {
                var s = string.Format(Resources.DishesControlPivotOpDay, sessions.Count.ToString("n0"));
                caption += s;
            }

            return caption;
        }

        /// <summary>
        /// Serializes the current grid layout to XML for the helper to store. The position is reset
        /// to 0 after writing so that ReadToEnd returns the whole layout.
        /// </summary>
        private string SaveLayout()
        {
            SetSumsFormat();

            var stream = new MemoryStream();
            this.pivotGridControlDishes.SaveLayoutToStream(stream);
            var reader = new StreamReader(stream);
            stream.Position = 0;
            return reader.ReadToEnd();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// A null list means that list is not given. A given but empty list leaves the grid empty
        /// and returns true without calling the service. When both lists are non-null, the order
        /// ids win. When both are null, the session call is made with null. Returns false if the
        /// asynchronous call reports failure, and by then the list has already been cleared.
        /// </summary>
        public bool LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds)
        {
            listDishes.Clear();

            if ((listOrderIds != null && listOrderIds.Count == 0) || (listSessionIds != null && listSessionIds.Count == 0))
            {
                this.pivotGridControlDishes.RefreshData();
                return true;
            }

            var dateServiceMethodCall = listOrderIds != null
                ? ServiceClientFactory.EventsService.GetItemSaleEvents(listOrderIds)
                : ServiceClientFactory.EventsService.GetItemSaleEventsBySessions(listSessionIds);

            var asyncCallHelper = new AsyncCallHelper<List<ItemSaleEvent>>(this);

            if (!asyncCallHelper.Call(dateServiceMethodCall)) return false;
            // Sales whose OrderId is missing from the cheque control's map are dropped. Any sale
            // reaching this check needs chequeControl to be set.
            foreach (ItemSaleEvent sale in asyncCallHelper.Value)
            {
                if (chequeControl.mapOrderId2Item.ContainsKey(sale.OrderId))
                    this.listDishes.Add(new DishHelper(sale, chequeControl.mapOrderId2Item[sale.OrderId]));
            }

            pivotGridControlDishes.RefreshData();

            // Setting the combo's value selects that saved setup, which in turn fires
            // cbSavedSetups_EditValueChanged. With no remembered setup, the configuration headers
            // are opened instead.
            if (!string.IsNullOrEmpty(defaultView))
            {
                serverLayoutSaveHelper.cbSavedSetups.EditValue = defaultView;
            }
            else
            {
                this.showSetup = true;
            }

            ChangeView();

            return true;
        }

        /// <summary>
        /// Sessions are stored before loading so that GetTabCaption can use them. The export header
        /// details are set only when the load succeeds.
        /// </summary>
        public bool LoadDishes(List<Guid> listOrderIds, List<Guid> listSessionIds, List<SessionItem> listSession)
        {
            sessions = listSession;
            if (LoadDishes(listOrderIds, listSessionIds))
            {
                SetExcelExporterDetails(excelExportControl, listSession);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The first header line is always the company name. The second appears only when sessions
        /// exist and lists their distinct opening dates in ascending order. For example, sessions
        /// opened on the 3rd, 1st and 3rd give the dates of the 1st and 3rd, joined by ", " and
        /// written in short date format.
        /// </summary>
        private static void SetExcelExporterDetails(ExcelExportControl exporter, ICollection<SessionItem> listSessions)
        {
            var headerDetails = new List<string>();
            headerDetails.Add(string.Format(Resources.DishesControlPivotRestaurantName, CompanySetup.INSTANCE.CompanyName));
            if (listSessions.Count > 0)
            {
                List<DateTime> dates = listSessions.Select(session => session.OpenDateAsDateTime.Date).Distinct().OrderBy(
                    datetime => datetime).ToList();

                var sb = new StringBuilder();
                dates.ForEach(datetime =>
                              sb.AppendFormat("{0}{1}", sb.Length > 0 ? ", " : "", datetime.ToShortDateString()));

                headerDetails.Add(string.Format(Resources.DishesControlPivotDates, sb));
            }
            exporter.HeaderDetails = headerDetails.ToArray();
        }

        private System.ComponentModel.Container components;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlDishes;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAuthUser;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBanquet;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCard;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCardType;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCardUser;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCashier;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCloseTime;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDayOfWeekOpen;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishCode;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishDiscountSumInt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishPrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGuestCard;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldHourOpen;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMounth;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNumGuestsInt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldOpenTime;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldOrderNum;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldPayTypes;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSessionNum;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTable;
        private Brarovo.UI.Common.ServerLayoutSaveHelper serverLayoutSaveHelper;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNonCashPaymentType;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishNumber;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldYearOpen;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldOpenDate;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDiscountPercent;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldIncreasePercent;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUniqOrderId;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishCategory;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDishGroup;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRestaurantSection;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRestorauntGroup;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCookingPlace;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCashRegisterName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldHourClose;
        private DevExpress.XtraEditors.SimpleButton buttonChangeView;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWaiter;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldJurName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWriteoffUser;
        private Brarovo.Framework.UI.Common.ActiveButton buttonReload;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCreditUser;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCardNumber;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DishesControlPivot));
            this.pivotGridControlDishes = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridFieldOrderNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldOpenTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCloseTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldTable = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldWaiter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCashier = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCard = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldGuestCard = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCardUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAuthUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldNumGuestsInt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCardType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldPayTypes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldBanquet = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishCode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSessionNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishDiscountSumInt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldHourOpen = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDayOfWeekOpen = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldMounth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldYearOpen = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldOpenDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldNonCashPaymentType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDiscountPercent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldIncreasePercent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldUniqOrderId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDishGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldRestaurantSection = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldRestorauntGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCookingPlace = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCashRegisterName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldHourClose = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldJurName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldWriteoffUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCreditUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCardNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonChangeView = new DevExpress.XtraEditors.SimpleButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.buttonReload = new Brarovo.Framework.UI.Common.ActiveButton();
            this.serverLayoutSaveHelper = new Brarovo.UI.Common.ServerLayoutSaveHelper();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlDishes)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControlDishes
            // 
            resources.ApplyResources(this.pivotGridControlDishes, "pivotGridControlDishes");
            this.pivotGridControlDishes.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControlDishes.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldOrderNum,
            this.pivotGridFieldOpenTime,
            this.pivotGridFieldCloseTime,
            this.pivotGridFieldTable,
            this.pivotGridFieldWaiter,
            this.pivotGridFieldCashier,
            this.pivotGridFieldCard,
            this.pivotGridFieldGuestCard,
            this.pivotGridFieldCardUser,
            this.pivotGridFieldAuthUser,
            this.pivotGridFieldNumGuestsInt,
            this.pivotGridFieldCardType,
            this.pivotGridFieldPayTypes,
            this.pivotGridFieldBanquet,
            this.pivotGridFieldDishName,
            this.pivotGridFieldDishCode,
            this.pivotGridFieldSessionNum,
            this.pivotGridFieldDishPrice,
            this.pivotGridFieldDishDiscountSumInt,
            this.pivotGridFieldHourOpen,
            this.pivotGridFieldDayOfWeekOpen,
            this.pivotGridFieldMounth,
            this.pivotGridFieldYearOpen,
            this.pivotGridFieldOpenDate,
            this.pivotGridFieldNonCashPaymentType,
            this.pivotGridFieldDishNumber,
            this.pivotGridFieldDiscountPercent,
            this.pivotGridFieldIncreasePercent,
            this.pivotGridFieldUniqOrderId,
            this.pivotGridFieldDishCategory,
            this.pivotGridFieldDishGroup,
            this.pivotGridFieldRestaurantSection,
            this.pivotGridFieldRestorauntGroup,
            this.pivotGridFieldCookingPlace,
            this.pivotGridFieldDepartment,
            this.pivotGridFieldCashRegisterName,
            this.pivotGridFieldHourClose,
            this.pivotGridFieldJurName,
            this.pivotGridFieldWriteoffUser,
            this.pivotGridFieldCreditUser,
            this.pivotGridFieldCardNumber});
            this.pivotGridControlDishes.Name = "pivotGridControlDishes";
            this.pivotGridControlDishes.OptionsCustomization.AllowPrefilter = false;
            // 
            // pivotGridFieldOrderNum
            // 
            this.pivotGridFieldOrderNum.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldOrderNum.AreaIndex = 0;
            this.pivotGridFieldOrderNum.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotOrderNumber;
            resources.ApplyResources(this.pivotGridFieldOrderNum, "pivotGridFieldOrderNum");
            this.pivotGridFieldOrderNum.Name = "pivotGridFieldOrderNum";
            this.pivotGridFieldOrderNum.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldOrderNum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldOpenTime
            // 
            this.pivotGridFieldOpenTime.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldOpenTime.AreaIndex = 1;
            this.pivotGridFieldOpenTime.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotOpeningTime;
            resources.ApplyResources(this.pivotGridFieldOpenTime, "pivotGridFieldOpenTime");
            this.pivotGridFieldOpenTime.Name = "pivotGridFieldOpenTime";
            this.pivotGridFieldOpenTime.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldOpenTime.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            // 
            // pivotGridFieldCloseTime
            // 
            this.pivotGridFieldCloseTime.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCloseTime.AreaIndex = 2;
            this.pivotGridFieldCloseTime.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotClosingTime;
            resources.ApplyResources(this.pivotGridFieldCloseTime, "pivotGridFieldCloseTime");
            this.pivotGridFieldCloseTime.Name = "pivotGridFieldCloseTime";
            this.pivotGridFieldCloseTime.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCloseTime.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            // 
            // pivotGridFieldTable
            // 
            this.pivotGridFieldTable.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldTable.AreaIndex = 6;
            this.pivotGridFieldTable.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotTableNumber;
            resources.ApplyResources(this.pivotGridFieldTable, "pivotGridFieldTable");
            this.pivotGridFieldTable.Name = "pivotGridFieldTable";
            this.pivotGridFieldTable.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldTable.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldWaiter
            // 
            this.pivotGridFieldWaiter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldWaiter.AreaIndex = 0;
            this.pivotGridFieldWaiter.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotWaiter;
            resources.ApplyResources(this.pivotGridFieldWaiter, "pivotGridFieldWaiter");
            this.pivotGridFieldWaiter.Name = "pivotGridFieldWaiter";
            this.pivotGridFieldWaiter.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldWaiter.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldCashier
            // 
            this.pivotGridFieldCashier.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCashier.AreaIndex = 9;
            this.pivotGridFieldCashier.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCashier;
            resources.ApplyResources(this.pivotGridFieldCashier, "pivotGridFieldCashier");
            this.pivotGridFieldCashier.Name = "pivotGridFieldCashier";
            this.pivotGridFieldCashier.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCashier.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldCard
            // 
            this.pivotGridFieldCard.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCard.AreaIndex = 18;
            this.pivotGridFieldCard.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCard;
            resources.ApplyResources(this.pivotGridFieldCard, "pivotGridFieldCard");
            this.pivotGridFieldCard.Name = "pivotGridFieldCard";
            this.pivotGridFieldCard.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCard.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldGuestCard
            // 
            this.pivotGridFieldGuestCard.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldGuestCard.AreaIndex = 17;
            this.pivotGridFieldGuestCard.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotGuestCard;
            resources.ApplyResources(this.pivotGridFieldGuestCard, "pivotGridFieldGuestCard");
            this.pivotGridFieldGuestCard.Name = "pivotGridFieldGuestCard";
            this.pivotGridFieldGuestCard.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldGuestCard.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldCardUser
            // 
            this.pivotGridFieldCardUser.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCardUser.AreaIndex = 8;
            this.pivotGridFieldCardUser.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCardOwner;
            resources.ApplyResources(this.pivotGridFieldCardUser, "pivotGridFieldCardUser");
            this.pivotGridFieldCardUser.Name = "pivotGridFieldCardUser";
            this.pivotGridFieldCardUser.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCardUser.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldAuthUser
            // 
            this.pivotGridFieldAuthUser.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldAuthUser.AreaIndex = 4;
            this.pivotGridFieldAuthUser.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotAuthorized;
            resources.ApplyResources(this.pivotGridFieldAuthUser, "pivotGridFieldAuthUser");
            this.pivotGridFieldAuthUser.Name = "pivotGridFieldAuthUser";
            this.pivotGridFieldAuthUser.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldAuthUser.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldNumGuestsInt
            // 
            this.pivotGridFieldNumGuestsInt.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldNumGuestsInt.AreaIndex = 13;
            this.pivotGridFieldNumGuestsInt.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotGuestNumber;
            this.pivotGridFieldNumGuestsInt.CellFormat.FormatString = "n0";
            this.pivotGridFieldNumGuestsInt.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.pivotGridFieldNumGuestsInt, "pivotGridFieldNumGuestsInt");
            this.pivotGridFieldNumGuestsInt.GrandTotalCellFormat.FormatString = "n0";
            this.pivotGridFieldNumGuestsInt.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNumGuestsInt.Name = "pivotGridFieldNumGuestsInt";
            this.pivotGridFieldNumGuestsInt.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldNumGuestsInt.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldNumGuestsInt.TotalCellFormat.FormatString = "n0";
            this.pivotGridFieldNumGuestsInt.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNumGuestsInt.TotalValueFormat.FormatString = "n0";
            this.pivotGridFieldNumGuestsInt.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldNumGuestsInt.ValueFormat.FormatString = "n0";
            this.pivotGridFieldNumGuestsInt.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldCardType
            // 
            this.pivotGridFieldCardType.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCardType.AreaIndex = 14;
            this.pivotGridFieldCardType.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCreditCard;
            resources.ApplyResources(this.pivotGridFieldCardType, "pivotGridFieldCardType");
            this.pivotGridFieldCardType.Name = "pivotGridFieldCardType";
            this.pivotGridFieldCardType.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCardType.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldPayTypes
            // 
            this.pivotGridFieldPayTypes.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldPayTypes.AreaIndex = 15;
            this.pivotGridFieldPayTypes.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotPaymentType;
            resources.ApplyResources(this.pivotGridFieldPayTypes, "pivotGridFieldPayTypes");
            this.pivotGridFieldPayTypes.Name = "pivotGridFieldPayTypes";
            this.pivotGridFieldPayTypes.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldPayTypes.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldBanquet
            // 
            this.pivotGridFieldBanquet.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldBanquet.AreaIndex = 16;
            this.pivotGridFieldBanquet.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotBanquet;
            resources.ApplyResources(this.pivotGridFieldBanquet, "pivotGridFieldBanquet");
            this.pivotGridFieldBanquet.Name = "pivotGridFieldBanquet";
            this.pivotGridFieldBanquet.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldBanquet.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldDishName
            // 
            this.pivotGridFieldDishName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDishName.AreaIndex = 21;
            this.pivotGridFieldDishName.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDish;
            resources.ApplyResources(this.pivotGridFieldDishName, "pivotGridFieldDishName");
            this.pivotGridFieldDishName.Name = "pivotGridFieldDishName";
            this.pivotGridFieldDishName.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldDishName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldDishCode
            // 
            this.pivotGridFieldDishCode.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDishCode.AreaIndex = 19;
            this.pivotGridFieldDishCode.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDishCode;
            resources.ApplyResources(this.pivotGridFieldDishCode, "pivotGridFieldDishCode");
            this.pivotGridFieldDishCode.Name = "pivotGridFieldDishCode";
            this.pivotGridFieldDishCode.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldSessionNum
            // 
            this.pivotGridFieldSessionNum.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldSessionNum.AreaIndex = 12;
            this.pivotGridFieldSessionNum.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotSessionNumber;
            resources.ApplyResources(this.pivotGridFieldSessionNum, "pivotGridFieldSessionNum");
            this.pivotGridFieldSessionNum.Name = "pivotGridFieldSessionNum";
            this.pivotGridFieldSessionNum.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldSessionNum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldDishPrice
            // 
            this.pivotGridFieldDishPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldDishPrice.AreaIndex = 0;
            this.pivotGridFieldDishPrice.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotSumWithoutDiscounts;
            resources.ApplyResources(this.pivotGridFieldDishPrice, "pivotGridFieldDishPrice");
            this.pivotGridFieldDishPrice.Name = "pivotGridFieldDishPrice";
            this.pivotGridFieldDishPrice.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // pivotGridFieldDishDiscountSumInt
            // 
            this.pivotGridFieldDishDiscountSumInt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldDishDiscountSumInt.AreaIndex = 1;
            this.pivotGridFieldDishDiscountSumInt.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotSumWithDiscount;
            resources.ApplyResources(this.pivotGridFieldDishDiscountSumInt, "pivotGridFieldDishDiscountSumInt");
            this.pivotGridFieldDishDiscountSumInt.Name = "pivotGridFieldDishDiscountSumInt";
            this.pivotGridFieldDishDiscountSumInt.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // pivotGridFieldHourOpen
            // 
            this.pivotGridFieldHourOpen.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldHourOpen.AreaIndex = 3;
            this.pivotGridFieldHourOpen.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotHourOpen;
            resources.ApplyResources(this.pivotGridFieldHourOpen, "pivotGridFieldHourOpen");
            this.pivotGridFieldHourOpen.Name = "pivotGridFieldHourOpen";
            this.pivotGridFieldHourOpen.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldDayOfWeekOpen
            // 
            this.pivotGridFieldDayOfWeekOpen.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDayOfWeekOpen.AreaIndex = 7;
            this.pivotGridFieldDayOfWeekOpen.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotWeekDay;
            resources.ApplyResources(this.pivotGridFieldDayOfWeekOpen, "pivotGridFieldDayOfWeekOpen");
            this.pivotGridFieldDayOfWeekOpen.Name = "pivotGridFieldDayOfWeekOpen";
            this.pivotGridFieldDayOfWeekOpen.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldMounth
            // 
            this.pivotGridFieldMounth.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldMounth.AreaIndex = 10;
            this.pivotGridFieldMounth.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotMonth;
            resources.ApplyResources(this.pivotGridFieldMounth, "pivotGridFieldMounth");
            this.pivotGridFieldMounth.Name = "pivotGridFieldMounth";
            this.pivotGridFieldMounth.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldYearOpen
            // 
            this.pivotGridFieldYearOpen.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldYearOpen.AreaIndex = 11;
            this.pivotGridFieldYearOpen.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotYear;
            resources.ApplyResources(this.pivotGridFieldYearOpen, "pivotGridFieldYearOpen");
            this.pivotGridFieldYearOpen.Name = "pivotGridFieldYearOpen";
            this.pivotGridFieldYearOpen.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldOpenDate
            // 
            this.pivotGridFieldOpenDate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldOpenDate.AreaIndex = 5;
            this.pivotGridFieldOpenDate.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotRegistryDay;
            resources.ApplyResources(this.pivotGridFieldOpenDate, "pivotGridFieldOpenDate");
            this.pivotGridFieldOpenDate.Name = "pivotGridFieldOpenDate";
            this.pivotGridFieldOpenDate.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldNonCashPaymentType
            // 
            this.pivotGridFieldNonCashPaymentType.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldNonCashPaymentType.AreaIndex = 20;
            this.pivotGridFieldNonCashPaymentType.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDebitType;
            resources.ApplyResources(this.pivotGridFieldNonCashPaymentType, "pivotGridFieldNonCashPaymentType");
            this.pivotGridFieldNonCashPaymentType.Name = "pivotGridFieldNonCashPaymentType";
            this.pivotGridFieldNonCashPaymentType.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldNonCashPaymentType.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldDishNumber
            // 
            this.pivotGridFieldDishNumber.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDishNumber.AreaIndex = 22;
            this.pivotGridFieldDishNumber.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDishAmount;
            this.pivotGridFieldDishNumber.CellFormat.FormatString = "n2";
            this.pivotGridFieldDishNumber.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.pivotGridFieldDishNumber, "pivotGridFieldDishNumber");
            this.pivotGridFieldDishNumber.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldDishNumber.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDishNumber.Name = "pivotGridFieldDishNumber";
            this.pivotGridFieldDishNumber.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldDishNumber.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldDishNumber.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDishNumber.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldDishNumber.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDishNumber.ValueFormat.FormatString = "n2";
            this.pivotGridFieldDishNumber.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldDiscountPercent
            // 
            this.pivotGridFieldDiscountPercent.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDiscountPercent.AreaIndex = 23;
            this.pivotGridFieldDiscountPercent.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDiscountPercent;
            this.pivotGridFieldDiscountPercent.CellFormat.FormatString = "n0";
            this.pivotGridFieldDiscountPercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.pivotGridFieldDiscountPercent, "pivotGridFieldDiscountPercent");
            this.pivotGridFieldDiscountPercent.GrandTotalCellFormat.FormatString = "n0";
            this.pivotGridFieldDiscountPercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDiscountPercent.Name = "pivotGridFieldDiscountPercent";
            this.pivotGridFieldDiscountPercent.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldDiscountPercent.TotalCellFormat.FormatString = "n0";
            this.pivotGridFieldDiscountPercent.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDiscountPercent.TotalValueFormat.FormatString = "n0";
            this.pivotGridFieldDiscountPercent.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldDiscountPercent.ValueFormat.FormatString = "n0";
            this.pivotGridFieldDiscountPercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldIncreasePercent
            // 
            this.pivotGridFieldIncreasePercent.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldIncreasePercent.AreaIndex = 24;
            this.pivotGridFieldIncreasePercent.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotIncreasePercent;
            this.pivotGridFieldIncreasePercent.CellFormat.FormatString = "n0";
            this.pivotGridFieldIncreasePercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.pivotGridFieldIncreasePercent, "pivotGridFieldIncreasePercent");
            this.pivotGridFieldIncreasePercent.GrandTotalCellFormat.FormatString = "n0";
            this.pivotGridFieldIncreasePercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldIncreasePercent.Name = "pivotGridFieldIncreasePercent";
            this.pivotGridFieldIncreasePercent.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldIncreasePercent.TotalCellFormat.FormatString = "n0";
            this.pivotGridFieldIncreasePercent.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldIncreasePercent.TotalValueFormat.FormatString = "n0";
            this.pivotGridFieldIncreasePercent.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldIncreasePercent.ValueFormat.FormatString = "n0";
            this.pivotGridFieldIncreasePercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldUniqOrderId
            // 
            this.pivotGridFieldUniqOrderId.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldUniqOrderId.AreaIndex = 25;
            this.pivotGridFieldUniqOrderId.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotOrders;
            this.pivotGridFieldUniqOrderId.CellFormat.FormatString = "n0";
            this.pivotGridFieldUniqOrderId.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.pivotGridFieldUniqOrderId, "pivotGridFieldUniqOrderId");
            this.pivotGridFieldUniqOrderId.GrandTotalCellFormat.FormatString = "n0";
            this.pivotGridFieldUniqOrderId.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldUniqOrderId.Name = "pivotGridFieldUniqOrderId";
            this.pivotGridFieldUniqOrderId.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldUniqOrderId.TotalCellFormat.FormatString = "n0";
            this.pivotGridFieldUniqOrderId.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldUniqOrderId.TotalValueFormat.FormatString = "n0";
            this.pivotGridFieldUniqOrderId.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldUniqOrderId.ValueFormat.FormatString = "n0";
            this.pivotGridFieldUniqOrderId.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldDishCategory
            // 
            this.pivotGridFieldDishCategory.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDishCategory.AreaIndex = 26;
            this.pivotGridFieldDishCategory.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCategory;
            resources.ApplyResources(this.pivotGridFieldDishCategory, "pivotGridFieldDishCategory");
            this.pivotGridFieldDishCategory.Name = "pivotGridFieldDishCategory";
            this.pivotGridFieldDishCategory.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldDishGroup
            // 
            this.pivotGridFieldDishGroup.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDishGroup.AreaIndex = 27;
            this.pivotGridFieldDishGroup.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotDishGroup;
            resources.ApplyResources(this.pivotGridFieldDishGroup, "pivotGridFieldDishGroup");
            this.pivotGridFieldDishGroup.Name = "pivotGridFieldDishGroup";
            this.pivotGridFieldDishGroup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldRestaurantSection
            // 
            this.pivotGridFieldRestaurantSection.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldRestaurantSection.AreaIndex = 28;
            this.pivotGridFieldRestaurantSection.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotRestaurantSection;
            resources.ApplyResources(this.pivotGridFieldRestaurantSection, "pivotGridFieldRestaurantSection");
            this.pivotGridFieldRestaurantSection.Name = "pivotGridFieldRestaurantSection";
            this.pivotGridFieldRestaurantSection.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldRestorauntGroup
            // 
            this.pivotGridFieldRestorauntGroup.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldRestorauntGroup.AreaIndex = 29;
            this.pivotGridFieldRestorauntGroup.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotSectionGroup;
            resources.ApplyResources(this.pivotGridFieldRestorauntGroup, "pivotGridFieldRestorauntGroup");
            this.pivotGridFieldRestorauntGroup.Name = "pivotGridFieldRestorauntGroup";
            this.pivotGridFieldRestorauntGroup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldCookingPlace
            // 
            this.pivotGridFieldCookingPlace.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCookingPlace.AreaIndex = 30;
            this.pivotGridFieldCookingPlace.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCookingPlace;
            resources.ApplyResources(this.pivotGridFieldCookingPlace, "pivotGridFieldCookingPlace");
            this.pivotGridFieldCookingPlace.Name = "pivotGridFieldCookingPlace";
            this.pivotGridFieldCookingPlace.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldDepartment
            // 
            this.pivotGridFieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldDepartment.AreaIndex = 33;
            this.pivotGridFieldDepartment.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotSellingPoint;
            resources.ApplyResources(this.pivotGridFieldDepartment, "pivotGridFieldDepartment");
            this.pivotGridFieldDepartment.Name = "pivotGridFieldDepartment";
            this.pivotGridFieldDepartment.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldDepartment.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldCashRegisterName
            // 
            this.pivotGridFieldCashRegisterName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCashRegisterName.AreaIndex = 31;
            this.pivotGridFieldCashRegisterName.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCashRegister;
            resources.ApplyResources(this.pivotGridFieldCashRegisterName, "pivotGridFieldCashRegisterName");
            this.pivotGridFieldCashRegisterName.GrandTotalCellFormat.FormatString = "n0";
            this.pivotGridFieldCashRegisterName.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCashRegisterName.Name = "pivotGridFieldCashRegisterName";
            this.pivotGridFieldCashRegisterName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldCashRegisterName.TotalCellFormat.FormatString = "n0";
            this.pivotGridFieldCashRegisterName.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldCashRegisterName.TotalValueFormat.FormatString = "n0";
            this.pivotGridFieldCashRegisterName.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldHourClose
            // 
            this.pivotGridFieldHourClose.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldHourClose.AreaIndex = 32;
            this.pivotGridFieldHourClose.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotHourClose;
            resources.ApplyResources(this.pivotGridFieldHourClose, "pivotGridFieldHourClose");
            this.pivotGridFieldHourClose.Name = "pivotGridFieldHourClose";
            this.pivotGridFieldHourClose.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldJurName
            // 
            this.pivotGridFieldJurName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldJurName.AreaIndex = 34;
            this.pivotGridFieldJurName.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotJuridicalEntity;
            resources.ApplyResources(this.pivotGridFieldJurName, "pivotGridFieldJurName");
            this.pivotGridFieldJurName.Name = "pivotGridFieldJurName";
            this.pivotGridFieldJurName.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldJurName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldWriteoffUser
            // 
            this.pivotGridFieldWriteoffUser.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldWriteoffUser.AreaIndex = 35;
            this.pivotGridFieldWriteoffUser.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotWriteOffEmployee;
            resources.ApplyResources(this.pivotGridFieldWriteoffUser, "pivotGridFieldWriteoffUser");
            this.pivotGridFieldWriteoffUser.Name = "pivotGridFieldWriteoffUser";
            this.pivotGridFieldWriteoffUser.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldWriteoffUser.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldCreditUser
            // 
            this.pivotGridFieldCreditUser.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCreditUser.AreaIndex = 36;
            this.pivotGridFieldCreditUser.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotOnCredit;
            resources.ApplyResources(this.pivotGridFieldCreditUser, "pivotGridFieldCreditUser");
            this.pivotGridFieldCreditUser.Name = "pivotGridFieldCreditUser";
            this.pivotGridFieldCreditUser.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCreditUser.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldCardNumber
            // 
            this.pivotGridFieldCardNumber.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldCardNumber.AreaIndex = 37;
            this.pivotGridFieldCardNumber.Caption = global::Brarovo.UI.Properties.Resources.DishesControlPivotCardNumber;
            resources.ApplyResources(this.pivotGridFieldCardNumber, "pivotGridFieldCardNumber");
            this.pivotGridFieldCardNumber.Name = "pivotGridFieldCardNumber";
            this.pivotGridFieldCardNumber.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.pivotGridFieldCardNumber.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // buttonChangeView
            // 
            resources.ApplyResources(this.buttonChangeView, "buttonChangeView");
            this.buttonChangeView.Name = "buttonChangeView";
            this.buttonChangeView.Click += new System.EventHandler(this.buttonChangeView_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.pivotGridControlDishes;
            this.excelExportControl.Header = "";
            this.excelExportControl.Name = "excelExportControl";
            // 
            // buttonReload
            // 
            resources.ApplyResources(this.buttonReload, "buttonReload");
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.SubscribedControls = null;
            this.buttonReload.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // serverLayoutSaveHelper
            // 
            resources.ApplyResources(this.serverLayoutSaveHelper, "serverLayoutSaveHelper");
            this.serverLayoutSaveHelper.Name = "serverLayoutSaveHelper";
            this.serverLayoutSaveHelper.ShowSetup = false;
            //
            // DishesControlPivot
            //
            this.Controls.Add(this.buttonReload);
            this.Controls.Add(this.buttonChangeView);
            this.Controls.Add(this.serverLayoutSaveHelper);
            this.Controls.Add(this.pivotGridControlDishes);
            this.Controls.Add(this.excelExportControl);
            this.Name = "DishesControlPivot";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlDishes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Flips between showing and hiding the configuration, then applies the result.
        /// </summary>
        private void buttonChangeView_Click(object sender, EventArgs e)
        {
            showSetup = !showSetup;
            this.ChangeView();
        }

        private bool showSetup;
        /// <summary>
        /// Keeps the button text, the pivot data and filter headers, and the helper's setup panel
        /// in step with showSetup.
        /// </summary>
        private void ChangeView()
        {
            if (showSetup)
            {
                this.buttonChangeView.Text = Resources.DishesControlPivotHideConfiguration;
            }
            else
            {
                this.buttonChangeView.Text = Resources.DishesControlPivotConfigure;
            }

            this.pivotGridControlDishes.OptionsView.ShowDataHeaders = this.showSetup;
            this.pivotGridControlDishes.OptionsView.ShowFilterHeaders = this.showSetup;
            this.pivotGridControlDishes.OptionsView.ShowFilterSeparatorBar = showSetup;
            serverLayoutSaveHelper.ShowSetup = showSetup;
        }

        /// <summary>
        /// Asks the cheque control to refresh and reload all dishes. Nothing happens when no
        /// ChequeControl is attached.
        /// </summary>
        private void buttonReload_Click(object sender, EventArgs e)
        {
            if (chequeControl != null)
            {
                chequeControl.RefreshData();
                chequeControl.LoadAllDishes();
            }
        }
        
    }
}
