/*
 * Creates and edits payment types through a modal PaymentTypeForm owned by the main form. The
 * group passed at construction preselects new entities, and the parameterless constructor leaves
 * it at its default value.
 */
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
	public class PaymentTypeEditFactory : IEntityEditFactory<PaymentType>
	{
		readonly PaymentGroup group;

		public PaymentTypeEditFactory()
		{
		}

		public PaymentTypeEditFactory(PaymentGroup group)
		{
			this.group = group;
		}

		public PaymentType MakeNewEntity(string name)
		{
			using (var form = new PaymentTypeForm())
			{
				form.SetData(group);
				if (!name.IsNullOrEmpty())
				{
					form.SetName(name);
				}
				// Returns null when the dialog is closed with anything other than OK.
				return form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK ? form.PaymentType : null;
			}
		}

		public void ShowEntityEditor(PaymentType type)
		{
			using(var form = new PaymentTypeForm())
			{
				form.SetData(type);
				form.ShowDialog(MainFormInstance.MainForm);
			}
		}
	}
}
