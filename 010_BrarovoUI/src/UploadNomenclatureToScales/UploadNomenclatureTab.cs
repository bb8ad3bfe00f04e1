using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.UploadNomenclatureToScales
{
    /// <summary>
    /// The scales the nomenclature is uploaded to: the scale devices of the entity cache with
    /// their terminals.
    /// </summary>
    public class UploadNomenclatureTab : EntityListTab<ScaleDevice>
    {
        public UploadNomenclatureTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<ScaleDevice> LoadRecords()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ScaleDevice>();
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "Terminal" }; }
        }
    }
}
