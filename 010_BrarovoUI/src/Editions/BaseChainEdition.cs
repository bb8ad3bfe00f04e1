/*
 * Base class for the chain editions. Subclasses supply the product name, the menu groups and the
 * culture setup, while this class fixes the ID "chain" and the icon. SetVisualConfiguration first
 * runs the subclass's localization step, then removes the listed fuel and petrol permissions from
 * the full permission list and stores the result on the shared VisualConfiguration.
 */
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using System.Drawing;
using System.Linq;

namespace Brarovo.UI.Editions
{
    public abstract class BaseChainEdition : IEdition
    {
        public abstract void SetLocalizationInfo();

        public abstract string GetProductName();

        /// <see cref="IEdition.GetMenuGroups"/>
        public abstract MenuPermGroup[] GetMenuGroups();

        public string GetID()
        {
            return "chain";
        }

        public void SetVisualConfiguration()
        {
            SetLocalizationInfo();

            Permission[] bakeryPermissions =
            {
                Permission.CAN_VIEW_FUEL_ACCEPTANCE,
                Permission.CAN_CREATE_FUEL_ACCEPTANCE,
                Permission.CAN_MANUAL_EDIT_FUEL_ACCEPTANCE,

                Permission.CAN_VIEW_FUEL_GAGING,
                Permission.CAN_CREATE_FUEL_GAGING,

                Permission.CAN_ACCEPT_PETROL,
                Permission.CAN_PROCESS_MANUAL_PETROL_OPERATIONS,
            };

            // Except also drops duplicates, so each remaining value of Permission.VALUES appears
            // once, in its original order.
            VisualConfiguration.INSTANCE.AllowedPermissions = Permission.VALUES.Except(bakeryPermissions).ToArray();
            VisualConfiguration.INSTANCE.BackVisualizationMode = Framework.Common.Office.BackVisualizationMode.SuperNettop;
        }

        public Icon ApplicationIcon
        {
            get { return Resources.OfficeIcon; }
        }
    }
}
