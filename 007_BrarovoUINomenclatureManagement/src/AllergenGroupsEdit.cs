/*
 * A combo box of check boxes for picking a set of allergen groups, with an extra indeterminate
 * state for when no single set applies. Init fills the list with the not-deleted groups, and
 * AllergenGroups and AllergenGroupsNullable then read and write the check states. While the
 * control is indeterminate it shows a resource string. Any edit clears that flag, and the text
 * goes back to listing the checked codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AllergenGroupsEdit : CheckedComboBoxEdit
    {
        private bool indeterminate;

        public AllergenGroupsEdit()
        {
            CustomDisplayText += CustomDisplayTextHandler;
            EditValueChanged += EditValueChangedHandler;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HashSet<AllergenGroup> AllergenGroups
        {
            get
            {
                // Each read builds a fresh set from Checked items only, so changing the returned
                // set does not touch the control.
                return new HashSet<AllergenGroup>(
                    Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.CheckState == CheckState.Checked)
                    .Select(item => item.Value)
                    .OfType<AllergenGroup>());
            }
            set
            {
                // Every listed item is set, so groups missing from the value become unchecked;
                // groups in the value that are not listed are ignored.
                foreach (var item in Properties.Items.Cast<CheckedListBoxItem>())
                {
                    var allergenGroup = (AllergenGroup)item.Value;
                    item.CheckState = value.Contains(allergenGroup)
                        ? CheckState.Checked
                        : CheckState.Unchecked;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HashSet<AllergenGroup> AllergenGroupsNullable
        {
            get
            {
                var result = AllergenGroups;

                // An empty selection reads as null, and writing null clears all checks, so null
                // and an empty set are one state.
                if (!result.Any())
                {
                    return null;
                }

                return result;
            }
            set { AllergenGroups = value ?? new HashSet<AllergenGroup>(); }
        }

        public bool Indeterminate
        {
            get { return indeterminate; }
            set
            {
                // The checks are cleared before the flag is stored, so if clearing raises
                // EditValueChanged, that handler's reset is overwritten. Setting false leaves the
                // checks as they are.
                if (value)
                {
                    AllergenGroupsNullable = null;
                }

                indeterminate = value;
            }
        }

        public void Init()
        {
            // Replaces the whole list, so checks made before Init are lost; call it before
            // assigning groups.
            CheckedListBoxItem[] items = EntityManager.INSTANCE.GetAllNotDeleted<AllergenGroup>()
                .OrderBy(allergenGroup => allergenGroup.Code)
                .Select(allergenGroup => new CheckedListBoxItem(allergenGroup))
                .ToArray();

            Properties.Items.Clear();
            Properties.Items.AddRange(items);
        }

        private void EditValueChangedHandler(object sender, EventArgs e)
        {
            indeterminate = false;
        }

        private void CustomDisplayTextHandler(object sender, CustomDisplayTextEventArgs e)
        {
            if (indeterminate)
            {
                e.DisplayText = Resources.AllergenGroupsEditIndeterminate;
                return;
            }            
            // Otherwise the checked groups' codes are joined with commas, in the default order of
            // Code.
            e.DisplayText = AllergenGroups
                .OrderBy(allergenGroup => allergenGroup.Code)
                .Select(allergenGroup => allergenGroup.Code.ToString())
                .JoinWithComma();
        }
    }
}
