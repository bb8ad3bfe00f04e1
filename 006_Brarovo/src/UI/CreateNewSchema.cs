/*
 * Lets the user pick a restaurant section that has at least one non-deleted table and enter a
 * name, then asks the tables editor service to create a schema for that section. The section list
 * is filled in the constructor and rebuilt whenever a RestaurantSection entity listener fires. On
 * success, the returned id is kept for SchemaID and DialogResult becomes OK. The trimmed name is
 * then sent through SetSectionName before the form closes. A cancel closes the form without
 * calling the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace Brarovo.UI
{
	public partial class CreateNewSchema : XtraForm
	{
		#region Private members

		private bool saving = false;
		private Guid schemaID;
		private List<RestaurantSection> sections = new List<RestaurantSection>();

		#endregion

		#region Overrides

		public CreateNewSchema()
		{
			InitializeComponent();
			RefillSections();
			EntityEventHelper.SubscribeEntityListener<RestaurantSection>(
				this, (section, type) => RefillSections());
		}

		private void RefillSections()
		{
			// While this flag is true, entity notifications do not rebuild the list.
			if (saving)
				return;
			// The current selection is put back after the items are rebuilt, so a refresh caused
			// by an entity change keeps the user's choice.
			var lastSelectedItem = comboBoxSection.EditValue;
			sections.Clear();
			sections.AddRange(
				EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>().
					Where(section => section.NotDeletedTables.Any()));
			// Comparer<string>.Default sorts by NameLocal with a culture-sensitive comparison.
			sections.Sort((s1, s2) => Comparer<string>.Default.Compare(s1.NameLocal, s2.NameLocal));
			comboBoxSection.Properties.Items.Clear();
			comboBoxSection.Properties.Items.AddRange(sections);
			comboBoxSection.EditValue = lastSelectedItem;
		}

		#endregion

		#region Event handlers

		private void buttonCreate_Click(object sender, EventArgs e)
		{
			// A section is required. Without one, a message box is shown and no service call is
			// made.
			if (comboBoxSection.EditValue == null)
			{
				GuiUtil.ShowMessageBox(this, Brarovo.Configuration.Properties.Resources.CreateNewSchemaSelectTheHall,
					GuiCommon.Properties.Resources.ErrorMessageCaption, new[] { DialogResult.OK }, null, 0);
				return;
			}

			var callCreateSchema =
				ServiceClientFactory.TablesEditorService.CreateSchema(textEditName.Text.Trim(),
					((RestaurantSection)(comboBoxSection.EditValue)).Id);

			var syncCallCreateSchema = new AsyncCallHelper<Guid?>(this);
			// Call reports whether the call succeeded. Only then is the nullable Guid result
			// unwrapped and stored.
			if (syncCallCreateSchema.Call(callCreateSchema))
			{
				schemaID = syncCallCreateSchema.Value.Value;
				// The result is OK as soon as the schema exists. The outcome of the following
				// SetSectionName call is not checked.
				DialogResult = DialogResult.OK;

				var callSetSectionName =
					ServiceClientFactory.TablesEditorService.SetSectionName(schemaID, textEditName.Text.Trim());

				var syncCallSetSectionName = new AsyncCallHelper(this);
				syncCallSetSectionName.Call(callSetSectionName);

				Close();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Public members

		public Guid SchemaID
		{
			get { return schemaID; }
		}

		#endregion

		private void comboBoxSection_EditValueChanged(object sender, EventArgs e)
		{
			if(comboBoxSection.EditValue == null )
			{
				buttonCreate.Enabled = false;
			}
			else
			{
				buttonCreate.Enabled = true;
			}
		}
	}
}
