using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Devices
{
  /// <summary>
  /// Описание внешнего кассового аппарата.
  /// </summary>
  public sealed partial class ComputerParametersForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Создает новую форму описания внешнего кассового аппарата.
    /// </summary>
    public ComputerParametersForm()
    {
      InitializeComponent();
    }

    #region Properties

    /// <summary>
    /// Имя страницы.
    /// </summary>
    public string NameValue
    {
      // Returns the editor text as typed, without trimming.
      get { return editName.Text; }
    }
    #endregion
    #region Event handling

    private void editName_EditValueChanged(object sender, EventArgs e)
    {
      // Runs on every edit, so OK is enabled only while the name holds non-blank text.
      sbOk.Enabled = !NameValue.IsNullOrWhiteSpace();
    }

    #endregion
  }
}
