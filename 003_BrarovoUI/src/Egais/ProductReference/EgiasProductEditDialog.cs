/*
 * Edits the minimum retail price of one or several EGAIS products. ShowDialog either fills the
 * form from a single entity, or hides the name and code fields and keeps the whole collection for
 * group edit. Pressing OK copies the entered price into the entities and sends them to the EGAIS
 * entities service in one update call.
 */
namespace Brarovo.UI.EGAIS.ProductReference {
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;
    using Brarovo.UI.Properties;

    public partial class EgiasProductEditDialog : XtraForm {

        private EgiasProductEditDialog() {
            InitializeComponent();
        }

        private EgaisProductEntity egaisProduct;
        /// <summary>
        /// Only set in group edit; egaisProduct is only set in single edit, and isGroupEdit picks
        /// which one is used.
        /// </summary>
        private ICollection<EgaisProductEntity> groupEgaisProducts;

        private bool isGroupEdit;

        /// <summary>
        /// A null edit value means the field is empty. Otherwise the editor holds a boxed decimal,
        /// which the cast unboxes.
        /// </summary>
        private decimal? MinimumRetailPrice {
            get {
                return textEditMinimumRetailPrice.EditValue == null
                           ? (decimal?) null
                           : (decimal)textEditMinimumRetailPrice.EditValue;
            }
            set { textEditMinimumRetailPrice.EditValue = value; }
        }

        /// <summary>
        /// Exactly one entity takes the single-edit path. Any other count, zero included, is
        /// treated as group edit. Returns true whenever the dialog closes with OK.
        /// </summary>
        public static bool ShowDialog(IWin32Window owner, ICollection<EgaisProductEntity> egaisProductEntities) {
            using (var dialog = new EgiasProductEditDialog()) {
                if (egaisProductEntities.Count == 1) {
                    dialog.SetData(egaisProductEntities.Single());
                } else {
                    dialog.SetUpControlsForGroupEdit();
                    dialog.isGroupEdit = true;
                    dialog.groupEgaisProducts = egaisProductEntities;
                }

                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }

        private void SetUpControlsForGroupEdit() {
            textEditName.Visible = labelControlName.Visible = textEditCode.Visible = labelControlCode.Visible = false;
            Text = Resources.EgaisProductEditDialogGroupEditWindowText;
        }

        private void SetData(EgaisProductEntity egaisProductEntity) {
            egaisProduct = egaisProductEntity;
            textEditName.EditValue = egaisProductEntity.FullName;
            textEditCode.EditValue = egaisProductEntity.AlcCode;
            MinimumRetailPrice = egaisProductEntity.MinimumRetailPrice;
        }

        private void UiToSingleModel() {
            egaisProduct.MinimumRetailPrice = MinimumRetailPrice;
        }

        private void UiToGroupModels() {
            foreach (var product in groupEgaisProducts) {
                product.MinimumRetailPrice = MinimumRetailPrice;
            }
        }

        /// <summary>
        /// Both paths send a set of ByValue-wrapped entities. The entities must already carry the
        /// new price, which the UiTo methods write before this runs.
        /// </summary>
        private void SaveData() {
            HashSet<ByValue<EgaisProductEntity>> products = new HashSet<ByValue<EgaisProductEntity>>();

            if(isGroupEdit) {
                CollectionHelper.Set(products, groupEgaisProducts.Select(product => new ByValue<EgaisProductEntity>(product)).ToHashSet());
            } else {
                products.Add(new ByValue<EgaisProductEntity>(egaisProduct));
            }

            var call = new AsyncCallHelper();
            var methodCall = ServiceClientFactory.EgaisEntitiesService.UpdateEgaisProductEntity(products);
            call.Call(methodCall);
        }

        /// <summary>
        /// The OK button's DialogResult is OK, so the dialog closes with OK on every path here,
        /// even when nothing is sent.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e) {
            if(isGroupEdit) {
                UiToGroupModels();

                // In group edit an empty price is still written into each entity, but the update
                // is only sent when a price was entered.
                if(MinimumRetailPrice != null) {
                    SaveData();
                }
            } else {
                // Lifted equality on decimal? counts two nulls as equal.
                if(egaisProduct.MinimumRetailPrice == MinimumRetailPrice) { // nothing changed
                    return;
                }

                UiToSingleModel();
                SaveData();
            }
        }
    }
}
