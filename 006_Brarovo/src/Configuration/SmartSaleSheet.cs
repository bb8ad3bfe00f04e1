/*
 * A WinForms settings panel for a card-processing device whose driver is a SmartSaleDriver. The
 * constructor loads the terminal id, both timeouts, COM port, baud rate, currency and point of
 * sale from the driver into editors, then runs the validators. Each editor's change handler writes
 * the new value straight back into the driver's settings and calls Validate. Valid reports the
 * first failing check through validInfo. PostApplySettings reads dataModel, which only AfterInit
 * creates from the PulsarMapping singleton, so AfterInit has to run first; PostApplySettings then
 * sends an edited copy of that mapping to the card-processing service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Панель настройки платежной системы SmartSale.
	/// </summary>
	public class SmartSaleSheet : ValidatedControl
	{
		/// <summary>
		/// Used by ValidatePointOfSale to leave this device out when checking whether another
		/// SmartSale device already uses the chosen point of sale.
		/// </summary>
		private readonly Guid deviceId;
		private readonly SmartSaleDriver driver;
		private IPaymentTypeBindingDataModel dataModel;
		/// <summary>
		/// The four flags are set by the Validate* methods and read by Valid, which uses them
		/// instead of re-checking the editors.
		/// </summary>
		private bool isOperationTimeoutValid;
		private bool isVerifyTimeoutValid;
		private bool isComPortValid;
		private bool isPointOfSaleValid;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public SmartSaleSheet()
		{
			// Designer-only constructor: no device or driver is attached, so none of the settings
			// properties can be read.
			InitializeComponent();
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="device">Эквайринговый аппарат.</param>
		public SmartSaleSheet(CardProcessingDevice device)
		{
			InitializeComponent();

			// At design time the method returns before the try block, so the finally never runs
			// and ignoreGuiChanges stays true, leaving every change handler inert.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			// ignoreGuiChanges is still true from its initializer here, so the EditValueChanged
			// events raised by filling the editors neither write back to the driver nor validate.
			try
			{
				Dock = DockStyle.Fill;
				deviceId = device.Id;
				driver = device.Driver as SmartSaleDriver;

				textEditTerminalID.Text = TerminalId;
				spinOperationTimeout.Value = OperationTimeout;
				spinVerifyTimeout.Value = VerifyTimeout;
				spinPortNumber.Value = ComPort;

				// скорость передачи данных по COM-порту
				var baudRates = new List<string>() { "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200", "128000", "256000" };
				comboBaud.Properties.DataModel = new SimpleCompletionDataModel(baudRates);
				// When the driver holds 0, the combo shows "115200", but the driver keeps 0 until
				// the user picks a value, because OnBaudRateChanged is ignored during this block.
				comboBaud.EditValue = BaudRate != 0 ? BaudRate.ToString() : "115200"; //если драйвер вернул 0, то ставим 115200 по умолчанию
				comboBaud.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

				// валюта
				var currencies = new List<string> { "643", "810" }; //643 и 810 - коды российского рубля
				comboCurrency.Properties.Items.AddRange(currencies);
				comboCurrency.EditValue = CurrencyCode;
				comboCurrency.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

				rcPointOfSale.EditValue = PointOfSale;
				rcPointOfSale.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
				var posDataModel = new EntityCompletionDataModel<PointOfSale>(x => x.NameLocal, true);
				posDataModel.InitCustomString(Resources.CashRegisterItemNotSpecifiedFem);
				this.rcPointOfSale.Properties.DataModel = posDataModel;
			}
			finally
			{
				// Cleared in finally so that change handlers work afterwards; an exception thrown
				// above still propagates.
				ignoreGuiChanges = false;
			}

			// Run after the flag is cleared so the validity flags are set before Valid is first
			// read. The ranges are 1–180 for the operation timeout, 1–600 for the verify timeout
			// and 1–65535 for the COM port.
			ValidateOperationTimeout();
			ValidateVerifyTimeout();
			ValidateComPort();
			ValidatePointOfSale();
		}

		/// <summary>
		/// Текущий <para />номер терминала.
		/// </summary>
		public string TerminalId
		{
			// The settings properties keep no copy of their own. TerminalId, ComPort and BaudRate
			// go to the driver's TerminalSettings, the timeouts and currency go to Settings, and
			// PointOfSale goes to the driver itself.
			get
			{
				return driver.TerminalSettings.TerminalId;
			}
			set
			{
				driver.TerminalSettings.TerminalId = value;
			}
		}

		/// <summary>
		/// Текущий таймаут на выполнение операций <para />в секундах.
		/// </summary>
		public int OperationTimeout
		{
			get
			{
				return driver.Settings.OperationTimeout;
			}
			set
			{
				driver.Settings.OperationTimeout = value;
			}
		}

		/// <summary>
		/// Текущий таймаут на проверку статусов <para />в секундах.
		/// </summary>
		public int VerifyTimeout
		{
			get
			{
				return driver.Settings.VerifyTimeout;
			}
			set
			{
				driver.Settings.VerifyTimeout = value;
			}
		}

		/// <summary>
		/// Текущий COM-порт.
		/// </summary>
		public int ComPort
		{
			get
			{
				return driver.TerminalSettings.ComPort;
			}
			set
			{
				driver.TerminalSettings.ComPort = value;
			}
		}

		/// <summary>
		/// Текущая скорость передачи данных через COM-порт.
		/// </summary>
		public int BaudRate
		{
			get
			{
				return driver.TerminalSettings.BaudRate;
			}
			set
			{
				driver.TerminalSettings.BaudRate = value;
			}
		}

		/// <summary>
		/// Код валюты.
		/// </summary>
		public string CurrencyCode
		{
			get { return driver.Settings.CurrencyCode; }
			set { driver.Settings.CurrencyCode = value; }
		}

		public PointOfSale PointOfSale
		{
			get { return driver.PointOfSale; }
			set { driver.PointOfSale = value; }
		}

		/// <summary>
		/// Использовать <see cref="ValidatedControl.AfterInit" />, <para />чтобы убедиться, что все подгрузилось.
		/// </summary>
		public void AfterInit()
		{
			//Наполнение контрола привязки этих платежных систем к типам расчёта 

			var mapping = GetMapping();

			// DataChanged is routed to OnDataChanged so that edits on the payment-type tab re-run
			// validation.
			dataModel = new PaymentTypeBindingDataModel(mapping.CardSystemMapping);
			dataModel.DataChanged += OnDataChanged;

			paymentTypeBinding.DataModel = dataModel;
		}

		public override void PostApplySettings()
		{
			// Edits the copy returned by CreateCopy, not the singleton, and passes it to the
			// service through UpdateMapping.
			var newMapping = (PulsarMapping)GetMapping().CreateCopy();
			newMapping.CardSystemMapping.UseDefaultPaymentType = dataModel.UseDefaultPaymentType;
			// When the default payment type is switched off, the stored default is set to null
			// instead of keeping the last selection.
			newMapping.CardSystemMapping.DefaultPaymentType = newMapping.CardSystemMapping.UseDefaultPaymentType ? dataModel.DefaultPaymentType : null;
			// The binding list is cleared and refilled, so bindings removed in the editor also
			// disappear from the sent mapping.
			newMapping.CardSystemMapping.PaymentTypes.Clear();
			newMapping.CardSystemMapping.PaymentTypes.AddRange(dataModel.Bindings);

			// This only builds the service call; it is executed by helper.Call, which shows the
			// wait, error and cancel messages.
			var call = ServiceClientFactory.CardProcessingService.UpdateMapping(
				new ByValue<CardProcessingMapping>(newMapping));
			var helper = new AsyncCallHelper
			{
				Message = string.Format(Resources.EdelweissSheetWaitForUpgradeOfBindingDevice, Environment.NewLine),
				ErrorMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
				CancelMessage = string.Format(Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser, Environment.NewLine)
			};

			helper.Call(call);
		}

		/// <summary>
		/// The checks run in a fixed order and the first failure wins. For example, an invalid
		/// operation timeout together with an empty terminal id reports only the timeout message. A
		/// check whose editor is hidden is skipped.
		/// </summary>
		public override bool Valid
		{
			get
			{
				// Reset first so that a stale message from an earlier read never survives a
				// now-valid state.
				validInfo = null;

				if (!isOperationTimeoutValid && spinOperationTimeout.Visible)
				{
					validInfo = Resources.SmartSaleSheetInvalidOperationTimeout;
				}
				else if (!isVerifyTimeoutValid && spinVerifyTimeout.Visible)
				{
					validInfo = Resources.SmartSaleSheetInvalidVerifyTimeout;
				}
				else if (!isComPortValid && spinPortNumber.Visible)
				{
					validInfo = Resources.PulsarSheetInvalidCOMPort;
				}
				else if (TerminalId.IsNullOrWhiteSpace() && textEditTerminalID.Visible)
				{
					// The terminal id has no flag of its own; the check reads the driver value
					// directly, so null, empty or whitespace ids all fail.
					validInfo = Resources.PulsarSheetInvalidTerminalID;
				}
				else if (!isPointOfSaleValid && rcPointOfSale.Visible)
				{
					validInfo = Resources.PlastekSheetSetSalesPoint;
				}
				else if (paymentTypeBinding.Visible && dataModel.UseDefaultPaymentType && dataModel.DefaultPaymentType == null)
				{
					// This fails only when the default payment type is switched on but none is
					// chosen.
					validInfo = Resources.PulsarSheetSetDefaultTypeOfPayment;
				}

				return validInfo == null;
			}
		}

		private void ValidateOperationTimeout()
		{
			var timeout = 0;
			ValidateInt((int)spinOperationTimeout.Value, out timeout, out isOperationTimeoutValid, 1, 180,
				() => OperationTimeout = timeout);
		}

		private void ValidateVerifyTimeout()
		{
			var timeout = 0;
			ValidateInt((int)spinVerifyTimeout.Value, out timeout, out isVerifyTimeoutValid, 1, 600,
				() => VerifyTimeout = timeout);
		}

		private void ValidateComPort()
		{
			var comPort = 0;
			ValidateInt((int)spinPortNumber.Value, out comPort, out isComPortValid, 1, 65535,
				() => ComPort = comPort);
		}
		
		private void ValidatePointOfSale()
		{
			// The selection is null when the editor holds no PointOfSale entity.
			var selectedItem = rcPointOfSale.EditValue as PointOfSale;

			// A null selection counts as valid. Otherwise the selection is invalid when any other
			// non-deleted device with a SmartSaleDriver uses a point of sale with the same Id. For
			// example, if device A already uses point of sale 5, choosing 5 while editing device B
			// fails.
			isPointOfSaleValid = selectedItem == null || !EntityManager.INSTANCE.GetAllNotDeleted<CardProcessingDevice>()
				.Any(testDevice => !testDevice.Id.Equals(deviceId)
					&& testDevice.Driver is SmartSaleDriver
					&& ((SmartSaleDriver)testDevice.Driver).PointOfSale != null
					&& ((SmartSaleDriver)testDevice.Driver).PointOfSale.Id.Equals(selectedItem.Id));

			// On failure the driver keeps its previous point of sale; a valid null selection
			// clears it.
			if (isPointOfSaleValid)
			{
				PointOfSale = selectedItem;
			}

			// Validate runs whether or not the selection was accepted, so the error message
			// refreshes.
			Validate();
		}

		private static PulsarMapping GetMapping()
		{
			return EntityManager.INSTANCE.GetSingleton<PulsarMapping>();
		}

		/// <summary>
		/// This is true from the initializer until the constructor's finally. Because the field is
		/// readonly, it cannot change anywhere else.
		/// </summary>
		private readonly bool ignoreGuiChanges = true;

		private void OnDataChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				Validate();
			}
		}

		private void OnTerminalIdChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				// Convert.ToString turns a null edit value into an empty string, which Valid then
				// rejects as an empty terminal id.
				TerminalId = Convert.ToString(textEditTerminalID.EditValue);
				Validate();
			}
		}

		private void OnComPortChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				ValidateComPort();
			}
		}

		private void OnBaudRateChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				// Parses the selected text, so "9600" becomes 9600; the list offers only numeric
				// strings.
				BaudRate = int.Parse(comboBaud.EditValue.ToString());
				Validate();
			}
		}

		private void OnCurrencyCodeChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				// Stores the code as text, for example "643", exactly as listed in the combo.
				CurrencyCode = comboCurrency.EditValue.ToString();
				Validate();
			}
		}

		private void OnPointOfSaleChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				ValidatePointOfSale();
			}
		}

		private void OnOperationTimeuotChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				ValidateOperationTimeout();
			}
		}

		private void OnVerifyTimeuotChanged(object sender, EventArgs e)
		{
			if (!ignoreGuiChanges)
			{
				ValidateVerifyTimeout();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.LabelControl labelTerminalID;
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartSaleSheet));
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.textEditTerminalID = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.labelBaud = new DevExpress.XtraEditors.LabelControl();
			this.comboBaud = new Brarovo.UI.Common.BrarovoCompletion();
			this.labelPortNumber = new DevExpress.XtraEditors.LabelControl();
			this.spinPortNumber = new DevExpress.XtraEditors.SpinEdit();
			this.spinVerifyTimeout = new DevExpress.XtraEditors.SpinEdit();
			this.labelVerifyTimeout = new DevExpress.XtraEditors.LabelControl();
			this.labelCurrency = new DevExpress.XtraEditors.LabelControl();
			this.comboCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlSeconds = new DevExpress.XtraEditors.LabelControl();
			this.labelPointOfSale = new DevExpress.XtraEditors.LabelControl();
			this.rcPointOfSale = new Brarovo.UI.Common.BrarovoCompletion();
			this.spinOperationTimeout = new DevExpress.XtraEditors.SpinEdit();
			this.labelOperationTimeout = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.tabPagePaymentTypes = new DevExpress.XtraTab.XtraTabPage();
			this.paymentTypeBinding = new Brarovo.Configuration.PaymentTypeBinding();
			labelTerminalID = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinVerifyTimeout.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCurrency.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinOperationTimeout.Properties)).BeginInit();
			this.tabPagePaymentTypes.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTerminalID
			// 
			resources.ApplyResources(labelTerminalID, "labelTerminalID");
			labelTerminalID.Name = "labelTerminalID";
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageGeneral;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPagePaymentTypes});
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
			this.tabPageGeneral.Name = "tabPageGeneral";
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(labelTerminalID, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.textEditTerminalID, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelBaud, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.comboBaud, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelPortNumber, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.spinPortNumber, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.spinVerifyTimeout, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelVerifyTimeout, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelCurrency, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.comboCurrency, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelControlSeconds, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelPointOfSale, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.rcPointOfSale, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.spinOperationTimeout, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelOperationTimeout, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// textEditTerminalID
			// 
			this.textEditTerminalID.AllowNegativNumber = true;
			this.textEditTerminalID.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.textEditTerminalID, "textEditTerminalID");
			this.textEditTerminalID.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditTerminalID.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.textEditTerminalID.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.textEditTerminalID.Name = "textEditTerminalID";
			this.textEditTerminalID.Properties.AllowNegativNumber = true;
			this.textEditTerminalID.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditTerminalID.Properties.Appearance.Options.UseBackColor = true;
			this.textEditTerminalID.Properties.ClearValueOnProprtiesChange = false;
			this.textEditTerminalID.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditTerminalID.Properties.ErrorCaption = resources.GetString("textEditTerminalID.Properties.ErrorCaption");
			this.textEditTerminalID.Properties.ErrorMessage = resources.GetString("textEditTerminalID.Properties.ErrorMessage");
			this.textEditTerminalID.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.textEditTerminalID.Properties.MaxLength = 100;
			this.textEditTerminalID.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.textEditTerminalID.Properties.SelectAllOnEnter = true;
			this.textEditTerminalID.SelectAllOnEnter = true;
			this.textEditTerminalID.EditValueChanged += new System.EventHandler(this.OnTerminalIdChanged);
			// 
			// labelBaud
			// 
			resources.ApplyResources(this.labelBaud, "labelBaud");
			this.labelBaud.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelBaud.Name = "labelBaud";
			// 
			// comboBaud
			// 
			resources.ApplyResources(this.comboBaud, "comboBaud");
			this.comboBaud.EnterMoveNextControl = true;
			this.comboBaud.Name = "comboBaud";
			this.comboBaud.Properties.AddIfNotExists = false;
			this.comboBaud.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBaud.Properties.Buttons"))))});
			this.comboBaud.Properties.CurrentObject = null;
			this.comboBaud.Properties.DataModel = null;
			this.comboBaud.Properties.DropDownRows = 8;
			this.comboBaud.Properties.ExactNameDeletedITemsShow = true;
			this.comboBaud.Properties.FirstColumnWidth = 20;
			this.comboBaud.Properties.HotTrackItems = false;
			this.comboBaud.Properties.ImmediatePopup = true;
			this.comboBaud.Properties.NullText = resources.GetString("comboBaud.Properties.NullText");
			this.comboBaud.Properties.ShowAddButton = false;
			this.comboBaud.Properties.ShowEditButton = false;
			this.comboBaud.Properties.ShowFooter = false;
			this.comboBaud.Properties.ShowHeader = false;
			this.comboBaud.Properties.ShowPopupShadow = false;
			this.comboBaud.Properties.SortData = false;
			this.comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.comboBaud.Properties.ValidateOnEnterKey = true;
			this.comboBaud.EditValueChanged += new System.EventHandler(this.OnBaudRateChanged);
			// 
			// labelPortNumber
			// 
			resources.ApplyResources(this.labelPortNumber, "labelPortNumber");
			this.labelPortNumber.Name = "labelPortNumber";
			// 
			// spinPortNumber
			// 
			resources.ApplyResources(this.spinPortNumber, "spinPortNumber");
			this.spinPortNumber.Name = "spinPortNumber";
			this.spinPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinPortNumber.Properties.DisplayFormat.FormatString = "d0";
			this.spinPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinPortNumber.Properties.EditFormat.FormatString = "d0";
			this.spinPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinPortNumber.Properties.IsFloatValue = false;
			this.spinPortNumber.Properties.Mask.EditMask = resources.GetString("spinPortNumber.Properties.Mask.EditMask");
			this.spinPortNumber.EditValueChanged += new System.EventHandler(this.OnComPortChanged);
			// 
			// spinVerifyTimeout
			// 
			resources.ApplyResources(this.spinVerifyTimeout, "spinVerifyTimeout");
			this.spinVerifyTimeout.Name = "spinVerifyTimeout";
			this.spinVerifyTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinVerifyTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinVerifyTimeout.Properties.IsFloatValue = false;
			this.spinVerifyTimeout.Properties.Mask.EditMask = resources.GetString("spinVerifyTimeout.Properties.Mask.EditMask");
			this.spinVerifyTimeout.Properties.MaxLength = 10;
			this.spinVerifyTimeout.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.spinVerifyTimeout.EditValueChanged += new System.EventHandler(this.OnVerifyTimeuotChanged);
			// 
			// labelVerifyTimeout
			// 
			resources.ApplyResources(this.labelVerifyTimeout, "labelVerifyTimeout");
			this.labelVerifyTimeout.Name = "labelVerifyTimeout";
			// 
			// labelCurrency
			// 
			resources.ApplyResources(this.labelCurrency, "labelCurrency");
			this.labelCurrency.Name = "labelCurrency";
			// 
			// comboCurrency
			// 
			resources.ApplyResources(this.comboCurrency, "comboCurrency");
			this.comboCurrency.Name = "comboCurrency";
			this.comboCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCurrency.Properties.Buttons"))))});
			this.comboCurrency.EditValueChanged += new System.EventHandler(this.OnCurrencyCodeChanged);
			// 
			// labelControlSeconds
			// 
			resources.ApplyResources(this.labelControlSeconds, "labelControlSeconds");
			this.labelControlSeconds.Name = "labelControlSeconds";
			// 
			// labelPointOfSale
			// 
			resources.ApplyResources(this.labelPointOfSale, "labelPointOfSale");
			this.labelPointOfSale.Name = "labelPointOfSale";
			// 
			// rcPointOfSale
			// 
			resources.ApplyResources(this.rcPointOfSale, "rcPointOfSale");
			this.tableLayoutPanel1.SetColumnSpan(this.rcPointOfSale, 2);
			this.rcPointOfSale.EnterMoveNextControl = true;
			this.rcPointOfSale.Name = "rcPointOfSale";
			this.rcPointOfSale.Properties.AddIfNotExists = false;
			this.rcPointOfSale.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.rcPointOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPointOfSale.Properties.Buttons"))))});
			this.rcPointOfSale.Properties.CurrentObject = null;
			this.rcPointOfSale.Properties.DataModel = null;
			this.rcPointOfSale.Properties.DropDownRows = 8;
			this.rcPointOfSale.Properties.ExactNameDeletedITemsShow = true;
			this.rcPointOfSale.Properties.FirstColumnWidth = 20;
			this.rcPointOfSale.Properties.HotTrackItems = false;
			this.rcPointOfSale.Properties.ImmediatePopup = true;
			this.rcPointOfSale.Properties.NullText = resources.GetString("rcPointOfSale.Properties.NullText");
			this.rcPointOfSale.Properties.ShowAddButton = false;
			this.rcPointOfSale.Properties.ShowEditButton = false;
			this.rcPointOfSale.Properties.ShowFooter = false;
			this.rcPointOfSale.Properties.ShowHeader = false;
			this.rcPointOfSale.Properties.ShowPopupShadow = false;
			this.rcPointOfSale.Properties.SortData = false;
			this.rcPointOfSale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcPointOfSale.Properties.ValidateOnEnterKey = true;
			this.rcPointOfSale.EditValueChanged += new System.EventHandler(this.OnPointOfSaleChanged);
			// 
			// spinOperationTimeout
			// 
			resources.ApplyResources(this.spinOperationTimeout, "spinOperationTimeout");
			this.spinOperationTimeout.Name = "spinOperationTimeout";
			this.spinOperationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinOperationTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinOperationTimeout.Properties.IsFloatValue = false;
			this.spinOperationTimeout.Properties.Mask.EditMask = resources.GetString("spinOperationTimeout.Properties.Mask.EditMask");
			this.spinOperationTimeout.Properties.MaxLength = 10;
			this.spinOperationTimeout.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.spinOperationTimeout.EditValueChanged += new System.EventHandler(this.OnOperationTimeuotChanged);
			// 
			// labelOperationTimeout
			// 
			resources.ApplyResources(this.labelOperationTimeout, "labelOperationTimeout");
			this.labelOperationTimeout.Name = "labelOperationTimeout";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// tabPagePaymentTypes
			// 
			this.tabPagePaymentTypes.Controls.Add(this.paymentTypeBinding);
			this.tabPagePaymentTypes.Name = "tabPagePaymentTypes";
			resources.ApplyResources(this.tabPagePaymentTypes, "tabPagePaymentTypes");
			// 
			// paymentTypeBinding
			// 
			resources.ApplyResources(this.paymentTypeBinding, "paymentTypeBinding");
			this.paymentTypeBinding.Name = "paymentTypeBinding";
			this.paymentTypeBinding.OriginColumnName = Resources.SmartSaleSheet_InitializeComponentName;
			this.paymentTypeBinding.OriginColumnSortOrder = PaymentTypeBindingSortOrder.NONE;
			this.paymentTypeBinding.OriginColumnValueType = PaymentTypeBindingValueType.NONE;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = "SmartSaleSheet";
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinVerifyTimeout.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinOperationTimeout.Properties)).EndInit();
			this.tabPagePaymentTypes.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
		private DevExpress.XtraTab.XtraTabPage tabPagePaymentTypes;
		private PaymentTypeBinding paymentTypeBinding;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private BrarovoTextEdit textEditTerminalID;
		internal DevExpress.XtraEditors.SpinEdit spinPortNumber;
		private DevExpress.XtraEditors.LabelControl labelPortNumber;
		private DevExpress.XtraEditors.LabelControl labelBaud;
		private Brarovo.UI.Common.BrarovoCompletion comboBaud;
		private DevExpress.XtraEditors.SpinEdit spinVerifyTimeout;
		private DevExpress.XtraEditors.LabelControl labelVerifyTimeout;
		private DevExpress.XtraEditors.LabelControl labelCurrency;
		private DevExpress.XtraEditors.ComboBoxEdit comboCurrency;
		private DevExpress.XtraEditors.LabelControl labelControlSeconds;
		private Brarovo.UI.Common.BrarovoCompletion rcPointOfSale;
		private DevExpress.XtraEditors.LabelControl labelPointOfSale;
		private DevExpress.XtraEditors.SpinEdit spinOperationTimeout;
		private DevExpress.XtraEditors.LabelControl labelOperationTimeout;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
