using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Settings tab of the restaurant property page.
    /// </summary>
    public class CafeSessionSettingsTab : XtraUserControl, ISettingsTab
    {
        public event EventHandler Changed;

        public string Caption
        {
            get { return Properties.Resources.CafeSessionSettingsTabCaption; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
        }

        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
        }

        public bool ValidateUi(Action activateTab)
        {
            return true;
        }

        public bool Save()
        {
            return true;
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
