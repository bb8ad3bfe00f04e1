namespace Brarovo.Data
{
	/// <summary>
	/// The clients of the server's transfer (import and export) services, one per service; they call the server of the current session.
	/// </summary>
	public static class TransferServiceClientFactory
	{
		public static IImportService ImportService { get; } = new global::Brarovo.Data.ImportService();

		public static IExportService ExportService { get; } = new global::Brarovo.Data.ExportService();
	}
}
