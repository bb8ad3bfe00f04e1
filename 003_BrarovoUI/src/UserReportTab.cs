/*
 * Builds a tab showing one employee's report. CreateControl checks the payment-read permission,
 * asks for an employee through UserDialog and keeps the choice in user; LoadData then passes that
 * user to the report and clears the field. Tab name and id are derived from the stored user, while
 * the static helpers compute the same values for any given user.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
    
namespace Brarovo.UI
{
    public class UserReportTab : BaseTabPage
    {
       private static string exceptionText = "User cannot be null.";
       private Brarovo.Data.User user;
       private static readonly string id = "userReport";
       
       public UserReportTab( string baseTabName ) : base( baseTabName )
       {
          tabHelpIndex = 612;
       }

       public override System.Windows.Forms.UserControl CreateControl()
       {
          if (!PermissionHelper.CheckPermission( Permission.CAN_READ_EMPLOYEES_PAYMENT, null ))
          {
             return null;
          }

          var userReport = new UserReport();
          using ( var userDialog = new UserDialog() )
          {
             var result = userDialog.ShowDialog( MainFormInstance.MainForm );
             if ( result == System.Windows.Forms.DialogResult.OK )
             {
                  user = userDialog.SelectedUser;
                  // If a tab for this employee is already open it is selected, and the new report
                  // control is still returned.
                  if ( TabManager.INSTANCE.ContainsTab( CalcId( user ) ) )
                  {
                     TabManager.INSTANCE.SelectPageById( CalcId( user ) );
                     return userReport;
                  }
             }
             else
             {
                 // Cancel, which also covers OK pressed with an empty editor, yields no control.
                 return null;
             }
          }
          return userReport;
       }

       public override bool LoadData( System.Windows.Forms.UserControl control )
       {
          var report = control as UserReport;
          // After the data loads, focus moves to the row before last and the last column; with 10
          // rows the focused handle is 8.
          if ( report != null &&  report.SetData( user ) )
          {
             ( (ColumnView) report.ReportControl.MainView ).FocusedRowHandle = report.ReportControl.MainView.RowCount - 2;
             ( (ColumnView) report.ReportControl.MainView ).FocusedColumn = ( (GridColumn) ( (BandedGridView) report.ReportControl.MainView).Columns[((BandedGridView)report.ReportControl.MainView).Columns.Count - 1]);
             // Once cleared, GetTabPageName returns an empty string and GetTabPageId returns null
             // until CreateControl stores a new user.
             user = null;
             return true;
          }

          return false;
       }

       public override string GetTabPageName()
       {
          if ( user == null )
          {
             return string.Empty;
          }

          return CalcTabName( user );
       }

       public static string CalcTabName( Brarovo.Data.User user )
       {
          if ( user == null )
          {
             throw new ArgumentNullException( exceptionText );
          }

          return string.Format( Brarovo.UI.Properties.Resources.UserReportTabPersonalAccount, user.NameLocal );
       }

       public override string GetTabPageId()
       {
          if ( user != null )
          {
             // Builds the same key as CalcId, so an Id of 42 gives "userReport42" either way.
             return id + user.Id;
          }
          return null;
       }

       public static string CalcId( Brarovo.Data.User user )
       {
          if ( user == null )
          {
             throw new ArgumentNullException( exceptionText );
          }

          return id + user.Id;
       }

       public override bool Closed(System.Windows.Forms.UserControl control)
       {
           return true;
       }
    }
}
