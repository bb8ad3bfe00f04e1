/*
 * Menu report tab. The base class receives the caption and the number 802; CreateControl builds
 * the report control and keeps it in a field; LoadData forwards to that control, so CreateControl
 * must run first.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;

namespace Brarovo.UI
{
  public class MenuReportTab: BaseTabPage
  {
    public static string Id = "menuReport";

    public MenuReportTab()
      : base(Properties.Resources.MenuReportTabCaption, 802)
    {
    }

    public override UserControl CreateControl()
    {
      menuReportControl = new MenuReportControl();
      return menuReportControl;
    }

    public override string GetTabPageName()
    {
      return tabBaseName;
    }

    public override string GetTabPageId()
    {
      return MenuReportTab.Id;
    }

    public override bool LoadData(UserControl control)
    {
      // Ignores the control argument and uses the one stored by CreateControl, which is null if
      // CreateControl has not run.
      return menuReportControl.LoadData();
    }

    private MenuReportControl menuReportControl;
  }
}
