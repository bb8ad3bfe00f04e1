/*
 * Registers the allergen group list as a tab page with id "AllergenGroups". The page creates an
 * AllergenGroupsControl and fills it through that control's LoadData.
 */
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AllergenGroupsTab : BaseTabPage
    {
        private const string Id = "AllergenGroups";

        public AllergenGroupsTab(string baseTabName) 
            : base(baseTabName, 221) { }

        public override UserControl CreateControl()
        {
            return new AllergenGroupsControl();
        }

        /// <summary>
        /// The control passed in must be the one CreateControl made, since any other type fails the
        /// cast. The method returns true without checking the load.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            ((AllergenGroupsControl)control).LoadData();

            return true;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
