/*
 * A settings tab where the user picks a main and a reserve bill printer for each terminal in a
 * grid. UpdateUiByModel fills the shared printer combo and rebuilds the row list from the model.
 * Edits in either column raise Changed through ControlValueChanged. UpdateModelByUi writes the
 * rows back into both binding dictionaries, so it relies on UpdateUiByModel having filled the list
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using log4net;

using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Data;
using Brarovo.Framework.Wcf;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using TerminalsSettings = Brarovo.Data.TerminalsSettings;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
	public partial class TerminalSettingsTab: XtraUserControl, ISettingsTab
	{
		/// <summary>
		/// Listed first in the combo so a binding can be cleared. Its empty ToString shows as a
		/// blank item, and UpdateModelByUi turns it back into null.
		/// </summary>
		private sealed class StubPrinterDevice : PrinterDevice
		{
			public override String ToString()
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// One grid row, bound through the column field names "Terminal.Name", "Main" and
		/// "Reserve".
		/// </summary>
		private sealed class TerminalBinding
		{
			public Terminal Terminal { get; set; }
			public IPrinterDevice Main { get; set; }
			public IPrinterDevice Reserve { get; set; }
		}

		public TerminalSettingsTab()
		{
			InitializeComponent();
		}

		#region Implementation of ISettingsTab

		//Событие возникает при любом изменении на вкладке
		public event EventHandler Changed;

		public String Caption
		{
			get { return Resources.TerminalSettingsTabCaption; }
		}

		public Control Control { get { return this; }}

		public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
		{
			foreach (var resVar in terminalBinding)
			{
				// Every row is written, even one left unset, so each listed terminal ends up with
				// an entry, possibly null, in both dictionaries.
				cafeSetup.TerminalsSettings.BillPrintersBindings[resVar.Terminal] = resVar.Main is StubPrinterDevice ? null : resVar.Main;
				cafeSetup.TerminalsSettings.ReservePrintersBindings[resVar.Terminal] = resVar.Reserve is StubPrinterDevice ? null : resVar.Reserve;
			}
		}

		public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
		{
			cboxTerminalsBindingsPrinters.Items.Clear();
			cboxTerminalsBindingsPrinters.Items.Add(new StubPrinterDevice());

			// Plain printers are offered only when this module check returns false, while hardware
			// cash registers are always offered.
			if (!LicenseServiceInstance.Instance.IsModulePresent(21058802))
			{
				foreach (var printer in EntityManager.INSTANCE.GetAllNotDeleted<PrinterDevice>())
				{
					cboxTerminalsBindingsPrinters.Items.Add(printer);
				}
			}

			foreach (var cashRegister in EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>().Where(cashRegister => cashRegister.IsHardware))
			{
				cboxTerminalsBindingsPrinters.Items.Add(cashRegister);
			}

			if (cafeSetup.TerminalsSettings == null)
			{
				cafeSetup.TerminalsSettings = new TerminalsSettings();
			}

			terminalBinding.Clear();

			foreach (var pair in cafeSetup.TerminalsSettings.BillPrintersBindings)
			{
				// Reserve is null when the terminal has no reserve entry.
				terminalBinding.Add(
					new TerminalBinding
					{
						Terminal = pair.Key,
						Main = pair.Value,
						Reserve = cafeSetup.TerminalsSettings.ReservePrintersBindings.ContainsKey(pair.Key) ? cafeSetup.TerminalsSettings.ReservePrintersBindings[pair.Key] : null,
					}
				);
			}

			// Terminals already in the bill bindings have a row, so only unbound non-anonymous
			// ones are added here.
			foreach (var terminal in EntityManager.INSTANCE.GetAllNotDeleted<Terminal>().Where(terminal => !terminal.Anonymous))
			{
				if (!cafeSetup.TerminalsSettings.BillPrintersBindings.ContainsKey(terminal))
				{
					terminalBinding.Add(new TerminalBinding { Terminal = terminal, Main = null, Reserve = null });
				}
			}

			gridControlTerminalsBindings.DataSource = terminalBinding;
			gridControlTerminalsBindings.RefreshDataSource();
		}

		public bool ValidateUi(Action activateTab)
		{
			return true;
		}

		public bool Save()
		{
			return true;
		}

		#endregion

		private void ControlValueChanged(object sender, EventArgs e)
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

	    /// <summary>
	    /// Rows shown in the grid, cleared and refilled on each UpdateUiByModel call.
	    /// </summary>
	    private readonly IList<TerminalBinding> terminalBinding = new List<TerminalBinding>();
	}
}
