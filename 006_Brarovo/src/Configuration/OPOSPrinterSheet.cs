/*
 * Backs a settings panel for an OPOS printer: it fills a combo box with the POS printer names that
 * the device's agent reports, and three spin editors with font widths. The constructor runs
 * settings.Store with a visitor over this sheet, then sets the spins from the width fields. After
 * init, a valid printer name or any width change runs settings.Load with that visitor and then
 * Validate. Valid reports whether a printer name is chosen.
 */
using System;
using System.Security;
using System.Windows.Forms;
using JetBrains.Annotations;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.BrarovoHeaderedGroup;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Объект, представляющий окно, отображающее диалог
	/// настройки свойств OPOS-принтера.
	/// </summary>
	public partial class OPOSPrinterSheet : ValidatedControl
	{
		internal AgentDevice device;
		private readonly DeviceSettings settings;
		private String printerName = String.Empty;
		private Boolean printerNameValid;

		/// <summary>
		/// Font0Width, Font1Width and Font2Width back the big, middle and small font spins; the
		/// designer limits each spin to whole numbers from 1 to 60.
		/// </summary>
		private Int32 font0Width;
		private Int32 font1Width;
		private Int32 font2Width;

		/// <summary>
		/// Stays true until the constructor's finally block, so that editor events raised while the
		/// controls are being filled neither validate nor call settings.Load.
		/// </summary>
		private readonly Boolean ignoreGuiChanges = true;

		private static readonly ILog LOG = LogManager.GetLogger(typeof(OPOSPrinterSheet));

		/// <summary>
		/// Конструктор, работающий с новой моделью.
		/// </summary>
		public OPOSPrinterSheet(AgentDevice device, DeviceSettings settings)
		{
			try
			{
				Dock = DockStyle.Fill;
				InitializeComponent();
				this.device = device;
				this.settings = settings;
				visitor = new OPOSPrinterSheetVisitor(this);
				settings.Store(visitor);
				spinBigFontCount.Value = font0Width;
				spinMidFontCount.Value = font1Width;
				spinSmallFontCount.Value = font2Width;
			}
			finally
			{
				ignoreGuiChanges = false;
			}

			// Runs after the flag is cleared, so selecting the stored name here passes through the
			// normal change handler; the explicit ValidatePrinterName afterwards still sets
			// validity if the selection does not change.
			RefreshPrinterNames();
			ValidatePrinterName();
		}

		public String PrinterName
		{
			get
			{
				return printerName ?? String.Empty;
			}
			set
			{
				printerName = value;
			}
		}

		public Int32 Font0Width
		{
			get { return font0Width; }
			set { font0Width = value; }
		}

		public Int32 Font1Width
		{
			get { return font1Width; }
			set { font1Width = value; }
		}

		public Int32 Font2Width
		{
			get { return font2Width; }
			set { font2Width = value; }
		}

		private void ValidatePrinterName()
		{
			printerNameValid = !String.IsNullOrEmpty(printerName);
			// settings.Load is skipped for a null or empty name, but Validate still runs so the
			// error shows.
			if (printerNameValid)
				settings.Load(visitor);
			Validate();
		}

		/// <summary>
		/// Обновляет выпадающий список наименований принтеров.
		/// </summary>
		private void RefreshPrinterNames()
		{
			comboBoxNames.Properties.Items.Clear();

			try
			{
				var task = new GetOposDeviceListTask();
				task.Type = "POSPrinter";

				var result =
					ServiceClientFactory.AgentService.ExecuteDeviceTask(device.AgentId.GetValueOrFakeDefault(), task).CallSync();
				if (result.Success)
				{
					// A successful result of another type leaves the list empty.
					var opos = result as OposDeviceList;
					if (opos != null)
					{
						foreach (var name in opos.OposDevices)
						{
							comboBoxNames.Properties.Items.Add(name);
						}
					}
				}
			}
			catch (ArgumentException ex)
			{
				LOG.Warn(ex.Message);
			}
			catch (ObjectDisposedException ex)
			{
				LOG.Warn(ex.Message);
			}
			catch (SecurityException ex)
			{
				LOG.Warn(ex.Message);
			}

			if (PrinterName.Length > 0)
				comboBoxNames.SelectedItem = PrinterName;
			else
				comboBoxNames.SelectedIndex = 0;
		}

		/// <summary>
		/// Свойство, определяющее, верны ли значения параметров,
		/// установленные в данном окне.
		/// </summary>
		public override Boolean Valid
		{
			get
			{
				validInfo = printerNameValid ? null : Resources.OPOSPrinterSheetPrinterNameNotSpecified;
				return printerNameValid;
			}
		}

		/// <summary>
		/// Реагирует на щелчок по кнопке обновления списка устройств.
		/// </summary>
		[UsedImplicitly]
		private void buttonRefreshPrinters_Click([NotNull] Object sender, [NotNull] EventArgs e)
		{
			RefreshPrinterNames();
		}

		[UsedImplicitly]
		private void comboBoxNames_EditValueChanged([NotNull] Object sender, [NotNull] EventArgs e)
		{
			// The name is stored even during init; a non-string EditValue becomes null, which
			// PrinterName reports as empty.
			printerName = comboBoxNames.EditValue as String;
			if (!ignoreGuiChanges)
				ValidatePrinterName();
		}

		[UsedImplicitly]
		private void spinBigFontCount_EditValueChanged([NotNull] Object sender, [NotNull] EventArgs e)
		{
			if (ignoreGuiChanges)
				return;
			// Casting truncates any fraction, for example 12.7 becomes 12.
			font0Width = (int)(spinBigFontCount.Value);
			settings.Load(visitor);
			Validate();
		}

		[UsedImplicitly]
		private void spinMidFontCount_EditValueChanged([NotNull] Object sender, [NotNull] EventArgs e)
		{
			if (ignoreGuiChanges)
				return;
			font1Width = (int)(spinMidFontCount.Value);
			settings.Load(visitor);
			Validate();
		}

		[UsedImplicitly]
		private void spinSmallFontCount_EditValueChanged([NotNull] Object sender, [NotNull] EventArgs e)
		{
			if (ignoreGuiChanges)
				return;
			font2Width = (int)(spinSmallFontCount.Value);
			settings.Load(visitor);
			Validate();
		}
	}
}
