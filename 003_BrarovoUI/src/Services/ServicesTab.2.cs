/*
 * Abstract tab page for service lists that sets help index 205 and loads data by refreshing its
 * hosted ServicesGrid without forcing.
 */
using System.Windows.Forms;
using Brarovo.Framework;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Common;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Services
{
    public abstract class ServicesTab : BaseTabPage
    {
        protected ServicesTab(string baseName) : base(baseName)
        {
            tabHelpIndex = 205;
        }

        public override bool LoadData(UserControl control)
        {
            return ((ServicesGrid)control).RefreshGrid(false);
        }
    }
}
