using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.StartupDiagnostics {
	public class StoreCommonDiagnosticsResult {
		public bool Success { get; set; }

		/// <summary>
		/// Собранные отчёты WatchDog, отличные от Success.
		/// </summary>
		public ICollection<Brarovo.Data.CheckResult> WatchDogCheckResults { get; set; }

		public bool ShowSalesDocumentsGroup { get; set; }

		public bool ShowWriteoffDocumentsGroup { get; set; }

		public bool ShowNegativeBalancesGroup { get; set; }

		public bool ShowExportSaledModifierGroup { get; set; }
		
		public bool ShowMedicalAnalysis { get; set; }

		public bool StoreBalanceLessThanMin { get; set; }
		
		public int CountNotDeletedEmployeesAttendance { get; set; } //не удаленные трудодни

		public int CountDeletedEmployeesAttendance { get; set; } //удаленные трудодни

		public string UserDataCheckMessage { get; set; }
		
		public string PeriodCheckMessage { get; set; }
		
		/// <summary>
		/// Three states: null when the ForceStart dialog was not shown, otherwise the choice made
		/// in it. Both derived properties below read this single value.
		/// </summary>
		public bool? NullableIgnoreWatchDogErrorsAndWarnings { get; set; }

		/// <summary>
		/// <code>true</code>, если ForceStart-диалог разрешал показывать ErrorList'ы.
		/// Всегда <code>false</code>, если диалог не вызывался.
		/// </summary>
		public bool IgnoreWatchDogErrorsAndWarnings => NullableIgnoreWatchDogErrorsAndWarnings ?? false;

		/// <summary>
		/// True once the dialog has run, whatever the user chose, since only then is the nullable
		/// set.
		/// </summary>
		public bool DiagnosticsFormHasBeenShown => NullableIgnoreWatchDogErrorsAndWarnings.HasValue;

		public bool ShowCafeSetupPrepayNds { get; set; }
	}
}
