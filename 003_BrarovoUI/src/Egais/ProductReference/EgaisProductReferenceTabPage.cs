/*
 * Exposes the EGAIS product reference grid as a tab page with a fixed id. CreateControl supplies a
 * new grid, and LoadData casts the control it is given back to that grid type and returns the
 * grid's SetData result.
 */
namespace Brarovo.UI.EGAIS.ProductReference {
    using System.Windows.Forms;
    using Brarovo.Framework.UI.Common;

    public class EgaisProductReferenceTabPage : BaseTabPage {

        public const string Id = "EgaisProductReference";

        public EgaisProductReferenceTabPage(string baseTabName) : base(baseTabName) {
        }

        public override UserControl CreateControl() {
            return new EgaisProductReferenceGrid();
        }

        public override string GetTabPageId() {
            return Id;
        }

        public override bool LoadData(UserControl control) {
            return ((EgaisProductReferenceGrid) control).SetData();
        }

    }

}
