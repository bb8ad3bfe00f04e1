using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant.OfficialEmployee
{
    /// <summary>
    /// The caption of an official employee's role, as the legal entity page names it.
    /// </summary>
    public static class OfficialEmployeeRoleExtensions
    {
        public static string Name(this OfficialEmployeeRole role)
        {
            switch (role)
            {
                case OfficialEmployeeRole.LEADER:
                    return Properties.Resources.SharedPropertiesLeader;
                case OfficialEmployeeRole.ACCOUNTANT:
                    return Properties.Resources.SharedPropertiesAccountant;
                case OfficialEmployeeRole.TECHNOLOGIST:
                    return Properties.Resources.SharedPropertiesTechnologist;
                default:
                    return Properties.Resources.SharedPropertiesWorksManager;
            }
        }
    }
}
