using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.SignalRClient.Controllers.Permissions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.BraratroWeb;
using Brarovo.UI.Common.Permissions;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Класс для работы с интернет-адресами, ведущими за пределы back-офиса.
    /// </summary>
    public static class ExternalLinksRepository
    {
        /// <summary>
        /// Возвращает адрес страницы на сайте braratro с описанием продукта Mercury-XC 
        /// </summary>
        public static string GetMercuryXcLink()
        {
            return @"http://vendor.example/45644";
        }

        /// <summary>
        /// Возвращает интернет-ссылку на страницу запрошенного вида braratro:Представительство.
        /// </summary>
        /// <param name="linkType">Тип запрашиваемой страницы braratro:Представительство</param>
        /// <returns>Ссылку</returns>
        /// <exception cref="DisplayableException">
        /// В случае, если адрес braratro:Представительство не задан, а также если есть пользователь,
        /// авторизованный только в пределах одного филиала, выбирать из корпораций которого нет.
        /// </exception>
        public static string GetBraratroWebLink(BraratroWebLinkType linkType)
        {
            // A missing state singleton and a blank address both lead to the same displayable
            // error.
            var state = EntityManager.INSTANCE.GetSingleton<UocReplicationState>();
            var braratroWebAddress = state?.BraratroWebAddress;
            if (braratroWebAddress.IsNullOrWhiteSpace())
            {
                throw new DisplayableException(string.Format(Resources.ExternalLinksBraratroWebMissing, "Talrodex App"));
            }

            // In chain or RMS single-department mode that department is used. Otherwise the user
            // is asked to pick one, and cancelling yields Guid.Empty.
            var departmentId = MultiDepartments.Instance.ChainOrRmsSingleDepartment?.Id ?? SelectDepartment();
            if (departmentId.IsEmpty())
            {
                throw new DisplayableException(Resources.ExternalLinksNoDepartment);
            }

            var accessToken = BraratroWebAuthorizer.Instance.GetAccessToken(braratroWebAddress, departmentId, linkType);
            // An empty token returns null instead of throwing, so callers must handle a null link.
            if (accessToken.IsNullOrWhiteSpace())
            {
                return null;
            }

            var link = braratroWebAddress + @"/api/backoffice/goto?key=" + accessToken;
            return link;
        }

        private static Guid SelectDepartment()
        {
            Guid result = Guid.Empty;
            using (var dialog = new CheckedCorporationDialog(true))
            {
                dialog.PromptText = Resources.ExternalLinksChooseDepartment;
                dialog.AvailableTypes = new[] {typeof(Department)};
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Single throws unless exactly one checked entity is a DepartmentEntity.
                    result = dialog.CheckedEntities.Single(entity => entity as DepartmentEntity != null).Id;
                }
            }

            return result;
        }
    }
}
