/*
 * Lets the user pick an account and, optionally, a counteragent user for it. The account picker
 * drives the rest: its change handler turns OK on only when an Account is chosen, and turns the
 * user checkbox on only for accounts whose CounteragentType is not NONE. The checkbox in turn
 * enables the user picker. Callers should set AccountFor before UserFor, since the UserFor setter
 * reads the chosen account. Enter and Escape are caught at form level through KeyPreview.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI {
  public partial class AccountDialog : XtraForm {
    public AccountDialog() {
      InitializeComponent();
      
      rcAccount.EditValueChanged += rcAccount_EditValueChanged;
      ceUser.CheckedChanged += ceUser_CheckedChanged;

      KeyDown += AccountDialog_KeyDown;
      KeyPreview = true;

      // The designer turns on add and edit buttons for both pickers; here they are switched off
      // again after the data models are attached.
      rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);
      rcUser.Properties.ShowAddButton = false;
      rcUser.Properties.ShowEditButton = false;

      rcAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
      rcAccount.Properties.ShowAddButton = false;
      rcAccount.Properties.ShowEditButton = false;

      // Start state: no user, user picker disabled, and OK disabled until an account is chosen.
      ceUser.Checked = false;
      rcUser.Enabled = false;
      sbOk.Enabled = false;
    }

    void AccountDialog_KeyDown(object sender, KeyEventArgs e) {
      switch (e.KeyCode) {
        case Keys.Enter:
          // The popup checks let Enter and Escape act inside an open dropdown instead of
          // confirming or closing the dialog.
          if (!rcAccount.IsPopupOpen && !rcUser.IsPopupOpen && sbOk.Enabled) {
            sbOk.PerformClick();
          }
          break;
        case Keys.Escape:
          if (!rcAccount.IsPopupOpen && !rcUser.IsPopupOpen) {
            DialogResult = DialogResult.Cancel;
            Close();
          }
          break;
      }
    }

    private void ceUser_CheckedChanged(object sender, EventArgs e) {
      CheckUser();
      if (ceUser.Checked) {
        rcUser.Focus();
      } else {
        sbOk.Focus();
      }
    }

    private void CheckUser() {
      rcUser.Enabled = ceUser.Checked;
    }

    void rcAccount_EditValueChanged(object sender, EventArgs e) {
      var account = rcAccount.EditValue as Account;
      if (account != null) {
        // Disabling leaves ceUser.Checked as it was, so UserFor also tests rcUser.Enabled to
        // return null for such accounts.
        if (account.CounteragentType == CounteragentType.NONE) {
          if (ceUser.Enabled) {
            ceUser.Enabled = false;
            rcUser.Enabled = false;
          }
        } else if (!ceUser.Enabled) {
          ceUser.Enabled = true;
          // Re-enabling the checkbox restores the user picker to match its checked state.
          CheckUser();
        }
        sbOk.Enabled = true;
      } else {
        sbOk.Enabled = false;
      }
    }

    public Account AccountFor {
      get {
        return rcAccount.EditValue as Account;
      }
      set {
        rcAccount.EditValue = value;
      }
    }

    public bool ShowNewTabCE {
      set {
        ceInNewTab.Visible = value;
      }
    }

    public bool ShowInNewTab {
      get { return ceInNewTab.Checked; }
    }

    public User UserFor {
      get {
        // All three tests are needed because a disabled or unchecked picker can still hold a value
        // from earlier.
        return ceUser.Checked && rcUser.Enabled && rcUser.EditValue is User 
          ? rcUser.EditValue as User
          : null;
      }
      set {
        // Relies on AccountFor being set first; with no account, or one without a counteragent,
        // the user is cleared and unchecked.
        if (AccountFor != null && AccountFor.CounteragentType != CounteragentType.NONE) {
          rcUser.EditValue = value;
          ceUser.Checked = true;
        } else {
          rcUser.EditValue = null;
          ceUser.Checked = false;
        }
      }
    }
  }
}
