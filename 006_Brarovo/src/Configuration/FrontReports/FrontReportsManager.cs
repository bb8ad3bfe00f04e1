/*
 * Shows the front reports held by EntityManager in a read-only grid and lets the user open,
 * create, delete or restore them. The constructor binds the grid to one Record list and fills it
 * through LoadData. The refresh button, the context menu and a successful delete or restore all
 * reuse LoadData. FilterRecords hides deleted rows unless the check box is set. Row handles from
 * clicks, keys and menus are mapped back to Record entries, and opening a report adds or selects
 * an editor tab keyed by the report id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.Framework.Common.Tasks;
using Brarovo.Framework.Data;
using Brarovo.Framework.Threads;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.AccessServices;
using Brarovo.GuiCommon.Forms;
using Brarovo.GuiCommon.Utils;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Configuration.Properties;
using UserActivityToken=Brarovo.Data.UserActivityToken;
using GuiCommonResources=Brarovo.GuiCommon.Properties.Resources;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Windows;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Emoji;

namespace Brarovo.Configuration.FrontReports
{
   /// <summary>
   /// Менеджера базовых отчётов BRARATRO Front.
   /// </summary>
   sealed partial class FrontReportsManager : XtraUserControl
   {
      /// <summary>
      /// This is the one list instance bound to the grid. LoadData refills it in place, so the
      /// binding set in the constructor stays valid.
      /// </summary>
      private readonly List<Record> records = new List<Record>();

      /// <summary>
      /// Создает новый экземпляр менеджера базовых отчётов BRARATRO Front.
      /// </summary>
      internal FrontReportsManager()
      {
         InitializeComponent();

         // InitializeComponent must run first because it creates the grid being bound here.
         gridFrontReports.DataSource = records;

         LoadData();
      }

      /// <summary>
      /// Метод загрузки данных с сервера об отчётах front-а 
      /// </summary>
      void LoadData()
      {
         records.Clear();
         ReadOnlyCollection<FrontReport> reports = EntityManager.INSTANCE.GetAll<FrontReport>().AsReadOnly();
         // Capacity can be set here only because Clear left Count at zero; a value below Count
         // would throw ArgumentOutOfRangeException.
         records.Capacity = reports.Count;
         records.AddRange(reports.Select((report) => new Record(report)));
         FilterRecords();
         
         // A List<T> raises no change notifications, so the grid must be refreshed after the
         // refill.
         gridFrontReports.RefreshDataSource();
      }

      /// <summary>
      /// Обновляет фильтр грида с отчётами.
      /// </summary>
      void FilterRecords()
      {
         // BeginUpdate, with EndUpdate in finally, applies the clear and the add as one change,
         // and EndUpdate still runs if either throws.
         gridViewFrontReports.ActiveFilter.BeginUpdate();
         try
         {
            gridViewFrontReports.ActiveFilter.Clear();
            if (!checkDeleted.Checked)
            {
               gridViewFrontReports.ActiveFilter.Add(columnDeleted, new ColumnFilterInfo("[Deleted]=false"));
            }
         }
         finally
         {
            gridViewFrontReports.ActiveFilter.EndUpdate();
         }
      }

      private void checkDeleted_CheckedChanged(object sender, EventArgs e)
      {
         if (checkDeleted.Checked)
         {
            // Before the Deleted column is shown, it is moved to the last position, which is index
            // 4 with the five grid columns.
            columnDeleted.VisibleIndex = gridViewFrontReports.Columns.Count - 1;
         }
         columnDeleted.Visible = checkDeleted.Checked;
         FilterRecords();
      }

      private void DeleteOrUndeleteRecord(Record record)
      {
         // The call toggles state: a deleted report is restored, and any other is deleted.
         IServiceMethodCall<Object> call = record.Deleted
                                          ? ServiceClientFactory.FrontReportsService.UndeleteFrontReport(record.Report)
                                          : ServiceClientFactory.FrontReportsService.DeleteFrontReport(record.Report);
         // The list is reloaded only when the helper returns true; otherwise the grid keeps its
         // current rows.
         bool res = new AsyncCallHelper().Call(call);
         if (res)
            LoadData();
      }

      /// <summary>
      /// Запускает редактор отчёта с данними для редактирования, шаблона который нужно загрузить, и генератора отчёта.
      /// </summary>
      /// <param name="rowIndex">Индекс.</param>
      private void ShowFrontReportEditor(int rowIndex)
      {
         // Row handles follow sorting, grouping and filtering, so they are converted to the index
         // in records before the lookup.
         FrontReport report = records[gridViewFrontReports.GetDataSourceRowIndex(rowIndex)].Report;
         ShowFrontReportEditor(report);
      }

      /// <summary>
      /// Запускает редактор отчёта с данними для редактирования, шаблона который нужно загрузить, и генератора отчёта.
      /// </summary>
      private void ShowFrontReportEditor(FrontReport frontReport = null)
      {
         // A null report, as from the New button, opens an empty editor. LoadData is passed to the
         // editor as a delegate.
         var frontReportEditor = new FrontReportEditor(frontReport, LoadData);
         
         // The page key is the editor's report id as text.
         TabManager.INSTANCE.AddOrSelectPage(frontReportEditor, string.Format(Resources.FrontReportEditorTitle, "braratroFront"), frontReportEditor.ReportId.ToString(), ControlExtensions.CheckForClose);
      }

      private void gridFrontReports_DoubleClick(object sender, EventArgs e)
      {
         GridHitInfo hitInfo = gridViewFrontReports.CalcHitInfo(((Control)sender).PointToClient(MousePosition));
         // Only double-clicks on a data cell open the editor; headers, empty space and group rows
         // are ignored.
         if (hitInfo.InRowCell)
            ShowFrontReportEditor(hitInfo.RowHandle);
      }

      private void gridFrontReports_KeyDown(object sender, KeyEventArgs e)
      {
         switch (e.KeyCode)
         {
            case Keys.Enter:
               if (gridViewFrontReports.IsValidFocusedDataRow())
                  ShowFrontReportEditor(gridViewFrontReports.FocusedRowHandle);
               break;
            case Keys.Delete:
               if (gridViewFrontReports.IsValidFocusedDataRow())
                  DeleteOrUndeleteRecord(gridViewFrontReports.GetRow<Record>(gridViewFrontReports.FocusedRowHandle));
               break;
         }
      }

      private void buttonNew_Click(object sender, EventArgs e)
      {
         ShowFrontReportEditor();
      }

      private void buttonGroup_Click(object sender, EventArgs e)
      {
         // Group index 0 groups by category and -1 removes grouping. The caption names the action
         // the next click will take.
         if (columnCategoryName.GroupIndex == 0)
         {
            columnCategoryName.GroupIndex = -1;
            buttonGroup.Text = GuiCommonResources.GroupButtonCaption;
         }
         else
         {
            columnCategoryName.GroupIndex = 0;
            buttonGroup.Text = GuiCommonResources.UngroupButtonCaption;
         }
      }

      /// <summary>
      /// Обработка события нажати на кнопку [Обновить]
      /// </summary>
      private void buttonRefresh_Click(Object sender, EventArgs e)
      {
         LoadData();
      }

      #region Контекстное меню в таблице

      private void gridViewFrontReports_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
      {
         // Negative row handles, as for group rows, have no Record, so no items are added for
         // them.
         if (e.Menu == null || e.HitInfo.RowHandle < 0)
            return;
         Record record = records[gridViewFrontReports.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

         foreach (DXMenuItem i in GenerateMenuItemsFor(record))
            e.Menu.Items.Add(i);
      }

      /// <summary>
      /// Captions and actions are bound to the record when the menu is built: the Delete or Restore
      /// choice reflects its Deleted flag at that moment.
      /// </summary>
      IEnumerable<DXMenuItem> GenerateMenuItemsFor(Record record)
      {
         yield return new DXMenuItem(GuiCommonResources.Add, (_1, _2) => ShowFrontReportEditor());

         yield return new DXMenuItem(record.Deleted ? GuiCommonResources.Restore : GuiCommonResources.Delete, (_1, _2) => DeleteOrUndeleteRecord(record));

         yield return new DXMenuItem(GuiCommonResources.Edit, (_1, _2) => ShowFrontReportEditor(record.Report));

         yield return new DXMenuItem(GuiCommonResources.Refresh, (_1, _2) => LoadData());
      }
      #endregion
      
      #region Внутренний класс Record

      /// <summary>
      /// This is a read-only view over a FrontReport. Its property names match the grid columns'
      /// field names, which is how the columns find their values.
      /// </summary>
      private sealed class Record
      {
         private readonly FrontReport report;

         public Record(FrontReport report)
         {
            this.report = report;
         }

         internal FrontReport Report
         {
            get { return report; }
         }

         public bool Deleted
         {
            get { return report.Deleted; }
         }

         public string Name
         {
            get { return report.NameLocal; }
         }

         public string CategoryName
         {
            get { return report.CategoryName.Local; }
         }

         public bool PrintOnCafeSessionClose
         {
            get { return report.PrintOnCafeSessionClose; }
         }

         public ReportType ReportType
         {
            get { return report.ReportType; }
         }

         public ReportSource ReportSource
         {
            get { return report.ReportSource; }
         }
      }

      #endregion
   }
}
