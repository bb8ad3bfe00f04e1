/*
 * Carries the leader, works manager and accountant names for a print form header; the constructor
 * sets all three, and outside code can only read them.
 */
namespace Brarovo.UI.PrintTemplates.Headers
{
	public class LastNamesPrintFormHeader
	{
		public string LeaderName { get; private set; }

		public string WorksManagerName { get; private set; }

		public string AccountantName { get; private set; }

		public LastNamesPrintFormHeader(string leaderName, string worksManagerName, string accountantName)
		{
			LeaderName = leaderName;
			WorksManagerName = worksManagerName;
			AccountantName = accountantName;
		}
	}
}
