/*
 * Lets the user edit a scheme's name, default object colour and size, and keeps the size boxes and
 * the resolution combo box in step with each other. Choosing a preset in the combo fills in its
 * width and height and locks both boxes, while choosing the custom entry unlocks them. Typing a
 * size instead runs SetResolution, which selects the preset with exactly those numbers, or the
 * custom entry if none matches. Each side detaches the other's handler while it writes, so one
 * change does not set off the other. The caller reads the public properties once Apply has closed
 * the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Configuration.Properties;
using Brarovo.UI.Common.Helpers;
using BackColor = System.Drawing.Color;

namespace Brarovo.UI
{
	public partial class SchemePropertiesEditor : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// A combo box entry pairing a display name with a preset width and height; the combo box
		/// shows the name returned by ToString.
		/// </summary>
		private class ResolutionSettings
		{
            private string name;
            private int x;
            private int y;
            public ResolutionSettings(string name, int x, int y)
            {
                this.name = name;
                this.x = x;
                this.y = y;
            }
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public int X
            {
                get { return x; }
                set { x = value; }
            }

            public int Y
            {
                get { return y; }
                set { y = value; }
            }

            public override string ToString()
            {
                return name;
            }

            /// <summary>
            /// Equality and the hash use only the name, so entries with equal names count as the
            /// same item even when their sizes differ; the custom-entry check in the combo handler
            /// relies on this.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is ResolutionSettings && (obj as ResolutionSettings).name == this.name)
                    return true;
                else
                    return false;
            }
            public override int GetHashCode()
            {
                return this.name.GetHashCode();
            }

        }

        /// <summary>
        /// Inclusive bounds checked by buttonApply_Click; the designer gives both size boxes the
        /// same 100 and 10000 limits.
        /// </summary>
        private const int MIN_SIZE = 100;
        private const int MAX_SIZE = 10000;

        private List<ResolutionSettings> listResolutions = new List<ResolutionSettings>(3);

        private readonly ResolutionSettings Resolution1024х768 = new ResolutionSettings(Resources.SchemePropertiesEditorResolution1, 810, 550);
        private readonly ResolutionSettings Resolution1280х1024 = new ResolutionSettings(Resources.SchemePropertiesEditorResolution2, 1024, 800);
        /// <summary>
        /// Its 0 by 0 size is never written to the boxes; selecting it only unlocks them for manual
        /// entry.
        /// </summary>
        private readonly ResolutionSettings ResolutionCustom = new ResolutionSettings(Resources.SchemePropertiesEditorOtherSize, 0, 0);
         
        /// <summary>
        /// Kept in fields so the same delegate instances can be removed and added again around
        /// programmatic edits.
        /// </summary>
        private System.EventHandler ResolutionSelectedIndexChanged;
        private System.EventHandler sizeChanged;
        public SchemePropertiesEditor()
		{
			InitializeComponent();
            ResolutionSelectedIndexChanged = new EventHandler(comboBoxResolution_SelectedIndexChanged);
            sizeChanged = new EventHandler(text_TextChanged);

            listResolutions.Add(Resolution1024х768);
            listResolutions.Add(Resolution1280х1024);
            listResolutions.Add(ResolutionCustom);

            comboBoxResolution.Properties.Items.AddRange(listResolutions);
            comboBoxResolution.EditValueChanged += ResolutionSelectedIndexChanged; 
        }

        private void buttonApply_Click(object sender, EventArgs e)
		{
            int x, y;
            // Both values must parse and lie in 100 to 10000 inclusive: 50 by 600 shows the
            // message and leaves the dialog open, while 810 by 550 closes it with OK.
            if (int.TryParse(textEditX.Text, out x) && int.TryParse(textEditY.Text, out y)
                && x >= MIN_SIZE && y >= MIN_SIZE && x <= MAX_SIZE && y <= MAX_SIZE)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                GuiUtil.ShowMessageBox(this, Resources.SchemePropertiesEditorInvalidSchemeSize, string.Empty, new DialogResult[] { DialogResult.OK });
            }
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();	
		}

        private  void SetResolution()
        {
            // Empty text in either box leaves the selection unchanged. Detaching EditValueChanged
            // stops the EditValue write from running the combo handler. For example, 1024 and 800
            // select the second preset, while 1024 and 801 match nothing and select the custom
            // entry.
            if (textEditX.Text != "" && textEditY.Text != "")
            {
                comboBoxResolution.EditValueChanged -= ResolutionSelectedIndexChanged;
                ResolutionSettings selectItem = ResolutionCustom;
                foreach (ResolutionSettings r in listResolutions)
                {
                    int parsedX, parsedY;
                    if (int.TryParse(textEditX.Text, out parsedX) && int.TryParse(textEditY.Text, out parsedY) && r.X == parsedX && r.Y == parsedY)
                    {
                        selectItem = r;
                    }
                }
                comboBoxResolution.EditValue = selectItem;
                comboBoxResolution.EditValueChanged += ResolutionSelectedIndexChanged; 
            }
        }

        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxResolution.EditValueChanged -= ResolutionSelectedIndexChanged;
            textEditX.TextChanged -= sizeChanged;
            textEditY.TextChanged -= sizeChanged;
            // A preset writes its size into the boxes and locks them, while the custom entry
            // unlocks them and keeps the current numbers. The text handlers stay detached during
            // these writes so they do not call SetResolution.
            if (!comboBoxResolution.SelectedItem.Equals(ResolutionCustom))
            {
                textEditX.Text = (comboBoxResolution.SelectedItem as ResolutionSettings).X.ToString();
                textEditY.Text = (comboBoxResolution.SelectedItem as ResolutionSettings).Y.ToString();

                textEditX.Enabled = false;
                textEditY.Enabled = false;
            }
            else
            {
                textEditX.Enabled = true;
                textEditY.Enabled = true;
            }
            textEditX.TextChanged += sizeChanged;
            textEditY.TextChanged += sizeChanged;
            comboBoxResolution.EditValueChanged += ResolutionSelectedIndexChanged; 
        }

        public BackColor DefaultObjectColor
        {
            get { return colorEditItemDefault.Color; }
            set { colorEditItemDefault.Color = value; }
        }

        public string SchemeName
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        /// <summary>
        /// int.Parse throws on empty or non-numeric text, so read X and Y only after Apply has
        /// validated them.
        /// </summary>
        public int X
        {
            get { return int.Parse(textEditX.Text); }
            set { textEditX.Text = value.ToString(); }
        }

        public int Y
        {
            get { return int.Parse(textEditY.Text); }
            set { textEditY.Text = value.ToString(); }
        }

        private void text_TextChanged(object sender, EventArgs e)
        {
            SetResolution();
        }
    }
}
