/*
 * Builds a grid of tag-group editors for a product or category at runtime and reads the chosen
 * tags back. SetData clears the generated table group and adds one row per tag group, with a label
 * in column 0 and an editor in column 1; the editor's layout item carries the group in its Tag.
 * GetData walks the same layout items and uses that Tag to decide how to read each editor, so it
 * only has data after SetData has run. Deleted groups and deleted tags appear only when the
 * product already uses them, and are drawn struck out.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// <para>Элемент управления для отображения и редактирования тегов для редактирования товаров и категорий.</para>
    /// <para>Внутри находится <see cref="LayoutControl"/>, внутрь которого автоматически добавляются необходимые элементы</para>
    /// </summary>
    public partial class ProductTagsSelectionControl : XtraUserControl
    {

        /// <summary>
        /// Appearance values that the single-select combo boxes restore when the selection is not a
        /// deleted tag. Each CreateComboBox call overwrites them, so every combo box restores the
        /// values captured from the most recently created one.
        /// </summary>
        private Font cbDefaultFont;
        private Color cbDefaultForeColor;

        /// <summary>
        /// Raised from each editor's EditValueChanged, with the editor as sender rather than this
        /// control.
        /// </summary>
        public event EventHandler Changed;
        
        public ProductTagsSelectionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Устанавливает данные для отображения в контрол
        /// </summary>
        /// <param name="product">Продукт или категория</param>
        public void SetData(Product product)
        {
            // Suspending layout and batching group updates keeps the table from re-laying out
            // after every removal and addition; the finally block resumes both even if loading
            // throws.
            layoutControl.SuspendLayout();
            layoutControlGroupGenerated.BeginUpdate();
            try
            {
                // ToArray copies the items so the group can be modified while looping. Each
                // removed item's editor or label is disposed so repeated SetData calls do not
                // leave controls behind. Row definitions are cleared because one row is added
                // again per group below.
                foreach (var item in layoutControlGroupGenerated.Items.ToArray())
                {
                    layoutControlGroupGenerated.Remove(item);
                    var layoutItems = item as LayoutControlItem;
                    if (layoutItems != null)
                    {
                        layoutItems.Control?.Dispose();
                    }
                }
                layoutControlGroupGenerated.OptionsTableLayoutGroup.RowDefinitions.Clear();
                
                // Deleted groups are added only when one of the product's tags belongs to them, so
                // a retired group still shows the value the product holds. Distinct stops a
                // deleted group from being added once per tag.
                var groups = EntityManager.INSTANCE.GetAllNotDeleted<ProductTagGroup>().ToList();
                List<ProductTag> tags;

                if (product?.ProductTags != null)
                {
                    var deletedGroupsForDeletedTags =
                        product.ProductTags.Where(t => t.ProductTagGroup.Deleted).Select(t => t.ProductTagGroup).Distinct();
                    groups.AddRange(deletedGroupsForDeletedTags);
                    tags = product.ProductTags.ToList();
                }
                else
                {
                    // A null product or null tag collection yields an empty selection, but every
                    // active group still gets a row.
                    tags = new List<ProductTag>(0);
                }

                // The "no active groups" label is visible only when the list is empty.
                layoutControlItemNoActiveGroupsLabel.Visibility = groups.IsEmpty().ToLayoutVisibility();

                // Удаленные теги
                var deletedTags = tags.Where(t => t.Deleted).ToList();

                int row = 0;
                foreach (var productTagGroup in groups.OrderByNameLocal())
                {
                    var notDeletedTagsInGroup = productTagGroup.GetNotDeletedTags();

                    // Deleted tags join a group's list only if the product already has them
                    // selected. Union drops a tag that is in both sequences.
                    var deletedSelectedTagsInGroup = deletedTags.Where(t => Equals(productTagGroup, t.ProductTagGroup));

                    var allTags = notDeletedTagsInGroup.Union(deletedSelectedTagsInGroup).OrderByNameLocal();

                    LabelControl labelControl = new LabelControl { Text = productTagGroup.NameLocal, AutoSizeInLayoutControl = true, AutoSizeMode = LabelAutoSizeMode.Vertical };

                    LayoutControlItem layoutControlItemLabel = new LayoutControlItem
                    {
                        TextVisible = false,
                        Control = labelControl
                    };
                    // The label and editor share the same row index, with the label in column 0
                    // and the editor in column 1. AddRow then makes room for that row before the
                    // counter moves on.
                    layoutControlItemLabel.OptionsTableLayoutItem.RowIndex = row;
                    layoutControlItemLabel.OptionsTableLayoutItem.ColumnIndex = 0;

                    // CanSelectMultipleTags picks the editor type, and GetData uses the same flag
                    // to cast it back.
                    Control editorControl = productTagGroup.CanSelectMultipleTags ?
                        CreateCheckedComboBox(allTags, tags) : (Control)CreateComboBox(allTags, tags);

                    // The group is stored in Tag because GetData uses it to find editors and to
                    // tell them apart from the label items, which have no Tag.
                    LayoutControlItem layoutControlItemEditor = new LayoutControlItem { Tag = productTagGroup, Control = editorControl };
                    layoutControlItemEditor.TextVisible = false;
                    layoutControlItemEditor.OptionsTableLayoutItem.RowIndex = row;
                    layoutControlItemEditor.OptionsTableLayoutItem.ColumnIndex = 1;

                    // Если группа тегов удалена, зачеркиваем шрифт
                    labelControl.Appearance.StrikeOutIf(productTagGroup.Deleted);

                    layoutControlGroupGenerated.OptionsTableLayoutGroup.AddRow();
                    row++;

                    layoutControlGroupGenerated.AddItem(layoutControlItemLabel);
                    layoutControlGroupGenerated.AddItem(layoutControlItemEditor);
                }
            }
            finally
            {
                layoutControlGroupGenerated.EndUpdate();
                layoutControl.ResumeLayout(true);
            }

        }

        /// <summary>
        /// Создает контрол для ввода данных
        /// </summary>
        /// <param name="allTags">Теги всех групп</param>
        /// <param name="selectedTags">Набор тегов, заданных для продукта</param>
        /// <returns></returns>
        private ComboBoxEdit CreateComboBox(IEnumerable<ProductTag> allTags, ICollection<ProductTag> selectedTags)
        {
            // HideTextEditor means the user can only pick from the list. The added Delete button
            // clears the value to null, which GetData treats as no tag.
            var comboBox = new ComboBoxEdit { Properties = { TextEditStyle = TextEditStyles.HideTextEditor } };
            comboBox.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            comboBox.ButtonClick += (sender, args) =>
            {
                if (args.Button.Kind == ButtonPredefines.Delete) ((ComboBoxEdit)sender).EditValue = null;
            };
            
            // Зачёркиваем удалённые теги
            comboBox.DrawItem += (sender, args) =>
            {
                var item = args.Item as ProductTag;
                args.Appearance.StrikeOutDeletable(item);
            };

            // Зачёркиваем текст, если выбран удалённый тег
            comboBox.SelectedIndexChanged += (sender, args) =>
            {
                // When a deleted tag is chosen, the editor's own text is struck out. Any other
                // choice, or no choice (index -1), restores the saved font and colour.
                if (comboBox.SelectedIndex >= 0)
                {
                    var editedControl = (ComboBoxEdit)sender;
                    var editValue = editedControl.Properties.Items[comboBox.SelectedIndex];
                    if (editValue is ProductTag pt && pt.Deleted)
                    {
                        comboBox.Properties.Appearance.StrikeOutIf(true);
                    }
                    else
                    {
                        comboBox.Properties.Appearance.Font = cbDefaultFont;
                        comboBox.Properties.Appearance.ForeColor = cbDefaultForeColor;
                    }
                }
                else
                {
                    comboBox.Properties.Appearance.Font = cbDefaultFont;
                    comboBox.Properties.Appearance.ForeColor = cbDefaultForeColor;
                }

            };

            // The defaults are read before any selection is made, so they hold the unstruck
            // appearance.
            cbDefaultFont = comboBox.Properties.Appearance.Font;
            cbDefaultForeColor = comboBox.Properties.Appearance.ForeColor;

            // If several selected tags fall in a single-select group, each match overwrites
            // EditValue. For example, with selected tags A and B in name order, B ends up chosen.
            foreach (var tag in allTags)
            {
                comboBox.Properties.Items.Add(tag);
                if (selectedTags.Contains(tag)) comboBox.EditValue = tag;
            }

            // The handler is attached only after filling, so setting the initial value does not
            // raise Changed.
            comboBox.EditValueChanged += (sender, args) => Changed?.Invoke(sender, args);

            return comboBox;
        }

        /// <summary>
        /// Создает контрол множественного выбора элементов для ввода данных
        /// </summary>
        /// <param name="allTags">Теги всех групп</param>
        /// <param name="selectedTags">Набор тегов, заданных для продукта</param>
        /// <returns></returns>
        private BrarovoCheckedComboBoxEdit CreateCheckedComboBox(ICollection<ProductTag> allTags, ICollection<ProductTag> selectedTags)
        {
            var comboBox = new BrarovoCheckedComboBoxEdit();
            comboBox.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            comboBox.ButtonClick += (sender, args) =>
            {
                // The Delete button unchecks every item instead of setting EditValue.
                if (args.Button.Kind == ButtonPredefines.Delete)
                    ((BrarovoCheckedComboBoxEdit)sender).Properties.Items.ForEach(i => i.CheckState = CheckState.Unchecked);
            };

            // Зачёркиваем удалённые теги
            comboBox.DrawListBoxItem += (sender, args) =>
            {
                var item = args.Item as ProductTag;
                args.Appearance.StrikeOutDeletable(item);
            };

            foreach (var tag in allTags)
            {
                // An item starts checked only if the product already has that tag.
                CheckState checkState = selectedTags.Contains(tag) ? CheckState.Checked : CheckState.Unchecked;

                var comboBoxItem = new CheckedListBoxItem(tag, checkState);

                comboBox.Properties.Items.Add(comboBoxItem);
            }

            // As with the single combo box, attaching after filling keeps the initial check states
            // from raising Changed.
            comboBox.EditValueChanged += (sender, args) => Changed?.Invoke(sender, args);

            return comboBox;
        }

        /// <summary>
        /// Получает данные, внесённые пользователем из элемента управления
        /// </summary>
        /// <returns></returns>
        public HashSet<ProductTag> GetData()
        {
            HashSet<ProductTag> tags = new HashSet<ProductTag>();

            // The cast holds because SetData adds only LayoutControlItem instances to this group.
            foreach (LayoutControlItem control in layoutControlGroupGenerated.Items.Cast<LayoutControlItem>())
            {
                ProductTagGroup tagTag = control.Tag as ProductTagGroup;

                if (tagTag != null)
                {
                    if (tagTag.CanSelectMultipleTags)
                    {
                        BrarovoCheckedComboBoxEdit cb = (BrarovoCheckedComboBoxEdit)control.Control;
                        // Checked values come back as objects and are cast to ProductTag. AddRange
                        // into the set drops any duplicates.
                        var newTags = ((List<object>)cb.Properties.Items.GetCheckedValues()).Cast<ProductTag>();
                        tags.AddRange(newTags);
                    }
                    else
                    {
                        ComboBoxEdit cb = (ComboBoxEdit)control.Control;
                        var newTag = cb.EditValue as ProductTag;
                        // A cleared combo box has a null EditValue and adds nothing.
                        if (newTag != null) tags.Add(newTag);
                    }
                }
            }

            // An empty selection returns null, not an empty set, so callers must handle null.
            // Deleted tags that stay selected are still returned.
            return tags.IsEmpty() ? null : tags;
        }
    }
}
