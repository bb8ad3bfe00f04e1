/*
 * A dialog for creating or editing a Conception, with a code, a name and a single product group
 * picked from a popup chooser. The parameterless constructor starts from a fresh conception. The
 * other constructor loads an existing one into the editors through the private Conception setter.
 * The code editor is recolored on every text change, depending on whether the code is non-empty
 * and unique among not-deleted conceptions. On OK the inputs are validated and then written back
 * into the same Conception instance, and the form closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    // ReSharper disable once InconsistentNaming
    public partial class ConceptionControl : XtraForm
    {
        /// <summary>
        /// The Id of this default, which has a freshly generated id, lets the uniqueness checks
        /// skip the form's own record.
        /// </summary>
        private Conception conception = new Conception(Brarovo.Framework.Common.GuidGenerator.Next(), new LocalizableValue(string.Empty), string.Empty);

        public ConceptionControl()
        {
            InitializeComponent();

            // This runs after InitializeComponent because it reads textCode. On a new form the
            // empty code is painted with the error color.
            PaintCodeField();
            nomenclatureGroupsChooser.Text = Resources.NomenclatureGroupChooserBlankText;
        }

        /// <summary>
        /// Chaining to this() ensures the editors exist before the setter fills them. Setting
        /// textCode.Text fires TextChanged, which repaints the code field for the loaded value.
        /// </summary>
        public ConceptionControl(Conception conception) : this()
        {
            Conception = conception;
        }

        public Conception Conception
        {
            get { return conception; }
            private set
            {
                conception = value;
                textName.Text = conception.NameLocal;
                textCode.Text = conception.Code;
                // Only the first product group is shown. A null first entry is treated like no
                // group and displayed as the root group name.
                if (conception.ProductGroups.Count > 0 && conception.ProductGroups[0] != null)
                {
                    popupContainerEditGroup.EditValue = conception.ProductGroups[0];
                    nomenclatureGroupsChooser.FocusedItem = conception.ProductGroups[0].Id;
                }
                else
                {
                    popupContainerEditGroup.EditValue = null;
                    nomenclatureGroupsChooser.FocusedItem = Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Only the typed text is trimmed, and the comparison is case-sensitive: with another
        /// conception named "Tea", typing " Tea " is not unique, but "tea" is.
        /// </summary>
        private bool IsCurrentNameUnique()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
                .All(concept => concept.NameLocal != textName.Text.Trim() || concept.Id.Equals(conception.Id));
        }

        private bool IsCurrentCodeUnique()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
                .All(concpet => concpet.Code != textCode.Text.Trim() || concpet.Id.Equals(conception.Id));
        }

        private void PaintCodeField()
        {
            textCode.BackColor = IsCurrentCodeUnique() && !String.IsNullOrEmpty(textCode.Text.Trim()) ?
                System.Drawing.SystemColors.Window : ColorHelper.ErrorBackColor;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textName.Text.Trim()))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ConceptionControlNameIsEmptyErrorMesage, Text);
                textName.Focus();
                return;
            }

            if (String.IsNullOrEmpty(textCode.Text.Trim()))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ConceptionControlCodeIsEmptyErrorMessage, Text);
                textCode.Focus();
                return;
            }

            if (!IsCurrentNameUnique())
            {
                GuiUtil.ShowErrorMessage(this, Resources.ConceptionControlNameNotUniqueErrorMessage, Text);
                textName.Focus();
                return;
            }

            if (!IsCurrentCodeUnique())
            {
                GuiUtil.ShowErrorMessage(this, Resources.ConceptionControlCodeNotUniqueErrorMessage, Text);
                textCode.Focus();
                return;
            }

            // Fields are written only after all four checks pass, mutating the same object the
            // caller passed in.
            conception.Name = new LocalizableValue(textName.Text.Trim());
            conception.Code = textCode.Text.Trim();
            conception.ProductGroups.Clear();
            // When no group is chosen, the list receives a null entry, which the setter later
            // reads as no group.
            conception.ProductGroups.Add(popupContainerEditGroup.EditValue as ProductGroup);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void textCode_TextChanged(object sender, EventArgs e)
        {
            PaintCodeField();
        }

        private void nomenclatureGroupsChooser_SelectionChanged(Guid selectedItem)
        {
            try
            {
                // Guid.Empty means the root group, stored as null. If Get throws BrarovoException,
                // ClosePopup is skipped and the popup stays open.
                popupContainerEditGroup.EditValue = selectedItem == Guid.Empty ? null : EntityManager.INSTANCE.Get<ProductGroup>(selectedItem);
                popupContainerEditGroup.ClosePopup();
            }
            catch (Brarovo.Framework.Common.BrarovoException)
            {
                GuiUtil.ShowErrorMessage(this, Resources.NomenclatureGroupDeletedErrorMessage);
            }
        }

        private static void popupContainerEditGroup_CustomDisplayText(Object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                // Only null gets substitute text, and other values keep their default display
                // text.
                e.DisplayText = ProductGroup.rootGroupName;
            }
        }
    }
}
