/*
 * Shows one grid row for each EGAIS connection of each chain or RMS department that has connection
 * settings, paired with the organization whose ClientRegId equals the connection's FsRarId. The
 * constructor binds the grid once to the records list. SetData then clears and refills that list
 * between BeginDataUpdate and EndDataUpdate; the tab page calls it on load and the refresh button
 * calls it again. A context menu on data rows sends an organization query for the focused row or
 * opens a dialog to change its TTN format. On success, either action shows a message and refreshes
 * the "EgaisDocuments" tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Functional;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.UtmReference
{
	public class EgaisUtmReferenceForm : EgaisBaseGrid
	{
		private IContainer components;

		private BrarovoGrid gridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraGrid.Columns.GridColumn columnRarId;
		private DevExpress.XtraGrid.Columns.GridColumn columnConnectionName;
		private DevExpress.XtraGrid.Columns.GridColumn columnDepartment;
		private DevExpress.XtraGrid.Columns.GridColumn columnFullName;
		private DevExpress.XtraGrid.Columns.GridColumn columnAccountingReasonCode;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraGrid.Columns.GridColumn columnVersion;
		protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private BarButtonItem buttonCheckTtnFormat;
		private BarButtonItem buttonChangeTtnFormat;
		protected Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;

		/// <summary>
		/// The grid is bound to this instance in the constructor, so SetData clears and refills it
		/// instead of replacing it.
		/// </summary>
		private readonly IList<EgaisUtmReferenceFormRecord> records = new List<EgaisUtmReferenceFormRecord>();

		public EgaisUtmReferenceForm()
		{
			this.InitializeComponent();

			this.gridControl.DataSource = this.records;

			gridControl.UpdateSettings(GetType().Name);

			this.excelExportControl.DataSource = this.gridControl;
		}

		/// <summary>
		/// Returns false if any step throws and swallows the exception. Rows added before the
		/// failure stay in the list, and the finally block still closes the data update. A
		/// department with no connections adds no rows.
		/// </summary>
		internal bool SetData()
		{
			this.records.Clear();
			this.gridView.BeginDataUpdate();

			try
			{
				EgaisDocumentHelper.UpdateEgaisEntities();

				var departments = MultiDepartments.Instance.ChainOrRmsDepartments.Where(department => department.EgaisConnectionsSettings != null);

				// Organizations are fetched once into an array, so every connection below is
				// matched against the same snapshot.
				var orgs = EgaisDocumentHelper.GetOrganizations().ToArray();

				foreach (var department in departments)
				{
					foreach (var connection in department.EgaisConnectionsSettings.Connections)
					{
						// With no match, organization is null and the row gets only the id,
						// connection name and department. Two organizations sharing a ClientRegId
						// make SingleOrDefault throw, which SetData turns into false.
						var organization = orgs.SingleOrDefault(org => org.ClientRegId == connection.FsRarId);

						this.records.Add(new EgaisUtmReferenceFormRecord(department, connection, organization));
					}
				}
			}
			catch
			{
				return false;
			}
			finally
			{
				this.gridView.EndDataUpdate();
			}

			return true;
		}

		/// <summary>
		/// Nothing happens if no control has the id "EgaisDocuments" or if that control does not
		/// implement IRefreshableDocumentManager.
		/// </summary>
		protected void RefreshEgaisDocumentsGrid()
		{
			var control = Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById("EgaisDocuments");

			var manager = control as IRefreshableDocumentManager;

			if (manager != null)
			{
				manager.RefreshGrid(false);
			}
		}

		#region event handlers

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			this.SetData();
		}

		private void buttonCheckTtnFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			// With no focused row the action is silently skipped.
			var record = this.gridView.GetFocusedRow<EgaisUtmReferenceFormRecord>();

			if (record == null)
			{
				return;
			}

			// The query goes to API version V2 for the row's RarId. Its single parameter, keyed by
			// BY_FSRAR_ID, carries the same RarId.
			var serviceCall = ServiceClientFactory.EgaisDocumentsService.SendNewQueryOrganizationRequest(
				record.RarId,
				EgaisApiVersion.V2,
				new Dictionary<string, string>(1) { { EgaisQueryParameter.BY_FSRAR_ID.Code, record.RarId } });

			var asyncCallHelper = new AsyncCallHelper<EgaisQueryOrganization>();

			// The message and the documents refresh happen only when the helper reports that the
			// call succeeded.
			if (asyncCallHelper.Call(serviceCall))
			{
				GuiUtil.ShowInfoMessage(this, Resources.EgaisSendingRequestComplete);
				this.RefreshEgaisDocumentsGrid();
			}
		}

		private void buttonChangeTtnFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			var record = this.gridView.GetFocusedRow<EgaisUtmReferenceFormRecord>();

			if (record == null)
			{
				return;
			}

			// The dialog receives the whole record; any result other than OK leaves the grid and
			// the documents tab untouched.
			var dialogResult = EgaisChangeTtnFormatVersionDialog.ShowDialog(this, record);

			if (dialogResult == DialogResult.OK)
			{
				GuiUtil.ShowInfoMessage(this, Resources.EgaisSendingRequestComplete);
				this.RefreshEgaisDocumentsGrid();
			}
		}

		private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// The menu opens only when the click hit a data row, so headers, group rows and empty
			// space show nothing.
			if (this.gridView.IsDataRow(e.HitInfo.RowHandle))
			{
				this.popupMenu.ShowPopup(Control.MousePosition);
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code


		/// <summary>
		/// The grid is read-only and its find panel is always shown, searching after a 500 ms
		/// delay. The column named columnAccountingReasonCode is bound to the TaxpayerIdNumber
		/// field. The two menu items have Ids 0 and 1, which is why MaxItemId is 2.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisUtmReferenceForm));
			this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnRarId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnConnectionName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnAccountingReasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnVersion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.buttonCheckTtnFormat = new DevExpress.XtraBars.BarButtonItem();
			this.buttonChangeTtnFormat = new DevExpress.XtraBars.BarButtonItem();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			this.SuspendLayout();
			//
			// gridControl
			//
			this.tableLayoutPanel.SetColumnSpan(this.gridControl, 2);
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuManager = this.barManager;
			this.gridControl.Name = "gridControl";
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			//
			// gridView
			//
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnRarId,
            this.columnConnectionName,
            this.columnDepartment,
            this.columnFullName,
            this.columnAccountingReasonCode,
			this.columnVersion});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.ReadOnly = true;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.FindDelay = 500;
			this.gridView.OptionsFind.ShowCloseButton = false;
			this.gridView.OptionsFind.ShowFindButton = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
			//
			// columnRarId
			//
			resources.ApplyResources(this.columnRarId, "columnRarId");
			this.columnRarId.FieldName = "RarId";
			this.columnRarId.Name = "columnRarId";
			this.columnRarId.OptionsColumn.AllowShowHide = false;
			this.columnRarId.OptionsFilter.AllowAutoFilter = false;
			this.columnRarId.OptionsFilter.AllowFilter = false;
			//
			// columnConnectionName
			//
			resources.ApplyResources(this.columnConnectionName, "columnConnectionName");
			this.columnConnectionName.FieldName = "ConnectionName";
			this.columnConnectionName.Name = "columnConnectionName";
			this.columnConnectionName.OptionsColumn.AllowShowHide = false;
			this.columnConnectionName.OptionsFilter.AllowAutoFilter = false;
			this.columnConnectionName.OptionsFilter.AllowFilter = false;
			//
			// columnDepartment
			//
			resources.ApplyResources(this.columnDepartment, "columnDepartment");
			this.columnDepartment.FieldName = "Department";
			this.columnDepartment.Name = "columnDepartment";
			this.columnDepartment.OptionsColumn.AllowShowHide = false;
			this.columnDepartment.OptionsFilter.AllowAutoFilter = false;
			this.columnDepartment.OptionsFilter.AllowFilter = false;
			//
			// columnFullName
			//
			resources.ApplyResources(this.columnFullName, "columnFullName");
			this.columnFullName.FieldName = "FullName";
			this.columnFullName.Name = "columnFullName";
			this.columnFullName.OptionsColumn.AllowShowHide = false;
			this.columnFullName.OptionsFilter.AllowAutoFilter = false;
			this.columnFullName.OptionsFilter.AllowFilter = false;
			//
			// columnAccountingReasonCode
			//
			resources.ApplyResources(this.columnAccountingReasonCode, "columnAccountingReasonCode");
			this.columnAccountingReasonCode.FieldName = "TaxpayerIdNumber";
			this.columnAccountingReasonCode.Name = "columnAccountingReasonCode";
			this.columnAccountingReasonCode.OptionsColumn.AllowShowHide = false;
			this.columnAccountingReasonCode.OptionsFilter.AllowAutoFilter = false;
			this.columnAccountingReasonCode.OptionsFilter.AllowFilter = false;
			//
			// columnVersion
			//
			resources.ApplyResources(this.columnVersion, "columnVersion");
			this.columnVersion.FieldName = "VersionTtnFormat";
			this.columnVersion.Name = "columnVersion";
			this.columnVersion.OptionsColumn.AllowShowHide = false;
			this.columnVersion.OptionsFilter.AllowAutoFilter = false;
			this.columnVersion.OptionsFilter.AllowFilter = false;
			//
			// barManager
			//
			this.barManager.DockingEnabled = false;
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonCheckTtnFormat,
            this.buttonChangeTtnFormat});
			this.barManager.MaxItemId = 2;
			//
			// buttonCheckTtnFormat
			//
			resources.ApplyResources(this.buttonCheckTtnFormat, "buttonCheckTtnFormat");
			this.buttonCheckTtnFormat.Id = 0;
			this.buttonCheckTtnFormat.Name = "buttonCheckTtnFormat";
			this.buttonCheckTtnFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonCheckTtnFormat_ItemClick);
			//
			// buttonChangeTtnFormat
			//
			resources.ApplyResources(this.buttonChangeTtnFormat, "buttonChangeTtnFormat");
			this.buttonChangeTtnFormat.Id = 1;
			this.buttonChangeTtnFormat.Name = "buttonChangeTtnFormat";
			this.buttonChangeTtnFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonChangeTtnFormat_ItemClick);
			//
			// tableLayoutPanel
			//
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.excelExportControl, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 1);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			//
			// buttonRefresh
			//
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
			this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			//
			// excelExportControl
			//
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.Name = "excelExportControl";
			//
			// popupMenu
			//
			this.popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonCheckTtnFormat),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonChangeTtnFormat)});
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
			//
			// EgaisUtmReferenceForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "EgaisUtmReferenceForm";
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.tableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
