/*
 * Adds department rows to the grid after those from DepartmentEntityPropertyPageRows: a
 * parent-department combo, a read-only registration flag, an unloading category with cash system
 * and unload time, a data-exchange category with incoming and outgoing replication configs, and a
 * call-center check box. The constructor builds the parent combo's editor and the three rows that
 * are later compared by reference. Every other row is rebuilt on each GetRows call. Update refills
 * the parent list, and SetModelChanged sends each changed row to the matching change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Brarovo.Data;
using Brarovo.Framework.Common;

using Brarovo.Configuration.Properties;
using Brarovo.Framework.Data;

namespace Brarovo.Configuration
{
	internal class DepartmentPropertyPageRows : DepartmentEntityPropertyPageRows
	{
		private readonly RepositoryItemComboBox parentEditor;

		private readonly EditorRow parent;

		private readonly EditorRow incomingReplicationConfig;
		private readonly EditorRow outcomingReplicationConfig;

		/// <summary>
		/// Each key maps to a caption and the model path its row binds to; UnloadTime, for example,
		/// binds Entity.UnloadTime.
		/// </summary>
		private readonly IDictionary<PropertyType, PropertyPageRowInfo> rowInfos
			= new Dictionary<PropertyType, PropertyPageRowInfo> {
				{
					PropertyType.IncomingReplicationConfig,
					new PropertyPageRowInfo(Resources.SharedPropertiesCOUnloading,
						"ReplicationIncomingConfig")
				},
				{
					PropertyType.OutcomingReplicationConfig,
					new PropertyPageRowInfo(Resources.SharedPropertiesLoadingIntoCO,
						"ReplicationOutcomingConfig")
				},
				{
					PropertyType.CashSystem,
					new PropertyPageRowInfo(Resources.SharedPropertiesCashSystem,
						"Entity.CashSystem")
				},
				{
					PropertyType.UnloadTime,
					new PropertyPageRowInfo(Resources.SharedPropertiesUnloadTime,
						"Entity.UnloadTime")
				},
				{
					PropertyType.Parent,
					new PropertyPageRowInfo(Resources.SharedPropertiesParent,
						"Entity.Parent")
				},
				{
					PropertyType.IsRegistered,
					new PropertyPageRowInfo(Resources.SharedPropertiesRegistered,
						"Entity.IsRegistered")
				},
				{
					PropertyType.IsCallCenter,
					new PropertyPageRowInfo(Resources.IsCallCenter,
						"Entity.IsCallCenter")
				}
			};

		private enum PropertyType
		{
			IncomingReplicationConfig,
			OutcomingReplicationConfig,
			CashSystem,
			UnloadTime,
			Parent,
			IsRegistered,
			IsCallCenter
		};

		public DepartmentPropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider,
			PropertyGridControl propertyGrid)
			: base(propertyPageModelProvider, propertyGrid)
		{
			// The combo editor must exist before Parent() runs, because that row wraps
			// this.parentEditor; swapping the lines would hand the row a null editor.
			this.parentEditor = this.ParentEditor();
			this.incomingReplicationConfig = this.IncomingReplicationConfig();
			this.outcomingReplicationConfig = this.OutcomingReplicationConfig();
			this.parent = this.Parent();
		}

		public override void GetRows(IList<BaseRow> result)
		{
			base.GetRows(result);
			// Only the parent row is a stored field here. The other rows and both categories are
			// new objects on each call, although CategoryReplication places the stored replication
			// rows inside its category.
			result.AddRange(new BaseRow[] {
					this.parent,
					this.IsRegistered(),
					this.CategoryUnload(),
					this.CategoryReplication(),
					this.IsCallCenter()
				});
		}

		public override void Update()
		{
			base.Update();
			// Clearing first stops repeated updates from stacking duplicate entries; the list is
			// recomputed each time from the current corporation items.
			this.parentEditor.Items.Clear();
			this.parentEditor.Items.AddRange(this.GetAvailableDepartmentParents().Cast<object>().ToArray());
		}

		public override void SetModelChanged(BaseRow row)
		{
			// Replication rows mark their own field name as changed and flag the whole corporation
			// model. A parent change uses the call that also refreshes the corporation tree. Every
			// other row goes to the base handling.
			if (row.In(this.incomingReplicationConfig, this.outcomingReplicationConfig))
			{
				PropertyPageModel.SetChanged(((EditorRow)row).Properties.FieldName);
				CorporationControlModel.IsChanged = true;
			}
			else if(row.Equals(this.parent))
			{
                PropertyPageModel.SetChangedAndRefreshCorporationTree();
            }
            else
			{
				base.SetModelChanged(row);
			}
		}

		private CategoryRow CategoryReplication()
		{
			return new CategoryRow
			{
				Name = "categoryRowUnload",
				Expanded = true,
				Properties = { Caption = Resources.SharedPropertiesCODataExchangeSettings },
				ChildRows = {
					this.incomingReplicationConfig,
					this.outcomingReplicationConfig
				}
			};
		}

		private EditorRow IncomingReplicationConfig()
		{
			var repositoryRowIncominConfig = new RepositoryItemButtonEdit {
				AllowNullInput = DefaultBoolean.True,
				Name = "repositoryRowIncominConfig",
				TextEditStyle = TextEditStyles.HideTextEditor
			};
			// The sender is the editor instance, whose EditValue the dialog helper reads and then
			// overwrites.
			repositoryRowIncominConfig.ButtonClick += (s, e) =>
				DepartmentPropertyPageRows.ShowDepartmentReplicationDialog((BaseEdit)s, ReplicationMode.INCOMING);
			return this.rowInfos[PropertyType.IncomingReplicationConfig].CreateRow(repositoryRowIncominConfig);
		}

		private EditorRow OutcomingReplicationConfig()
		{
			var repositoryRowOutcomingConfig = new RepositoryItemButtonEdit {
				AllowNullInput = DefaultBoolean.True,
				Name = "repositoryRowOutcomingConfig",
				TextEditStyle = TextEditStyles.HideTextEditor
			};
			repositoryRowOutcomingConfig.ButtonClick += (s, e) =>
				DepartmentPropertyPageRows.ShowDepartmentReplicationDialog((BaseEdit)s, ReplicationMode.OUTCOMING);
			return this.rowInfos[PropertyType.OutcomingReplicationConfig].CreateRow(repositoryRowOutcomingConfig);
		}

		private CategoryRow CategoryUnload()
		{
			return new CategoryRow
			{
				Name = "categoryRowUnload",
				Expanded = true,
				Properties = { Caption = Resources.SharedPropertiesDataUnloadingToExternalSystems },
				ChildRows = {
					this.CashSystem(),
					this.UnloadTime()
				}
			};
		}

		private EditorRow CashSystem()
		{
			var repositoryRowCashSystem = new RepositoryItemComboBox
			{
				AllowNullInput = DefaultBoolean.False,
				Name = "repositoryRowCashSystem",
				Sorted = false,
				TextEditStyle = TextEditStyles.HideTextEditor
			};
            // Sorting is off, so items keep the order of CashSystem.VALUES, and AllowNullInput
            // false prevents clearing the value to null.
            repositoryRowCashSystem.Items
				.AddRange(Brarovo.Data.CashSystem.VALUES.Cast<object>().ToArray());
			return this.rowInfos[PropertyType.CashSystem].CreateRow(repositoryRowCashSystem);
		}

		private EditorRow UnloadTime()
		{
			var repositoryRowTime = new RepositoryItemTimeEdit {
				AutoHeight = false,
				EditMask = "t",
				EditValueChangedFiringMode = EditValueChangedFiringMode.Default,
				Name = "repositoryRowTime",
				ValidateOnEnterKey = true
			};
			var row = this.rowInfos[PropertyType.UnloadTime].CreateRow(repositoryRowTime);
			// The "t" short-time pattern serves as both the edit mask and the row's display
			// format, so the time looks the same while viewing and editing.
			row.Properties.Format.FormatString = "t";
			row.Properties.Format.FormatType = FormatType.DateTime;
			return row;
		}

		private EditorRow Parent()
		{
			return this.rowInfos[PropertyType.Parent].CreateRow(this.parentEditor);
		}

		private RepositoryItemComboBox ParentEditor()
		{
			var parentEditor = new RepositoryItemComboBox
			{
				AllowNullInput = DefaultBoolean.False,
				Name = "repositoryRowParent",
				Sorted = false,
				TextEditStyle = TextEditStyles.HideTextEditor
			};

			return parentEditor;
		}

		private EditorRow IsRegistered()
		{
			// The row gets no editor and is read-only, so registration status is shown but cannot
			// be changed here.
			var row = this.rowInfos[PropertyType.IsRegistered].CreateRow(null);
			row.Properties.ReadOnly = true;
			return row;
		}

		private EditorRow IsCallCenter()
		{
			var repositoryRowIsCallCenter = new RepositoryItemCheckEdit
			{
				AutoHeight = false,
				Name = "repositoryRowIsCallCenter",
				CheckStyle = CheckStyles.Standard
			};
			return this.rowInfos[PropertyType.IsCallCenter].CreateRow(repositoryRowIsCallCenter);
		}

		private static void ShowDepartmentReplicationDialog(BaseEdit button, ReplicationMode mode)
		{
			ReplicationConfig replicationConfig = null;

			// Only a ReplicationConfig value is passed to the dialog; null or any other value
			// opens it with no existing config.
			if (button.EditValue != null)
			{
				var rc = button.EditValue as ReplicationConfig;
				if (rc != null)
				{
					replicationConfig = rc;
				}
			}

			using (var settingsFrom = new DepartmentReplication(mode, replicationConfig))
			{
				var result = settingsFrom.ShowDialog();

				if (result == DialogResult.OK)
				{
					// Assigning null before the new data makes the final assignment a change from
					// null, whatever the previous value was. Ignore clears the config, and any
					// other result, such as Cancel, leaves it as it was.
					button.EditValue = null;
					button.EditValue = settingsFrom.GetCurrentData();
				}
				else if (result == DialogResult.Ignore)
				{
					button.EditValue = null;
				}
			}
		}

		private IEnumerable<PersistedEntity> GetAvailableDepartmentParents()
		{
			// Candidates are the corporation items that CorporationControl.CanAddDepartment
			// accepts, ordered by local name, so each entity must implement INamed for the sort
			// cast; ToArray runs the query once.
			var res = this.CorporationControlModel.Items
				.Where(CorporationControl.CanAddDepartment)
				.Select(rec => rec.Entity)
				.OrderBy(rec => ((INamed)rec).NameLocal);

			return res.ToArray();
		}
	}
}
