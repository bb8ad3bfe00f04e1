using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using System.Windows.Forms;

namespace Brarovo.UI.Egais.OrganizationReference
{
    /// <summary>
    /// Reference tab that hosts the organizations grid; its id must match the tab definition so
    /// shared tab functions find it.
    /// </summary>
    public class EgaisOrganizationReferenceTabPage : BaseTabPage
    {
        /// <summary>
        ///     Constructor for TabMngr.
        ///     A TabPage must have a constructor with a parameter of type string so that TabManagerEngine could set its name.
        /// </summary>
        public EgaisOrganizationReferenceTabPage(string baseTabName) : base(baseTabName, 235) { }

        /// <summary>
        /// The id of the TabPage, which is declared in the TabPageDefinitions.xml.
        /// It is important that these values are matching correctly in order to be able to use some of the common functions
        /// </summary>
        public const string Id = "EgaisOrganizationReference";

        #region Overrides of BaseTabPage

        /// <summary>
        /// Создает компонент - список организаций
        /// </summary>
        public override UserControl CreateControl() => new EgaisOrganizationsReferenceGrid();

        /// <summary>
        /// Получает ID страницы.
        /// </summary>
        /// <returns>Идентификатор страницы реквизита</returns>
        public override string GetTabPageId() => Id;

        /// <summary>
        /// Устанавливает данные для контрола
        /// </summary>
        public override bool LoadData(UserControl control) => ((EgaisOrganizationsReferenceGrid) control).SetData();

        #endregion Overrides of BaseTabPage
    }
}
