/*
 * Defines a settings tab that shows an ExternalCashRegistersForm, is titled by the base name it
 * was built with, has a fixed id, and loads data through the form.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration.Evotor
{
    public class ExternalCashRegisterTab : BaseTabPage
    {
        private const string IdPrefix = "externalCashRegisterTab";

        public ExternalCashRegisterTab(string baseTabName) : base(baseTabName)
        {
            // Only this constructor sets a fixed help index; the other passes its caller's index
            // to the base.
            tabHelpIndex = 904;
        }

        public ExternalCashRegisterTab(string tabBaseName, int? tabHelpIndex) : base(tabBaseName, tabHelpIndex)
        {
        }

        public override UserControl CreateControl()
        {
            return new ExternalCashRegistersForm();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return IdPrefix;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the control is not an ExternalCashRegistersForm;
        /// otherwise the result is always true.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            ((ExternalCashRegistersForm) control).LoadData();
            return true;
        }
    }
}
