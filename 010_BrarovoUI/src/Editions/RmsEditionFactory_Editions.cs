/*
 * Describes one back-office edition. The factory hands out the concrete edition, the base class
 * fixes the shared ID, icon and visual configuration, and the subclass supplies the product name,
 * culture setup and navigation groups. SetVisualConfiguration calls the subclass's
 * SetLocalizationInfo before it writes permissions and the back-office mode into the shared
 * VisualConfiguration.INSTANCE.
 */
using System.Drawing;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Фабрика для получения специфических для редакции данных
    /// </summary>
    public class RmsEditionFactory : IEditionFactory
    {
        /// <summary>
        /// Each call builds a new RmsTSEdition, so callers never share an edition instance.
        /// </summary>
        public IEdition CreateTSEdition()
        {
            return new RmsTSEdition();
        }
    }

    /// <summary>
    /// Дефолтное описание редакции
    /// </summary>
    public abstract class BaseDefaultEdition : IEdition
    {
        /// <summary>
        /// This is not virtual, so every subclass reports the same ID.
        /// </summary>
        public string GetID()
        {
            return "default";
        }

        #region Localization

        public abstract void SetLocalizationInfo();

        #endregion

        #region Configuration

        /// <summary>
        /// The edition's culture is set before the shared configuration is touched. The permissions
        /// array and the mode then replace whatever values INSTANCE held before.
        /// </summary>
        public void SetVisualConfiguration()
        {
            SetLocalizationInfo();

            //здесь используется вычитание, чтобы были работающими все новые разрешения в том числе

            //разрешения, запрещенные для ТС-редакции 
            var notAllowedPermissions = new[]
            {
                Permission.CAN_VIEW_FUEL_ACCEPTANCE,
                Permission.CAN_CREATE_FUEL_ACCEPTANCE,
                Permission.CAN_MANUAL_EDIT_FUEL_ACCEPTANCE,
                Permission.CAN_VIEW_FUEL_GAGING,
                Permission.CAN_CREATE_FUEL_GAGING,
                Permission.CAN_ACCEPT_PETROL,
                Permission.CAN_PROCESS_MANUAL_PETROL_OPERATIONS
            };

            // Except drops the seven listed values, and it also drops any duplicates in VALUES.
            // The result is a new array and does not alias VALUES.
            VisualConfiguration.INSTANCE.AllowedPermissions =
                Permission.VALUES.Except(notAllowedPermissions).ToArray();

            VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
        }

        #endregion

        #region Description
        public abstract string GetProductName();

        public Icon ApplicationIcon
        {
            get
            {
                return Resources.OfficeIcon;
            }
        }
        #endregion

        #region Navigation panel items
        /// <summary>
        /// Группы навигационной панели, которые отображаются для редакции
        /// </summary>
        public abstract MenuPermGroup[] GetMenuGroups();
        #endregion
    }

    /// <summary>
    /// Описание ТС-редакции
    /// </summary>
    public class RmsTSEdition : BaseDefaultEdition
    {
        public override string GetProductName()
        {
            return "Talrodex Office";
        }

        #region Navigation panel items
        /// <summary>
        /// Passes straight through to RmsTSNavigationPanel, which builds a new group array on every
        /// call.
        /// </summary>
        public override MenuPermGroup[] GetMenuGroups()
        {
            return RmsTSNavigationPanel.GetMenuGroups();
        }
        #endregion


        /// <summary>
        /// Called first from SetVisualConfiguration, so the culture is in place before any
        /// permission or mode is set.
        /// </summary>
        public override void SetLocalizationInfo()
        {
            LocalizationHelper.AssignConfigBasedCulture();
        }
    }
}
