/*
 * Shows a picture with choose and delete buttons, an optional "width x height" label and
 * placeholder text when no picture is set. The user's choose and delete actions raise Changed.
 * ImageBytes keeps raw bytes tied to the exact Image object shown when they were set. They are
 * reported only while that same object is still displayed.
 */
using System;
using System.ComponentModel;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

using CommonProperties = Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public partial class BrarovoImageControl : DevExpress.XtraEditors.XtraUserControl, IChangeable
    {
        private bool showDimensions;
        private string nonImageText = CommonProperties.Resources.BrarovoImageControlEmptyImageText;

        public BrarovoImageControl()
        {
            InitializeComponent();
            // In design mode the runtime placeholder text and label visibility are not applied.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            pictureEdit.Properties.NullText = NonImageText;
            labelDimensions.Visible = showDimensions;
        }

        [Localizable(true)]
        public string NonImageText
        {
            get { return nonImageText; }
            set
            {
                nonImageText = value;
                pictureEdit.Properties.NullText = nonImageText;
            }
        }

        public bool ShowDimensions
        {
            get { return showDimensions; }
            set
            {
                showDimensions = value;
                labelDimensions.Visible = showDimensions;
            }
        }

        [Localizable(true)]
        public System.Drawing.Image Image
        {
            get { return pictureEdit.Image; }
            set
            {
                pictureEdit.Image = value;

                // The label text is only recomputed here, so turning ShowDimensions on later
                // leaves the label empty until the next Image assignment.
                if (showDimensions && Image != null)
                {
                    // A 640 by 480 picture shows as "640 x 480".
                    labelDimensions.Text = String.Format("{0} x {1}", Image.Width, Image.Height);
                }
                else
                {
                    labelDimensions.Text = String.Empty;
                }
            }
        }

        private void buttonChoose_Click(object sender, EventArgs e)
        {
            var image = ImageLoader.INSTANCE.LoadImage(this, "*.png", Image);
            // A null result counts as cancelling, and picking the same image object is not a
            // change, so Changed is not raised in either case.
            if ((image == null) || (Equals(image, Image)))
                return;

            Image = image;
            OnChange();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Image = null;
            OnChange();
        }

        private System.Drawing.Image imageOfBytes;
        private byte[] imageBytes;

        /// <summary>
        /// The bytes the shown picture was read from (set after Image); null once another picture
        /// is chosen or the picture is deleted.
        /// </summary>
        public byte[] ImageBytes
        {
            // Compares references, so once choose or delete replaces the image the getter returns
            // null. Image must be set before ImageBytes, because the setter records the image
            // shown at that moment.
            get { return ReferenceEquals(imageOfBytes, Image) ? imageBytes : null; }
            set
            {
                imageBytes = value;
                imageOfBytes = Image;
            }
        }

        #region IChangeable member

        public event EventHandler Changed;

        /// <summary>
        /// Changed is raised only from the two buttons; setting Image or ImageBytes from code
        /// raises nothing.
        /// </summary>
        protected void OnChange()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        #endregion
    }
}
