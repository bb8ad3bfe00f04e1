using System.Windows.Forms;
using System.Reflection;



namespace Brarovo.UI.VideoSpyControl.LiveView
{
    class LiveViewPanel : System.Windows.Forms.Panel
    {
        Form mdiForm = null;
        MdiClient ctlClient = new MdiClient();
      

      

        public LiveViewPanel()
        {
            Controls.Add(ctlClient);
        }


        public Form MdiForm
        {
            get
            {
                if (mdiForm == null)
                {
                    mdiForm = new Form();

                    // Puts this panel's MdiClient into the form's private MDI client field, so MDI
                    // children of MdiForm show inside this panel (Mono's Windows Forms names it mdi_container).
                    typeof(Form).GetField(System.Type.GetType("Mono.Runtime") == null ? "ctlClient" : "mdi_container", System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mdiForm, ctlClient);
                }

                return mdiForm;
            }
        }
    }
}
