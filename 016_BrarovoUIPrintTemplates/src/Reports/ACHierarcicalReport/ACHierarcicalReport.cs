/*
 * Groups one report-wide Properties object with its rows; Items starts as an empty list that
 * callers fill but cannot replace.
 */
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport
{
	public class ACHierarcicalReport
	{
		public ACHierarcicalReport()
		{
			Items = new List<ACHierarcicalReportTemplateItem>();
		}

		public ACHierarcicalReportTemplateProperties Properties { get; set; }

		public IList<ACHierarcicalReportTemplateItem> Items { get; private set; }
	}
}
