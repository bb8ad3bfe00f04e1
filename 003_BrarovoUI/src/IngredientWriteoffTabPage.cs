/*
 * A tab page that hosts a new IngredientWriteoffControl. It identifies itself with a GUID
 * generated on first request.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework.UI.Common;

using System;

namespace Brarovo.UI
{
	public class IngredientWriteoffTabPage : BaseTabPage
	{
		private string id;

		public IngredientWriteoffTabPage(string baseTabName, IEnumerable<ProductStoreAndAmount> reportData)
			: base(baseTabName)
		{            
		}

		public IngredientWriteoffTabPage(string tabBaseName) : base(tabBaseName)
		{
		}

		public override UserControl CreateControl()
		{
			return new IngredientWriteoffControl();
		}

		public override string GetTabPageId()
		{
			// The id is created on the first call and reused afterwards, so each tab instance
			// keeps one stable id.
			return id ?? (id = Guid.NewGuid().ToString());
		}
	}
}
