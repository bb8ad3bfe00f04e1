/*
 * Wraps the designer-built form as a modal employee picker: the constructor binds the completion
 * editor to an employee model, and OK copies the chosen value into a field that callers read
 * through SelectedUser after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
public partial class UserDialog : XtraForm
{
   private User user;
   
   public UserDialog()
   {
      InitializeComponent();
      
      rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEmployee( null );
      rcUser.Properties.ShowAddButton = false;
      rcUser.Properties.ShowEditButton = false;
      sbOk.Click += sbOk_Click;
      sbCancel.Click += sbCancel_Click;
      
      AcceptButton = sbOk;
      CancelButton = sbCancel;
   }
   
   private void sbCancel_Click(object sender, EventArgs e)
   {
      user = null;
      DialogResult = DialogResult.Cancel;
   }

   private void sbOk_Click(	object sender, EventArgs e )
   {
      // An empty editor is treated like Cancel, so OK is only reported when the editor holds a
      // value.
      if( rcUser.EditValue != null )
      {
         user = rcUser.EditValue as User;
         DialogResult = DialogResult.OK;
      }
      else
      {
         user = null;
         DialogResult = DialogResult.Cancel;
      }
   }

   public bool ShowNewTabCE
   {
      set
      {
         ceInNewTab.Visible = value;
      }
   }

   public bool ShowInNewTab
   {
      get
      {
         return ceInNewTab.Checked;
      }
   }

   public Brarovo.Data.User SelectedUser
   {
      get
      {
         return user;
      }
      set
      {
         // Setting this only preselects the editor; SelectedUser stays null until OK is clicked.
         rcUser.EditValue = value;
      }
   }
}
}
