/*
 * Dialog asking for a position and a name. Both fields are prefilled from Config and written back
 * only when OK is clicked; callers read the entered values through Position and Fio after the
 * dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Common;

namespace Brarovo.UI
{
  public partial class OrderPropertiesForm : XtraForm
  {
    public OrderPropertiesForm()
    {
      InitializeComponent();

      // The fields start with the values saved by the last OK, so cancelling leaves Config
      // unchanged.
      this.textEditPosition.Text = Brarovo.Common.Config.OrderPropertiesPosition;
      this.textEditFIO.Text = Brarovo.Common.Config.OrderPropertiesFio;
    }

    private void sbOk_Click(object sender, EventArgs e)
    {
      // Запоминаем, что было ввели пользователем.
      Brarovo.Common.Config.OrderPropertiesPosition = this.textEditPosition.Text;
      Brarovo.Common.Config.OrderPropertiesFio = this.textEditFIO.Text;
    }

    public String Position
    {
      get { return this.textEditPosition.Text; }
    }

    public String Fio
    {
      get { return this.textEditFIO.Text; }
    }
  }
}
