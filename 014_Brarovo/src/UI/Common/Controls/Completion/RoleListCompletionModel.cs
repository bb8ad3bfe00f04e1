/*
 * Completion model over a caller-supplied role list that keeps the base default text: each item's
 * ToString, or empty for null.
 */
using System.Collections;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
	public class RoleListCompletionModel: SimpleCompletionDataModel
	{
        public RoleListCompletionModel(IList data) :
			base(data)
		{
		}
	}
}
