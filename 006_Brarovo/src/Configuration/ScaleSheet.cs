/*
 * Builds the editor panel for a scale device's connection settings: the port type (COM or TCP),
 * port numbers, baud rate, timeouts, address, driver model, price format, code page, password and
 * terminal. The constructor first calls settings.Store(visitor), which makes the backing fields
 * ready. It then copies those fields into the editors, fills the driver-model combo from the list
 * that matches the runtime type of the device driver, and runs every validator. After
 * construction, each editor's change handler writes the value back into its field, recomputes that
 * field's validity flag and calls settings.Load(visitor) and Validate(). Valid combines all flags
 * and reports the first failing one. SetupPortType shows or hides editors by port type and driver
 * kind, and several validators treat a hidden editor as valid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI;
using Brarovo.Framework.UI.Common;
// using Brarovo.Framework.UI.Common.Controls; -- names no namespace of the client (declaring one would hide the "Controls." names used in Brarovo.Framework.UI.Common)
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Configuration.Properties;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Brarovo.Configuration
{
	public sealed class ScaleSheet : ValidatedControl
	{
		/// <summary>
		/// One entry in comboBoxDrivers. The combo shows the text from ToString, and
		/// ValidateDriverModel reads SupportsTcp to reject this model while the port type is TCP.
		/// </summary>
		private struct ScaleItem
		{
			readonly string name;
			public readonly bool SupportsTcp;

			/// <summary>
			/// A model built with this overload is COM-only, because SupportsTcp stays false.
			/// </summary>
			public ScaleItem(string name)
			{
				this.name = name;
				SupportsTcp = false;
			}

            public ScaleItem(string name, bool supportsTcp)
            {
                this.name = name;
                SupportsTcp = supportsTcp;
            }

			public override string ToString()
			{
				return name;
			}
		}
		/// <summary>
		/// portType is compared with these strings. The constructor maps PortCom to radio index 0
		/// and PortTcp to index 1, and the radio handler copies the item's Value into PortType, so
		/// the first two radio items must carry these same strings.
		/// </summary>
		private static readonly string PortTcp = Resources.DevicePortType_TCP;
		private static readonly string PortCom = Resources.DevicePortType_COM;

		/// <summary>
		/// 60 * 1000 = 60000. This is the upper bound that ValidatePortTimeout and
		/// ValidateTimeStable pass to ValidateInt.
		/// </summary>
		private const int MaxTimeout = 60 * 1000;

		/// <summary>
		/// spinPortNumber itself allows up to 65535, so only ValidateComPortNumber holds a COM port
		/// number to 0..255.
		/// </summary>
		private const int MaxPortNumberCom = 255;
		private const int MinPortNumberTcp = 0;
		private const int MaxPortNumberTcp = 65535;
		private const int MinPortNumberUdp = 0;
		private const int MaxPortNumberUdp = 65535;
		private const int MaxDescriptionWidth = 512;

		/// <summary>
		/// Used by the constructor when the stored width is outside 1..512. A stored 0 or 600 shows
		/// 28, while a stored 40 shows 40.
		/// </summary>
		private const int DefaultDescriptionWidth = 28;
		#region Public state

		/// <summary>
		/// The device being edited. Its Driver's runtime type sets the isXxxDriver flags, and those
		/// flags decide which editors appear.
		/// </summary>
		internal readonly ScaleDevice ScaleDevice;

		/// <summary>
		/// Backing fields for the edited values. The constructor reads them after
		/// settings.Store(visitor), and the handlers update them before calling
		/// settings.Load(visitor).
		/// </summary>
		string scaleName;

		string portType;
		int portNumber;
		int baudRate;
		string priceFormat;
		int remoteTcpPort;
		int localUdpPort;
		int remoteUdpPort;
		string password;
		string codePage;
		int portTimeout;
		int timeStable;
		int descriptionWidth;

		public string ScaleName
		{
			get { return scaleName; }
			set { scaleName = value; }
		}

		#endregion

        /// <summary>
        /// driverType is stored as an index into the active list (comboBoxDrivers.SelectedIndex),
        /// so the order of entries decides which model a saved index means. The first three CAS
        /// entries are COM-only; the rest also allow TCP.
        /// </summary>
        readonly List<ScaleItem> casDriverMap = new List<ScaleItem>
                                                    {
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMapKg),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMapGramm),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_AD),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_LP15, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_LP16, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CL5000J_SM, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CL5000J_DM, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CL5000, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CWM_4000, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CAS_WM_Nano, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CAS_Primer, true),
                                                        new ScaleItem(Resources.ScaleSheetCasDriverMap_CL3000_CL5000_D, true)

                                                    };
        /// <summary>
        /// Both Shtrih models are COM-only, so with TCP selected, ValidateDriverModel fails for
        /// either of them.
        /// </summary>
        readonly List<ScaleItem> shtrihDriverMap = new List<ScaleItem>
                                                       {
                                                           new ScaleItem(Resources.ScaleSheetShtrihDriverMapShtrihUniversal),
                                                           new ScaleItem(Resources.ScaleSheetShtrihDriverMapShtrihPos2)
                                                       };

        /// <summary>
        /// Digi and Massa each offer a single model, and that model allows TCP.
        /// </summary>
        readonly List<ScaleItem> digiDriverMap = new List<ScaleItem>
        {
            new ScaleItem(Resources.ScaleSheetDigiDriver, true)
        };

        readonly List<ScaleItem> massaDriverMap = new List<ScaleItem>
        {
            new ScaleItem(Resources.ScaleSheetMassaDriverMapVpm, true)
        };

        private readonly DeviceSettings settings;
        private Terminal terminal;
		/// <summary>
		/// Index of the selected item in the driver list that applies to this driver, taken from
		/// comboBoxDrivers.
		/// </summary>
		private int driverType;
		/// <summary>
		/// One flag per check. Valid ANDs all of them, and each is set by its ValidateXxx method.
		/// </summary>
		private bool comPortValid;
		private bool codePageValid;
		private bool portTimeoutValid;
		private bool remoteTcpPortValid;
		private bool localUdpPortValid;
		private bool remoteUdpPortValid;
		private bool timeStableValid;
		private bool descriptionWidthValid;
		private bool scaleNameValid;
		private bool addrValid;
		private bool driverValid;
		/// <summary>
		/// False only when the driver combo is visible, the selected item is a ScaleItem without
		/// SupportsTcp, and portType is PortTcp.
		/// </summary>
		private bool driverSupported;
		/// <summary>
		/// Set once in the constructor from the runtime type of scale.Driver. The visibility rules
		/// in the constructor and SetupPortType are built from these flags.
		/// </summary>
		private readonly bool isShtrihDriver;
		private readonly bool isCasDriver;
		private readonly bool isDigiDriver;
		private readonly bool isMassaDriver;
	    private readonly bool isShtrihPrintDriver;
		private readonly bool isNciErcDriver;
        /// <summary>
        /// Starts true so that handlers which check it skip validation and settings.Load while the
        /// constructor fills the editors. The constructor's finally block clears it.
        /// </summary>
        private bool ignoreGuiChanges = true;

		private System.ComponentModel.IContainer components;
		internal DevExpress.XtraEditors.RadioGroup radioType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl labelPortTimeout;
		private DevExpress.XtraEditors.LabelControl labelTimeStable;
		internal DevExpress.XtraEditors.SpinEdit spinPortNumber;
		internal DevExpress.XtraEditors.SpinEdit spinPortTimeout;
		internal DevExpress.XtraEditors.SpinEdit spinTimeStable;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		internal Brarovo.UI.Common.BrarovoCompletion rcTerminal;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		internal DevExpress.XtraEditors.SpinEdit spinEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private DevExpress.XtraEditors.LabelControl labelControlCasDriver;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDrivers;
		private DevExpress.XtraEditors.LabelControl labelAddr;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit editAddr;
		private DevExpress.XtraEditors.LabelControl labelBaud;
		private Brarovo.UI.Common.BrarovoCompletion comboBaud;
		internal DevExpress.XtraEditors.LabelControl labelPortNumber;
		internal DevExpress.XtraEditors.SpinEdit spinLocalUdp;
		internal DevExpress.XtraEditors.SpinEdit spinRemoteUdp;
		private DevExpress.XtraEditors.LabelControl labelLocalUdp;
		private DevExpress.XtraEditors.LabelControl labelRemoteUdp;
		private DevExpress.XtraEditors.LabelControl labelPassword;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit editPassword;
		private DevExpress.XtraEditors.LabelControl labelRemoteTcp;
		internal DevExpress.XtraEditors.SpinEdit spinRemoteTcp;
		internal DevExpress.XtraEditors.SpinEdit spinDescriptionWidth;
		private DevExpress.XtraEditors.LabelControl labelDescriptionWidth;
		private DevExpress.XtraEditors.LabelControl labelCodePage;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit editCodePage;
		private Brarovo.UI.Common.BrarovoCompletion comboPriceFormat;
		private DevExpress.XtraEditors.LabelControl labelPriceFormat;

		#region Public properties

		/// <summary>
		/// Plain accessors: setting a property here neither validates nor reloads settings. Only
		/// the PortType setter has a side effect.
		/// </summary>
		public int PortNumber
		{
			get { return portNumber; }
			set { portNumber = value; }
		}

		public string CodePage
		{
			get { return codePage; }
			set { codePage = value; }
		}

		public int PortTimeout
		{
			get { return portTimeout; }
			set { portTimeout = value; }
		}

		public int TimeStable
		{
			get { return timeStable; }
			set { timeStable = value; }
		}

		public int DescriptionWidth
		{
			get { return descriptionWidth; }
			set { descriptionWidth = value; }
		}

		/// <summary>
		/// The setter refreshes editor visibility through SetupPortType but runs no validators.
		/// radioType_SelectedIndexChanged runs them right after assigning it.
		/// </summary>
		public string PortType
		{
			get { return portType; }
			set
			{
				portType = value;
				SetupPortType();
			}
		}

		/// <summary>
		/// Starts as an empty string, so editAddr.Text gets a non-null value in the constructor
		/// unless the visitor stores null.
		/// </summary>
		string address = string.Empty;
		public string Address
		{
			get { return address; }
			set { address = value; }
		}

		public int RemoteTcpPort
		{
			get { return remoteTcpPort; }
			set { remoteTcpPort = value; }
		}

		public int LocalUdpPort
		{
			get { return localUdpPort; }
			set { localUdpPort = value; }
		}

		public int RemoteUdpPort
		{
			get { return remoteUdpPort; }
			set { remoteUdpPort = value; }
		}

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		public int BaudRate
		{
			get { return baudRate; }
			set { baudRate = value; }
		}

		public string PriceFormat
		{
			get { return priceFormat; }
			set { priceFormat = value; }
		}

		public Terminal Terminal
		{
			get { return terminal; }
			set { terminal = value; }
		}
		
		/// <summary>
		/// Index into the driver-model list shown in comboBoxDrivers, not a driver class.
		/// </summary>
		public int DriverType
		{
			get { return driverType; }
			set { driverType = value; }
		}

		#endregion

		public ScaleSheet(ScaleDevice scale, DeviceSettings settings)
		{
            try
            {
                // Must come first, because every later line touches controls that
                // InitializeComponent creates.
                InitializeComponent();

                Dock = DockStyle.Fill;
                ScaleDevice = scale;
                this.settings = settings;

                visitor = new ScaleSheetVisitor(this);
                // Every field copied into the editors below is read only after this call.
                settings.Store(visitor);

                // The cast requires ScaleDevice.Driver to be a ScaleDeviceDriver; any other type
                // throws InvalidCastException here.
                scaleName = ((ScaleDeviceDriver)ScaleDevice.Driver).ScaleName;

                // PortCom maps to index 0 and PortTcp to index 1; any other value, including null,
                // gives -1. In that case the sheet falls back to COM, so a stored null port type
                // opens as COM with portType set to PortCom.
                radioType.SelectedIndex = portType == PortCom ? 0 : portType == PortTcp ? 1 : -1;
                if (radioType.SelectedIndex == -1)
                {
                    radioType.SelectedIndex = 0;
                    // Set by hand because ignoreGuiChanges is still true, so the radio handler
                    // that would normally assign PortType returns early.
                    portType = PortCom;
                }

                isShtrihDriver = scale.Driver is ShtrihScaleDriver;
                isCasDriver = scale.Driver is CASScaleDriver;
                isDigiDriver = scale.Driver is DigiScaleDriver;
                isMassaDriver = scale.Driver is MassaScaleDriver;
                isShtrihPrintDriver = scale.Driver is ShtrihPrintScaleDriver;
                isNciErcDriver = scale.Driver is NciEcrScaleDriver;

                // Password is shown only for the Shtrih print driver and code page only for Digi.
                // SetupPortType never changes these two, and ValidateCodePage relies on
                // editCodePage.Visible.
                labelPassword.Visible = editPassword.Visible = isShtrihPrintDriver;
                labelCodePage.Visible = editCodePage.Visible = isDigiDriver;
                spinPortNumber.Value = portNumber;
                spinTimeStable.Value = timeStable;
                spinDescriptionWidth.Value = descriptionWidth > 0 && descriptionWidth <= MaxDescriptionWidth
                    ? descriptionWidth
                    : DefaultDescriptionWidth;
                editCodePage.Text = codePage;
                spinPortTimeout.Value = portTimeout;
                spinRemoteTcp.Value = remoteTcpPort;
                spinRemoteUdp.Value = remoteUdpPort;
                spinLocalUdp.Value = localUdpPort;
                editAddr.Text = address;
                editPassword.Text = password;

                // Fixed choices for the baud rate. A stored rate of 0 shows "19200"; any other
                // value is shown as its invariant-culture digits, so 9600 becomes "9600".
                var baudRateCollection = new List<string>
                {
                    "2400",
                    "4800",
                    "9600",
                    "14400",
                    "19200",
                    "38400",
                    "57600",
                    "115200"
                };
                comboBaud.Properties.DataModel = new SimpleCompletionDataModel(baudRateCollection);
                comboBaud.EditValue = (baudRate != 0) ? baudRate.ToString(CultureInfo.InvariantCulture) : "19200";
                // HideTextEditor lets the user pick from the list but not type, which keeps
                // comboBaud_EditValueChanged parsing only these digit strings.
                comboBaud.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

                var priceFormatCollection = new List<string>
                                                {
                                                    "0",
                                                    "0.0",
                                                    "0.00",
                                                    "0.000"
                                                };
                comboPriceFormat.Properties.DataModel = new SimpleCompletionDataModel(priceFormatCollection);
                // A stored format is kept only if it equals one of the four patterns exactly.
                // "0.0" is kept, while null or "#.##" shows "0.00".
                comboPriceFormat.EditValue = priceFormatCollection.Any(item => item == priceFormat)
                                                    ? priceFormat
                                                    : "0.00";
                comboPriceFormat.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

                rcTerminal.Properties.DataModel = new TerminalCompletionModel();
                // Adds a soft filter whose predicate is Terminal.IsRegistered to the terminal
                // completion model.
                rcTerminal.Properties.DataModel.SoftFilters.Add(
                    new CompletionDataFilter(
                        (data) => string.Empty,
                        (term) => ((Terminal)term).IsRegistered));
                rcTerminal.EditValue = terminal;

                // The driver-model combo appears for Shtrih, CAS, Digi and Massa; price format
                // appears only for CAS and Massa.
                labelControlCasDriver.Visible = comboBoxDrivers.Visible = isShtrihDriver || isCasDriver || isDigiDriver || isMassaDriver;
                labelPriceFormat.Visible = isCasDriver || isMassaDriver;
                comboPriceFormat.Visible = isCasDriver || isMassaDriver;
                if (comboBoxDrivers.Visible)
                {
                    // CAS is tested first, then Digi, Massa and Shtrih. The null branch is reached
                    // only if none of the four flags is set, and in that case the combo is hidden
                    // and this block does not run.
                    comboBoxDrivers.Properties.Items.AddRange(isCasDriver
                                            ? casDriverMap
                                            : isDigiDriver
                                                ? (ICollection)digiDriverMap
                                                : isMassaDriver 
                                                    ? (ICollection)massaDriverMap
                                                    : isShtrihDriver
                                                        ? shtrihDriverMap
					                                    : null);
					// Restores the saved model position. A saved 0 selects the first entry of the
					// chosen list.
					comboBoxDrivers.SelectedIndex = driverType;
                }

                // Only CAS, Massa and the Shtrih print driver let the user switch between COM and
                // TCP; the others keep the port type resolved above.
                radioType.Enabled = isCasDriver || isMassaDriver || isShtrihPrintDriver;
            }
            finally
            {
                ignoreGuiChanges = false;
            }
			// These run after ignoreGuiChanges is cleared, so each sets its flag from the filled
			// editors. ValidateScaleName and ValidateAddr also call Validate(), and SetupPortType
			// comes last so visibility matches the final portType.
			ValidateComPortNumber();
			ValidateRemoteTcpPort();
			ValidateLocalUdpPort();
			ValidateRemoteUdpPort();
			ValidateCodePage();

			ValidatePortTimeout();
			ValidateTimeStable();
			ValidateDescriptionWidth();
			ValidateScaleName();
			ValidateDriver();
			ValidateDriverModel();
			ValidateAddr();
            SetupPortType();

        }

		/// <summary>
		/// When the port type is not COM, any value is accepted as is. Under COM, ValidateInt gets
		/// the bounds 0..255 and a callback that calls settings.Load(visitor), so a COM value of
		/// 300 is checked against 255.
		/// </summary>
		void ValidateComPortNumber()
		{
			var newValue = (int)spinPortNumber.Value;
			if (portType != PortCom)
			{
				comPortValid = true;
				portNumber = ((int)spinPortNumber.Value);
				return;
			}
			ValidateInt(newValue, out portNumber, out comPortValid, 0, MaxPortNumberCom,
				delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// The range check applies only while the editor is visible, which SetupPortType allows
		/// under TCP for Massa or CAS. A hidden editor counts as valid and its value is copied
		/// without a check.
		/// </summary>
		void ValidateRemoteTcpPort()
		{
			if (!spinRemoteTcp.Visible)
			{
				remoteTcpPortValid = true;
				remoteTcpPort = (int)spinRemoteTcp.Value;
				return;
			}
			var newValue = (int) spinRemoteTcp.Value;
			ValidateInt(newValue, out remoteTcpPort, out remoteTcpPortValid,
				MinPortNumberTcp, MaxPortNumberTcp, delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// Checked against 0..65535 only while visible, which means TCP with the Shtrih print or
		/// Massa driver.
		/// </summary>
		void ValidateLocalUdpPort()
		{
			if (!spinLocalUdp.Visible)
			{
				localUdpPortValid = true;
				localUdpPort = (int)spinLocalUdp.Value;
				return;
			}
			var newValue = (int)spinLocalUdp.Value;
			ValidateInt(newValue, out localUdpPort, out localUdpPortValid,
				MinPortNumberUdp, MaxPortNumberUdp, delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// Same rule as the local UDP port, and the editor has the same visibility.
		/// </summary>
		void ValidateRemoteUdpPort()
		{
			if (!spinRemoteUdp.Visible)
			{
				remoteUdpPortValid = true;
				remoteUdpPort = (int)spinRemoteUdp.Value;
				return;
			}
			var newValue = (int)spinRemoteUdp.Value;
			ValidateInt(newValue, out remoteUdpPort, out remoteUdpPortValid,
				MinPortNumberUdp, MaxPortNumberUdp, delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// Valid when the editor is hidden (any driver but Digi) or its text is non-empty. Text
		/// made only of spaces still counts as filled.
		/// </summary>
		void ValidateCodePage()
		{
			codePageValid = !editCodePage.Visible || !string.IsNullOrEmpty(editCodePage.Text);
		}

		/// <summary>
		/// Checked against 0..60000 whether or not the editor is visible.
		/// </summary>
		void ValidatePortTimeout()
		{
			var newValue = (int)spinPortTimeout.Value;
			ValidateInt(newValue, out portTimeout, out portTimeoutValid, 0, MaxTimeout,
				delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// When the combo is shown, SelectedIndex -1 (nothing selected) makes the sheet invalid.
		/// </summary>
		void ValidateDriver()
		{
			driverValid = !comboBoxDrivers.Visible || comboBoxDrivers.SelectedIndex != -1;
		}

		/// <summary>
		/// With CAS and TCP, the Kg entry gives false while LP15 gives true; under COM both give
		/// true. A selection that is not a ScaleItem, such as none, passes here and is left to
		/// ValidateDriver.
		/// </summary>
		void ValidateDriverModel()
		{
			driverSupported = !comboBoxDrivers.Visible || !(comboBoxDrivers.SelectedItem is ScaleItem) || ((ScaleItem)comboBoxDrivers.SelectedItem).SupportsTcp || portType != PortTcp;
		}

		/// <summary>
		/// Same 0..60000 bounds as the port timeout, checked even when the editor is hidden.
		/// </summary>
		void ValidateTimeStable()
		{
			var newValue = (int)spinTimeStable.Value;
			ValidateInt(newValue, out timeStable, out timeStableValid, 0, MaxTimeout,
				delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// Range 1..512 applies only while visible, which is for CAS. Zero is rejected here even
		/// though the constructor maps a stored 0 to 28.
		/// </summary>
		void ValidateDescriptionWidth()
		{
			if (!spinDescriptionWidth.Visible)
			{
				descriptionWidthValid = true;
				descriptionWidth = (int)spinDescriptionWidth.Value;
				return;
			}
			var newValue = (int)spinDescriptionWidth.Value;
			ValidateInt(newValue, out descriptionWidth, out descriptionWidthValid, 1, MaxDescriptionWidth,
				delegate { settings.Load(visitor); });
		}

		/// <summary>
		/// A null or empty name fails. Settings are reloaded only for a valid name, but Validate()
		/// runs either way so the displayed state refreshes.
		/// </summary>
		void ValidateScaleName()
		{
			scaleNameValid = !string.IsNullOrEmpty(scaleName);
			if (scaleNameValid)
			{
				settings.Load(visitor);
			}
			Validate();
		}

		/// <summary>
		/// Only TCP needs an address. An empty text fails and keeps the previous address without
		/// reloading settings, while under COM the check passes and address is left untouched.
		/// </summary>
		void ValidateAddr()
		{
			if (portType == PortTcp)
			{
				addrValid = editAddr.Text.Length != 0;
				if (addrValid)
				{
					address = editAddr.Text;
					settings.Load(visitor);
				}
			}
			else
				addrValid = true;
			Validate();
		}

		/// <summary>
		/// validInfo gets the message of the first failing check, in the order written here. If
		/// both the COM port and the address are invalid, the COM port message wins. The returned
		/// value is the AND of every flag, so its order does not matter.
		/// </summary>
		public override bool Valid
		{
			get
			{
				if (!comPortValid)
					validInfo = Resources.ScaleSheetValidValueForCOMPort;
				else if (!remoteTcpPortValid)
					validInfo = string.Format(Resources.ScaleSheetValidValueForTcpPort, MinPortNumberTcp, MaxPortNumberTcp);
				else if (!localUdpPortValid)
					validInfo = string.Format(Resources.ScaleSheetValidValueForUdpPort, MinPortNumberUdp, MaxPortNumberUdp);
				else if (!remoteUdpPortValid)
					validInfo = string.Format(Resources.ScaleSheetValidValueForUdpPort, MinPortNumberUdp, MaxPortNumberUdp);
				else if (!codePageValid)
					validInfo = string.Format(Resources.ScaleSheetCodePageEmpty, MaxTimeout);
				else if (!portTimeoutValid)
					validInfo = string.Format(Resources.ScaleSheetMaxValidPortTimeOut, MaxTimeout);
				else if (!timeStableValid)
					validInfo = string.Format(Resources.ScaleSheetStableTimeError, MaxTimeout);
				else if (!descriptionWidthValid)
					validInfo = string.Format(Resources.ScaleSheetLabelDescriptionWidthError, MaxDescriptionWidth);
				else if (!driverValid)
					validInfo = Resources.ScaleSheetSelectDriverForWorkWithWeight;
				else if (!driverSupported)
					validInfo = Resources.ScaleSheetUnsupprotedDriverForWorkWithWeight;
				else if (!addrValid)
					validInfo = Resources.ScaleSheetInvalidAddress;
				else if (!scaleNameValid)
					validInfo = string.Format(Resources.ScaleSheetStableTimeError, MaxTimeout);
				else
					validInfo = null;
				return comPortValid
					&& remoteTcpPortValid
					&& localUdpPortValid
					&& remoteUdpPortValid
					&& codePageValid
					&& portTimeoutValid
					&& timeStableValid
					&& descriptionWidthValid
					&& scaleNameValid
					&& driverValid
					&& driverSupported
					&& addrValid;
			}
		}

		/// <summary>
		/// For any port type other than PortTcp or PortCom, visibility is left as it was. Stable
		/// time and description width follow the same driver rule under both types. The port
		/// timeout is always shown under TCP, but under COM only for CAS, Shtrih, Digi or Massa.
		/// </summary>
		void SetupPortType()
		{
			if (portType == PortTcp)
			{
				labelAddr.Visible = true;
				editAddr.Visible = true;

				comboBaud.Visible = false;
				labelBaud.Visible = false;

				labelPortNumber.Visible = false;
				spinPortNumber.Visible = false;

				labelRemoteTcp.Visible = spinRemoteTcp.Visible = isMassaDriver || isCasDriver;
				labelLocalUdp.Visible = spinLocalUdp.Visible = isShtrihPrintDriver || isMassaDriver;
				labelRemoteUdp.Visible = spinRemoteUdp.Visible = isShtrihPrintDriver || isMassaDriver;
				labelTimeStable.Visible = spinTimeStable.Visible = isCasDriver || isShtrihDriver || isDigiDriver || isShtrihPrintDriver || isNciErcDriver;
				labelDescriptionWidth.Visible = spinDescriptionWidth.Visible = isCasDriver;
				labelPortTimeout.Visible = spinPortTimeout.Visible = true;
			}
			else if (portType == PortCom)
			{
				labelAddr.Visible = false;
				editAddr.Visible = false;

				comboBaud.Visible = true;
				labelBaud.Visible = true;

				labelPortNumber.Visible = true;
				spinPortNumber.Visible = true;

				labelRemoteTcp.Visible = false;
				spinRemoteTcp.Visible = false;

				labelLocalUdp.Visible = false;
				labelRemoteUdp.Visible = false;
				spinLocalUdp.Visible = false;
				spinRemoteUdp.Visible = false;

				labelTimeStable.Visible = spinTimeStable.Visible = isCasDriver || isShtrihDriver || isDigiDriver || isShtrihPrintDriver || isNciErcDriver;
				labelDescriptionWidth.Visible = spinDescriptionWidth.Visible = isCasDriver;
				labelPortTimeout.Visible = spinPortTimeout.Visible = isCasDriver || isShtrihDriver || isDigiDriver || isMassaDriver;
			}
		}

		/// <summary>
		/// Numeric handlers follow one pattern: they do nothing during construction and otherwise
		/// delegate to their validator, which writes the field and, through ValidateInt's callback,
		/// can reload settings.
		/// </summary>
		private void spinComPortNumber_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateComPortNumber();
		}

		private void spinRemoteTcp_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateRemoteTcpPort();
		}

		/// <summary>
		/// ValidateCodePage only sets a flag, so this handler does the reload and the Validate()
		/// call itself.
		/// </summary>
		private void editCodePage_EditValueChanged(object sender, EventArgs e)
		{
            if (ignoreGuiChanges)
                return;

            ValidateCodePage();
            settings.Load(visitor);
            Validate();
		}

		private void spinLocalUdpPortTimeout_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateLocalUdpPort();
		}

		private void spinRemoteUdpPortTimeout_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateRemoteUdpPort();
		}

		private void spinPortTimeout_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidatePortTimeout();
		}

		private void spinTimeStable_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateTimeStable();
		}

		/// <summary>
		/// The cast allows a null EditValue, which leaves terminal null.
		/// </summary>
		private void rcTerminal_EditValueChanged(object sender, EventArgs e)
		{
            if (ignoreGuiChanges)
                return;

			terminal = (Terminal)rcTerminal.EditValue;
			settings.Load(visitor);
			Validate();
		}

		/// <summary>
		/// PortType is assigned first, so SetupPortType updates visibility before the
		/// Visible-dependent validators run. ValidateDriverModel then sees the new port type.
		/// Description width and driver selection are not rechecked here.
		/// </summary>
		private void radioType_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (ignoreGuiChanges)
                return;

			PortType = (string)radioType.Properties.Items[radioType.SelectedIndex].Value;
			ValidateComPortNumber();
			ValidateRemoteTcpPort();
			ValidateLocalUdpPort();
			ValidateRemoteUdpPort();
			ValidateCodePage();
			ValidatePortTimeout();
			ValidateTimeStable();
			ValidateDriverModel();
			ValidateScaleName();
			ValidateAddr();
		}

		/// <summary>
		/// The index is stored before validation so that the following settings.Load sees the new
		/// model.
		/// </summary>
		private void comboBoxDrivers_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (ignoreGuiChanges)
                return;

            driverType = comboBoxDrivers.SelectedIndex;
			ValidateDriver();
			ValidateDriverModel();
			settings.Load(visitor);
			Validate();
		}

		private void editAddr_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateAddr();
		}

		/// <summary>
		/// There is no ignoreGuiChanges check here. The value is one of the baud list's digit
		/// strings, so "9600" parses to 9600 before the reload.
		/// </summary>
		private void comboBaud_EditValueChanged(object sender, EventArgs e)
		{
			baudRate = int.Parse(comboBaud.EditValue.ToString());
			settings.Load(visitor);
			Validate();
        }

		/// <summary>
		/// There is no ignoreGuiChanges check. The text is copied as is, without any validity flag.
		/// </summary>
		private void editPassword_EditValueChanged(object sender, EventArgs e)
		{
			password = editPassword.EditValue.ToString();
			settings.Load(visitor);
			Validate();
		}

		private void spinDescriptionWidth_EditValueChanged(object sender, EventArgs e)
		{
            if (!ignoreGuiChanges)
                ValidateDescriptionWidth();
        }

		/// <summary>
		/// There is no ignoreGuiChanges check. The chosen pattern, such as "0.000", is stored as
		/// text.
		/// </summary>
		private void comboPriceFormat_EditValueChanged(object sender, EventArgs e)
		{
			priceFormat = comboPriceFormat.EditValue.ToString();
			settings.Load(visitor);
			Validate();
		}

		/// <summary>
		/// components holds designer-created components, so it is disposed only when disposing is
		/// true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout: radioType, the settings grid tableLayoutPanel1 and the terminal and
		/// driver grid tableLayoutPanel3 are added to the sheet. Each editor's change event is
		/// wired to a handler above, and texts, positions and radio item values come from the
		/// resource file.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.LabelControl labelControl1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleSheet));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.radioType = new DevExpress.XtraEditors.RadioGroup();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.comboPriceFormat = new Brarovo.UI.Common.BrarovoCompletion();
			this.labelPriceFormat = new DevExpress.XtraEditors.LabelControl();
			this.labelCodePage = new DevExpress.XtraEditors.LabelControl();
			this.editCodePage = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.spinDescriptionWidth = new DevExpress.XtraEditors.SpinEdit();
			this.labelDescriptionWidth = new DevExpress.XtraEditors.LabelControl();
			this.labelRemoteTcp = new DevExpress.XtraEditors.LabelControl();
			this.spinRemoteTcp = new DevExpress.XtraEditors.SpinEdit();
			this.editPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.labelPassword = new DevExpress.XtraEditors.LabelControl();
			this.spinLocalUdp = new DevExpress.XtraEditors.SpinEdit();
			this.spinRemoteUdp = new DevExpress.XtraEditors.SpinEdit();
			this.labelLocalUdp = new DevExpress.XtraEditors.LabelControl();
			this.labelRemoteUdp = new DevExpress.XtraEditors.LabelControl();
			this.spinTimeStable = new DevExpress.XtraEditors.SpinEdit();
			this.labelPortNumber = new DevExpress.XtraEditors.LabelControl();
			this.labelPortTimeout = new DevExpress.XtraEditors.LabelControl();
			this.labelTimeStable = new DevExpress.XtraEditors.LabelControl();
			this.spinPortTimeout = new DevExpress.XtraEditors.SpinEdit();
			this.editAddr = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.labelAddr = new DevExpress.XtraEditors.LabelControl();
			this.comboBaud = new Brarovo.UI.Common.BrarovoCompletion();
			this.labelBaud = new DevExpress.XtraEditors.LabelControl();
			this.spinPortNumber = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.rcTerminal = new Brarovo.UI.Common.BrarovoCompletion();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.labelControlCasDriver = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxDrivers = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPriceFormat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editCodePage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDescriptionWidth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRemoteTcp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLocalUdp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRemoteUdp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinTimeStable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortTimeout.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editAddr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcTerminal.Properties)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDrivers.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			resources.ApplyResources(labelControl1, "labelControl1");
			labelControl1.Name = "labelControl1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.spinEdit1, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// spinEdit1
			// 
			resources.ApplyResources(this.spinEdit1, "spinEdit1");
			this.spinEdit1.Name = "spinEdit1";
			this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEdit1.Properties.DisplayFormat.FormatString = "d0";
			this.spinEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEdit1.Properties.EditFormat.FormatString = "d0";
			this.spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEdit1.Properties.IsFloatValue = false;
			this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
			this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// radioType
			// 
			resources.ApplyResources(this.radioType, "radioType");
			this.radioType.Name = "radioType";
			this.radioType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioType.Properties.Appearance.BackColor")));
			this.radioType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioType.Properties.Appearance.Font")));
			this.radioType.Properties.Appearance.Options.UseBackColor = true;
			this.radioType.Properties.Appearance.Options.UseFont = true;
			this.radioType.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("radioType.Properties.AppearanceDisabled.BackColor")));
			this.radioType.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("radioType.Properties.AppearanceDisabled.Font")));
			this.radioType.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.radioType.Properties.AppearanceDisabled.Options.UseFont = true;
			this.radioType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioType.Properties.Columns = 4;
			this.radioType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.radioType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items"), resources.GetString("radioType.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items2"), resources.GetString("radioType.Properties.Items3"))});
			this.radioType.SelectedIndexChanged += new System.EventHandler(this.radioType_SelectedIndexChanged);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.comboPriceFormat, 1, 11);
			this.tableLayoutPanel1.Controls.Add(this.labelPriceFormat, 0, 11);
			this.tableLayoutPanel1.Controls.Add(this.labelCodePage, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.editCodePage, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.spinDescriptionWidth, 1, 10);
			this.tableLayoutPanel1.Controls.Add(this.labelDescriptionWidth, 0, 10);
			this.tableLayoutPanel1.Controls.Add(this.labelRemoteTcp, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.spinRemoteTcp, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.editPassword, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.labelPassword, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.spinLocalUdp, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.spinRemoteUdp, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelLocalUdp, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelRemoteUdp, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.spinTimeStable, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.labelPortNumber, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelPortTimeout, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.labelTimeStable, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.spinPortTimeout, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.editAddr, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelAddr, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.comboBaud, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelBaud, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.spinPortNumber, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// comboPriceFormat
			// 
			this.comboPriceFormat.EnterMoveNextControl = true;
			resources.ApplyResources(this.comboPriceFormat, "comboPriceFormat");
			this.comboPriceFormat.Name = "comboPriceFormat";
			this.comboPriceFormat.Properties.AddIfNotExists = false;
			this.comboPriceFormat.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboPriceFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletion1.Properties.Buttons"))))});
			this.comboPriceFormat.Properties.CurrentObject = null;
			this.comboPriceFormat.Properties.DataModel = null;
			this.comboPriceFormat.Properties.DropDownRows = 8;
			this.comboPriceFormat.Properties.ExactNameDeletedITemsShow = true;
			this.comboPriceFormat.Properties.FirstColumnWidth = 20;
			this.comboPriceFormat.Properties.HotTrackItems = false;
			this.comboPriceFormat.Properties.ImmediatePopup = true;
			this.comboPriceFormat.Properties.NullText = resources.GetString("brarovoCompletion1.Properties.NullText");
			this.comboPriceFormat.Properties.ShowAddButton = false;
			this.comboPriceFormat.Properties.ShowEditButton = false;
			this.comboPriceFormat.Properties.ShowFooter = false;
			this.comboPriceFormat.Properties.ShowHeader = false;
			this.comboPriceFormat.Properties.ShowPopupShadow = false;
			this.comboPriceFormat.Properties.SortData = false;
			this.comboPriceFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.comboPriceFormat.Properties.ValidateOnEnterKey = true;
			this.comboPriceFormat.EditValueChanged += new System.EventHandler(this.comboPriceFormat_EditValueChanged);
			// 
			// labelPriceFormat
			// 
			resources.ApplyResources(this.labelPriceFormat, "labelPriceFormat");
			this.labelPriceFormat.Name = "labelPriceFormat";
			// 
			// labelCodePage
			// 
			resources.ApplyResources(this.labelCodePage, "labelCodePage");
			this.labelCodePage.Name = "labelCodePage";
			// 
			// editCodePage
			// 
			resources.ApplyResources(this.editCodePage, "editCodePage");
			this.editCodePage.DisableValidationOnLostFocus = false;
			this.editCodePage.Name = "editCodePage";
			this.editCodePage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.editCodePage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editCodePage.Properties.Appearance.BackColor")));
			this.editCodePage.Properties.Appearance.Options.UseBackColor = true;
			this.editCodePage.EditValueChanged += new System.EventHandler(this.editCodePage_EditValueChanged);
			// 
			// spinDescriptionWidth
			// 
			resources.ApplyResources(this.spinDescriptionWidth, "spinDescriptionWidth");
			this.spinDescriptionWidth.Name = "spinDescriptionWidth";
			this.spinDescriptionWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinDescriptionWidth.Properties.DisplayFormat.FormatString = "d0";
			this.spinDescriptionWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinDescriptionWidth.Properties.EditFormat.FormatString = "d0";
			this.spinDescriptionWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinDescriptionWidth.Properties.IsFloatValue = false;
			this.spinDescriptionWidth.Properties.Mask.EditMask = resources.GetString("spinDescriptionWidth.Properties.Mask.EditMask");
			this.spinDescriptionWidth.EditValueChanged += new System.EventHandler(this.spinDescriptionWidth_EditValueChanged);
			// 
			// labelDescriptionWidth
			// 
			resources.ApplyResources(this.labelDescriptionWidth, "labelDescriptionWidth");
			this.labelDescriptionWidth.Name = "labelDescriptionWidth";
			// 
			// labelRemoteTcp
			// 
			resources.ApplyResources(this.labelRemoteTcp, "labelRemoteTcp");
			this.labelRemoteTcp.Name = "labelRemoteTcp";
			// 
			// spinRemoteTcp
			// 
			resources.ApplyResources(this.spinRemoteTcp, "spinRemoteTcp");
			this.spinRemoteTcp.Name = "spinRemoteTcp";
			this.spinRemoteTcp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinRemoteTcp.Properties.DisplayFormat.FormatString = "d0";
			this.spinRemoteTcp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinRemoteTcp.Properties.EditFormat.FormatString = "d0";
			this.spinRemoteTcp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinRemoteTcp.Properties.IsFloatValue = false;
			this.spinRemoteTcp.Properties.Mask.EditMask = resources.GetString("spinRemoteTcp.Properties.Mask.EditMask");
			this.spinRemoteTcp.Properties.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.spinRemoteTcp.EditValueChanged += new System.EventHandler(this.spinRemoteTcp_EditValueChanged);
			// 
			// editPassword
			// 
			resources.ApplyResources(this.editPassword, "editPassword");
			this.editPassword.DisableValidationOnLostFocus = false;
			this.editPassword.Name = "editPassword";
			this.editPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.editPassword.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editPassword.Properties.Appearance.BackColor")));
			this.editPassword.Properties.Appearance.Options.UseBackColor = true;
			this.editPassword.EditValueChanged += new System.EventHandler(this.editPassword_EditValueChanged);
			// 
			// labelPassword
			// 
			resources.ApplyResources(this.labelPassword, "labelPassword");
			this.labelPassword.Name = "labelPassword";
			// 
			// spinLocalUdp
			// 
			resources.ApplyResources(this.spinLocalUdp, "spinLocalUdp");
			this.spinLocalUdp.Name = "spinLocalUdp";
			this.spinLocalUdp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinLocalUdp.Properties.DisplayFormat.FormatString = "d0";
			this.spinLocalUdp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinLocalUdp.Properties.EditFormat.FormatString = "d0";
			this.spinLocalUdp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinLocalUdp.Properties.IsFloatValue = false;
			this.spinLocalUdp.Properties.Mask.EditMask = resources.GetString("spinLocalUdp.Properties.Mask.EditMask");
			this.spinLocalUdp.Properties.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.spinLocalUdp.EditValueChanged += new System.EventHandler(this.spinLocalUdpPortTimeout_EditValueChanged);
			// 
			// spinRemoteUdp
			// 
			resources.ApplyResources(this.spinRemoteUdp, "spinRemoteUdp");
			this.spinRemoteUdp.Name = "spinRemoteUdp";
			this.spinRemoteUdp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinRemoteUdp.Properties.DisplayFormat.FormatString = "d0";
			this.spinRemoteUdp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinRemoteUdp.Properties.EditFormat.FormatString = "d0";
			this.spinRemoteUdp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinRemoteUdp.Properties.IsFloatValue = false;
			this.spinRemoteUdp.Properties.Mask.EditMask = resources.GetString("spinRemoteUdp.Properties.Mask.EditMask");
			this.spinRemoteUdp.Properties.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.spinRemoteUdp.EditValueChanged += new System.EventHandler(this.spinRemoteUdpPortTimeout_EditValueChanged);
			// 
			// labelLocalUdp
			// 
			resources.ApplyResources(this.labelLocalUdp, "labelLocalUdp");
			this.labelLocalUdp.Name = "labelLocalUdp";
			// 
			// labelRemoteUdp
			// 
			resources.ApplyResources(this.labelRemoteUdp, "labelRemoteUdp");
			this.labelRemoteUdp.Name = "labelRemoteUdp";
			// 
			// spinTimeStable
			// 
			resources.ApplyResources(this.spinTimeStable, "spinTimeStable");
			this.spinTimeStable.Name = "spinTimeStable";
			this.spinTimeStable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinTimeStable.Properties.DisplayFormat.FormatString = "d0";
			this.spinTimeStable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinTimeStable.Properties.EditFormat.FormatString = "d0";
			this.spinTimeStable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinTimeStable.Properties.IsFloatValue = false;
			this.spinTimeStable.Properties.Mask.EditMask = resources.GetString("spinTimeStable.Properties.Mask.EditMask");
			this.spinTimeStable.EditValueChanged += new System.EventHandler(this.spinTimeStable_EditValueChanged);
			// 
			// labelPortNumber
			// 
			resources.ApplyResources(this.labelPortNumber, "labelPortNumber");
			this.labelPortNumber.Name = "labelPortNumber";
			// 
			// labelPortTimeout
			// 
			resources.ApplyResources(this.labelPortTimeout, "labelPortTimeout");
			this.labelPortTimeout.Name = "labelPortTimeout";
			// 
			// labelTimeStable
			// 
			resources.ApplyResources(this.labelTimeStable, "labelTimeStable");
			this.labelTimeStable.Name = "labelTimeStable";
			// 
			// spinPortTimeout
			// 
			resources.ApplyResources(this.spinPortTimeout, "spinPortTimeout");
			this.spinPortTimeout.Name = "spinPortTimeout";
			this.spinPortTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinPortTimeout.Properties.DisplayFormat.FormatString = "d0";
			this.spinPortTimeout.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinPortTimeout.Properties.EditFormat.FormatString = "d0";
			this.spinPortTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinPortTimeout.Properties.IsFloatValue = false;
			this.spinPortTimeout.Properties.Mask.EditMask = resources.GetString("spinPortTimeout.Properties.Mask.EditMask");
			this.spinPortTimeout.EditValueChanged += new System.EventHandler(this.spinPortTimeout_EditValueChanged);
			// 
			// editAddr
			// 
			resources.ApplyResources(this.editAddr, "editAddr");
			this.editAddr.DisableValidationOnLostFocus = false;
			this.editAddr.Name = "editAddr";
			this.editAddr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.editAddr.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editAddr.Properties.Appearance.BackColor")));
			this.editAddr.Properties.Appearance.Options.UseBackColor = true;
			this.editAddr.EditValueChanged += new System.EventHandler(this.editAddr_EditValueChanged);
			// 
			// labelAddr
			// 
			resources.ApplyResources(this.labelAddr, "labelAddr");
			this.labelAddr.Name = "labelAddr";
			// 
			// comboBaud
			// 
			this.comboBaud.EnterMoveNextControl = true;
			resources.ApplyResources(this.comboBaud, "comboBaud");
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
			this.comboBaud.EditValueChanged += new System.EventHandler(this.comboBaud_EditValueChanged);
			// 
			// labelBaud
			// 
			resources.ApplyResources(this.labelBaud, "labelBaud");
			this.labelBaud.Name = "labelBaud";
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
			this.spinPortNumber.Properties.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.spinPortNumber.EditValueChanged += new System.EventHandler(this.spinComPortNumber_EditValueChanged);
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// rcTerminal
			// 
			resources.ApplyResources(this.rcTerminal, "rcTerminal");
			this.rcTerminal.EnterMoveNextControl = true;
			this.rcTerminal.Name = "rcTerminal";
			this.rcTerminal.Properties.AddIfNotExists = false;
			this.rcTerminal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.rcTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcTerminal.Properties.Buttons"))))});
			this.rcTerminal.Properties.CurrentObject = null;
			this.rcTerminal.Properties.DataModel = null;
			this.rcTerminal.Properties.DropDownRows = 8;
			this.rcTerminal.Properties.ExactNameDeletedITemsShow = true;
			this.rcTerminal.Properties.FirstColumnWidth = 20;
			this.rcTerminal.Properties.HotTrackItems = false;
			this.rcTerminal.Properties.ImmediatePopup = true;
			this.rcTerminal.Properties.NullText = resources.GetString("rcTerminal.Properties.NullText");
			this.rcTerminal.Properties.ShowAddButton = false;
			this.rcTerminal.Properties.ShowEditButton = false;
			this.rcTerminal.Properties.ShowFooter = false;
			this.rcTerminal.Properties.ShowHeader = false;
			this.rcTerminal.Properties.ShowPopupShadow = false;
			this.rcTerminal.Properties.SortData = false;
			this.rcTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.rcTerminal.Properties.ValidateOnEnterKey = true;
			this.rcTerminal.EditValueChanged += new System.EventHandler(this.rcTerminal_EditValueChanged);
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.labelControlCasDriver, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelControl7, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.rcTerminal, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.comboBoxDrivers, 1, 1);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// labelControlCasDriver
			// 
			resources.ApplyResources(this.labelControlCasDriver, "labelControlCasDriver");
			this.labelControlCasDriver.Name = "labelControlCasDriver";
			// 
			// comboBoxDrivers
			// 
			resources.ApplyResources(this.comboBoxDrivers, "comboBoxDrivers");
			this.comboBoxDrivers.Name = "comboBoxDrivers";
			this.comboBoxDrivers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDrivers.Properties.Buttons"))))});
			this.comboBoxDrivers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxDrivers.SelectedIndexChanged += new System.EventHandler(this.comboBoxDrivers_SelectedIndexChanged);
			// 
			// ScaleSheet
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ScaleSheet.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.tableLayoutPanel3);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(labelControl1);
			this.Controls.Add(this.radioType);
			this.Name = "ScaleSheet";
			resources.ApplyResources(this, "$this");
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboPriceFormat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editCodePage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDescriptionWidth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRemoteTcp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinLocalUdp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRemoteUdp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinTimeStable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortTimeout.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editAddr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcTerminal.Properties)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDrivers.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
