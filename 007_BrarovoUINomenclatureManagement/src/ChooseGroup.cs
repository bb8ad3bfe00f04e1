using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// Asks for the group that catalogue items move to. The moved groups themselves are not
	/// offered, so a group cannot become its own parent; the root stands for Guid.Empty.
	/// </summary>
	public class ChooseGroup : XtraForm
	{
		private NomenclatureGroupsChooser groupsChooser;
		private PanelControl panelButtons;
		private SimpleButton buttonOK;
		private SimpleButton buttonCancel;

		public ChooseGroup(IEnumerable<Guid> movedItems)
		{
			InitializeComponent();
			groupsChooser.HideGroups(movedItems);
			// A double click on a group chooses it at once.
			groupsChooser.SelectionChanged += item =>
			{
				DialogResult = DialogResult.OK;
				Close();
			};
		}

		/// <summary>
		/// The focused group; setting it focuses that group, or the root for an unknown id.
		/// </summary>
		public Guid FocusedItem
		{
			get { return groupsChooser.FocusedItem; }
			set { groupsChooser.FocusedItem = value; }
		}

		private void InitializeComponent()
		{
			groupsChooser = new NomenclatureGroupsChooser { Dock = DockStyle.Fill };
			buttonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 90 };
			buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
			panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
			panelButtons.Controls.Add(buttonOK);
			panelButtons.Controls.Add(buttonCancel);

			Controls.Add(groupsChooser);
			Controls.Add(panelButtons);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			Width = 400;
			Height = 500;
		}
	}
}
