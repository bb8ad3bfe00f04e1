using Brarovo.Data;
using Brarovo.Framework.Common.Office;

namespace Brarovo.UI
{
    /// <summary>
    /// What the chosen edition shows: the restaurant's back office or the chain's head office,
    /// and which permissions exist in it. The edition sets it at start-up.
    /// </summary>
    public class VisualConfiguration
    {
        public static readonly VisualConfiguration INSTANCE = new VisualConfiguration();

        private VisualConfiguration()
        {
        }

        /// <summary>
        /// The permissions the edition offers; the others are never granted in it.
        /// </summary>
        public Permission[] AllowedPermissions { get; set; }

        /// <summary>
        /// The edition's kind (kept as the client's current edition).
        /// </summary>
        public BackVisualizationMode BackVisualizationMode
        {
            get { return Edition.CurrentEdition; }
            set { Edition.CurrentEdition = value; }
        }

        /// <summary>
        /// A restaurant's back office.
        /// </summary>
        public bool IsRMS
        {
            get { return BackVisualizationMode == BackVisualizationMode.BACK_OFFICE; }
        }

        /// <summary>
        /// The chain's head office.
        /// </summary>
        public bool IsChain
        {
            get { return BackVisualizationMode == BackVisualizationMode.SuperNettop; }
        }

        /// <summary>
        /// The brand the product belongs to (about box).
        /// </summary>
        public const string PART_OF_BRAND = "Braratro";

        /// <summary>
        /// The copyright line of the splash and the about box.
        /// </summary>
        public const string COPYRIGHT = "© Braratro";
    }
}
