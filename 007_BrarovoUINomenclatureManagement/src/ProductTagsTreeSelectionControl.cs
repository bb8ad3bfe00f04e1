using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Tags of several products at once: a tree of the tag groups with their tags, each tag
    /// checked when every product has it, unchecked when none has it and indeterminate when some
    /// have it. Only the tags the user switched to checked or unchecked count as changes.
    /// </summary>
    public class ProductTagsTreeSelectionControl : XtraUserControl
    {
        private readonly TreeList treeList;
        private readonly Dictionary<TreeListNode, ProductTag> tagsByNode = new Dictionary<TreeListNode, ProductTag>();
        private readonly Dictionary<ProductTag, CheckState> initialStates = new Dictionary<ProductTag, CheckState>();

        public ProductTagsTreeSelectionControl()
        {
            treeList = new TreeList { Dock = DockStyle.Fill };
            treeList.OptionsView.ShowCheckBoxes = true;
            treeList.Columns.Add(new TreeListColumn { FieldName = "Name", Visible = true, VisibleIndex = 0 });
            Controls.Add(treeList);
            Width = 400;
            Height = 400;
        }

        /// <summary>
        /// Fills the tree for the products: the groups not deleted, with their tags not deleted
        /// and the deleted tags some product still has.
        /// </summary>
        public void SetData(ICollection<Product> products)
        {
            treeList.ClearNodes();
            tagsByNode.Clear();
            initialStates.Clear();

            var productTags = products.Select(product => product.ProductTags ?? new HashSet<ProductTag>()).ToList();
            var heldTags = new HashSet<ProductTag>(productTags.SelectMany(tags => tags));
            var groups = EntityManager.INSTANCE.GetAllNotDeleted<ProductTagGroup>()
                .Union(heldTags.Select(tag => tag.ProductTagGroup))
                .Distinct()
                .OrderBy(group => group.NameLocal);

            treeList.BeginUnboundLoad();
            foreach (var group in groups)
            {
                var tags = group.GetNotDeletedTags().Union(heldTags.Where(tag => Equals(tag.ProductTagGroup, group))).OrderBy(tag => tag.NameLocal).ToList();
                if (tags.Count == 0)
                {
                    continue;
                }
                var groupNode = treeList.AppendNode(new object[] { group.NameLocal }, null);
                groupNode.Expanded = true;
                foreach (var tag in tags)
                {
                    var count = productTags.Count(set => set.Contains(tag));
                    var state = count == 0 ? CheckState.Unchecked : count == productTags.Count ? CheckState.Checked : CheckState.Indeterminate;
                    var node = treeList.AppendNode(new object[] { tag.NameLocal }, groupNode, state);
                    tagsByNode[node] = tag;
                    initialStates[tag] = state;
                }
            }
            treeList.EndUnboundLoad();
        }

        /// <summary>
        /// The changed tags: true to give the tag to every product, false to take it from every
        /// product. Tags left as they were are not listed.
        /// </summary>
        public Dictionary<ProductTag, bool> GetData()
        {
            var changes = new Dictionary<ProductTag, bool>();
            foreach (var pair in tagsByNode)
            {
                var state = pair.Key.CheckState;
                if (state != CheckState.Indeterminate && state != initialStates[pair.Value])
                {
                    changes[pair.Value] = state == CheckState.Checked;
                }
            }
            return changes;
        }

        /// <summary>
        /// Drops the tree and the tags it held once the dialog is closed.
        /// </summary>
        public void OnClose()
        {
            treeList.ClearNodes();
            tagsByNode.Clear();
            initialStates.Clear();
        }
    }
}
