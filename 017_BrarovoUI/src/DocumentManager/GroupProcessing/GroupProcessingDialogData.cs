namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	/// <summary>
	/// Texts that one operation passes to the processing results dialog.
	/// </summary>
	public class GroupProcessingDialogData
	{
		/// <summary>
		/// Name of document status that would be set after successful processing
		/// </summary>
		public string ValidStatusName { get; set; }

		/// <summary>
		/// Title of dialog with processing results
		/// </summary>
		public string DialogText { get; set; }

		/// <summary>
		/// Name of button used to perform operation again
		/// </summary>
		public string ButtonText { get; set; }
	}
}
