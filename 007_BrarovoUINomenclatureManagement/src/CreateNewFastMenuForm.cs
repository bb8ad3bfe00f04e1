using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Asked when a section without its own quick menu is chosen: create an empty menu, or copy
    /// the menu of another department or section (chosen in the tree). Yes means create.
    /// </summary>
    internal class CreateNewFastMenuForm : XtraForm
    {
        private readonly RadioButton radioCreate = new RadioButton { Checked = true };
        private readonly RadioButton radioCopy = new RadioButton();
        private readonly FastMenuCorporationObjectControl fastMenuCorporationTree = new FastMenuCorporationObjectControl();
        private readonly SimpleButton buttonOk = new SimpleButton();

        /// <param name="currentRecord">The department or section the menu is for; it cannot be copied from.</param>
        public CreateNewFastMenuForm(CorporationControlRecord currentRecord)
        {
            Text = Resources.CreateFastMenu;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 380);

            radioCreate.Text = Resources.CreateFastMenu;
            radioCreate.Location = new Point(12, 12);
            radioCreate.Width = 330;
            radioCopy.Text = Resources.CopyFastMenu;
            radioCopy.Location = new Point(12, 38);
            radioCopy.Width = 330;
            radioCreate.CheckedChanged += (sender, e) => UpdateState();
            radioCopy.CheckedChanged += (sender, e) => UpdateState();

            // As the department copy dialog takes the menu from one object: no check boxes, the
            // current object cannot be chosen.
            fastMenuCorporationTree.Location = new Point(12, 66);
            fastMenuCorporationTree.Size = new Size(336, 270);
            fastMenuCorporationTree.IsCheckBoxMode = false;
            fastMenuCorporationTree.GrayCurrentCorporationObject = false;
            fastMenuCorporationTree.AvailableTypes = new List<Type> { typeof(DepartmentEntity), typeof(RestaurantSection) };
            fastMenuCorporationTree.UnselectableCorporationObject = currentRecord;
            fastMenuCorporationTree.TreeList.MouseDown += (sender, e) => UpdateState();
            fastMenuCorporationTree.LoadData();

            buttonOk.Text = GuiCommonResources.SaveActionCaption;
            buttonOk.DialogResult = DialogResult.Yes;
            buttonOk.Location = new Point(192, 346);
            buttonOk.Width = 75;
            var buttonCancel = new SimpleButton { Text = GuiCommonResources.CancelAction, DialogResult = DialogResult.Cancel, Location = new Point(273, 346), Width = 75 };

            Controls.AddRange(new Control[] { radioCreate, radioCopy, fastMenuCorporationTree, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            UpdateState();
        }

        /// <summary>Whether the menu is to be copied from CheckedRecord rather than created empty.</summary>
        public bool IsCopyMenuActive
        {
            get { return radioCopy.Checked; }
        }

        /// <summary>The department or section to copy the menu from; null when none is chosen.</summary>
        public CorporationControlRecord CheckedRecord
        {
            get { return fastMenuCorporationTree.CheckedRecord; }
        }

        /// <summary>The tree is used only for copying, and copying needs a chosen object.</summary>
        private void UpdateState()
        {
            fastMenuCorporationTree.Enabled = radioCopy.Checked;
            buttonOk.Enabled = !radioCopy.Checked || CheckedRecord != null;
        }
    }
}
