/*
 * Builds a PaymentTypeManager for this tab page and schedules its data load only when a server
 * session is connected; the page name is the base name given to the constructor and the id is the
 * class name.
 */
using Brarovo.Framework.UI.Common;


namespace Brarovo.UI
{
    public class PaymentTypeManagerTab : BaseTabPage
    {
        public PaymentTypeManagerTab(string baseName) : base(baseName)
        {
            tabHelpIndex = 103;
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            PaymentTypeManager pm = new PaymentTypeManager();

			// The load is deferred through InvokeLater, so the control is returned before its data
			// arrives; without a connection it is returned unloaded.
			if(Brarovo.Data.ServerSession.IsConnected)
                Brarovo.Framework.GuiHelper.InvokeLater(pm.LoadData);

            return pm;
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return GetType().Name;
        }
    }
}
