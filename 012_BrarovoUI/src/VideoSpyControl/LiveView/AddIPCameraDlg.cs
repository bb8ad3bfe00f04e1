/*
 * Edits the IP camera settings of an existing live camera item, or adds a new camera when no item
 * is passed. The constructor fills the model, resolution, compression, FPS and stream lists with
 * defaults. It then overlays values from the item and from its stored settings entry. When the
 * item has a Camera, login, password and model come from the item and are locked. On OK the chosen
 * values are written into the settings entry, which is created and registered if missing, and
 * VideoSettings is saved. The item is then renamed, or NewCameraItem is built.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Common;
using Brarovo.UI.VideoUtils.Settings;
using Brarovo.VideoUtils;

namespace Brarovo.UI.VideoSpyControl.LiveView
{
    internal class AddIPCameraDlg : XtraForm
    {
        /// <summary>
        /// Settings entry found for the item in the constructor, or created by SbOkClick when none
        /// exists; OK edits it in place, so the change reaches VideoSettings.Instance.IpCameras
        /// directly.
        /// </summary>
        private IPCameraSettings cameraConfig;
        /// <summary>
        /// Item being edited; null puts the dialog in add mode, where OK fills NewCameraItem
        /// instead of renaming an item.
        /// </summary>
        private LiveCameraItem liveCameraItem;

        private System.ComponentModel.IContainer components;
        private LabelControl labelURL;
        private SimpleButton sbOk;
        private SimpleButton sbCancel;
        private ComboBoxEdit comboBoxURL;
        private ComboBoxEdit comboBoxRes;
        private ComboBoxEdit comboBoxCompression;
        private ComboBoxEdit comboBoxFPS;
        private LabelControl labelRes;
        private LabelControl labelComression;
        private LabelControl labelFPS;
        private LabelControl labelLogin;
        private LabelControl labelPassword;
        private TextBox textBoxLogin;
        private TextBox textBoxPassword;
        private ComboBoxEdit comboModel;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ComboBoxEdit comboStraem;
        private CheckBox checkBoxSound;

        /// <summary>
        /// Set only by OK in add mode; stays null on cancel and when editing an existing item.
        /// </summary>
        public LiveCameraItem NewCameraItem { get; private set; }

        public AddIPCameraDlg(LiveCameraItem liveCameraItem)
        {
            NewCameraItem = null;

            InitializeComponent();
            comboModel.SelectedIndexChanged += ComboModelSelectedIndexChanged;
            // The Axis entry goes in first and is preselected; the loop skips drivers whose first
            // driver name is the Axis one, so it is not listed twice.
            comboModel.Text = VideoDriverType.AxisCameraDriver;
            comboModel.Properties.Items.Add(VideoDriverType.AxisCameraDriver);
            foreach (VideoDriverType driverType in VideoDriverType.VALUES.Where(v => v.DriverNames[0] != VideoDriverType.AxisCameraDriver))
            {
                comboModel.Properties.Items.Add(driverType.ModelName);
            }
            comboBoxRes.Properties.Items.AddRange(VideoStreamSize.VALUES);
            comboBoxRes.SelectedItem = VideoStreamSize.VS_640_480;
            // Compression offers 0,10,…,100 (11 values) and FPS offers 5,10,…,30 (6 values); the
            // defaults 70 and 20 are the same fallbacks SbOkClick uses when nothing is selected.
            for (var i = 0; i <= 100; i = i + 10)
            {
                comboBoxCompression.Properties.Items.Add(i);
            }
            comboBoxCompression.SelectedItem = 70;
            for (var i = 5; i <= 30; i = i + 5)
            {
                comboBoxFPS.Properties.Items.Add(i);
            }
            comboBoxFPS.SelectedItem = 20;

            this.liveCameraItem = liveCameraItem;

            // MJPEG is always offered; for an existing item the model's supported streams are
            // added, and the set drops duplicates.
            var streams = new System.Collections.Generic.HashSet<VideoStreamType>();
            streams.Add(VideoStreamType.StreamMJpeg);
            comboStraem.EditValue = VideoStreamType.StreamMJpeg;
            if (liveCameraItem != null)
            {
                cameraConfig = liveCameraItem.FindIpCameraSetting();
                // A stored entry without a model takes the item's model, so the later
                // comboModel.Text assignment does not show an empty model.
                if (cameraConfig != null && string.IsNullOrEmpty(cameraConfig.Model))
                {
                    cameraConfig.Model = liveCameraItem.IpCameraModel;
                }

                if (VideoDriverType.GetFirstDriverName(liveCameraItem.IpCameraModel) != VideoDriverType.AxisCameraDriver)
                {
                    comboModel.Text = liveCameraItem.IpCameraModel;
                }

                // Internal, external and stored URLs are merged without duplicates, so each
                // address appears once in the URL list.
                var urlSet = new System.Collections.Generic.HashSet<string>();
                if (!string.IsNullOrEmpty(liveCameraItem.IpCameraUrl))
                {
                    urlSet.Add(liveCameraItem.IpCameraUrl);
                }
                if (!string.IsNullOrEmpty(liveCameraItem.IpCameraExternalUrl))
                {
                    urlSet.Add(liveCameraItem.IpCameraExternalUrl);
                }

                var driverType = VideoDriverType.Parse(liveCameraItem.IpCameraModel);
                if (driverType != null)
                {
                    streams.AddRange(driverType.SuportedStreams);
                }

                // Stored settings win over the item's defaults; credentials come from them only
                // without a Camera, because the Camera branch below fills and locks them from the
                // item.
                if (cameraConfig != null)
                {
                    urlSet.Add(cameraConfig.Url);

                    comboBoxURL.Properties.Items.AddRange(urlSet.ToArray());
                    comboBoxURL.SelectedItem = cameraConfig.Url;
                    comboBoxRes.SelectedItem = VideoStreamSize.FindVideoSize(cameraConfig.Width, cameraConfig.Height);
                    comboBoxCompression.SelectedItem = cameraConfig.Compression;
                    comboBoxFPS.SelectedItem = cameraConfig.Fps;
                    if (liveCameraItem.Camera == null)
                    {
                        textBoxLogin.Text = cameraConfig.Login;
                        textBoxPassword.Text = cameraConfig.Password;
                    }

                    if (cameraConfig.Stream.HasValue)
                    {
                        comboStraem.EditValue = VideoStreamType.Parse(cameraConfig.Stream.Value);
                    }

                    // Replaces the model chosen above with the stored one.
                    comboModel.Text = cameraConfig.Model;
                    checkBoxSound.Checked = cameraConfig.Sound;
                }
                else
                {
                    comboBoxURL.Properties.Items.AddRange(urlSet.ToArray());
                    comboBoxURL.SelectedItem = liveCameraItem.IpCameraUrl;
                }

                // Credentials and model stay locked here; SbOkClick checks ReadOnly and Enabled,
                // so these values are not written back to the settings entry.
                if (liveCameraItem.Camera != null)
                {
                    textBoxLogin.Text = liveCameraItem.IpCameraLogin;
                    textBoxPassword.Text = liveCameraItem.IpCameraPassword;

                    textBoxLogin.ReadOnly = true;
                    textBoxPassword.ReadOnly = true;

                    comboModel.Enabled = false;
                }

                comboStraem.Properties.Items.AddRange(streams.ToArray());
            }

            // Called directly so the stream list is rebuilt for the model now shown, whether or
            // not the assignments above raised SelectedIndexChanged.
            ComboModelSelectedIndexChanged(null, null);

            // Only SbOkClick sets OK, so any other way of closing reports Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Creates and registers a settings entry on first save, then copies the controls into it.
        /// CameraId is Guid.Empty without a Camera. Compression and FPS fall back to 70 and 20. The
        /// stream is written only when the combo is visible and holds a VideoStreamType, and the
        /// size only when one is selected; otherwise the old values are kept. Save runs before the
        /// item is created or renamed.
        /// </summary>
        private void SbOkClick(object sender, System.EventArgs e)
        {
            if (cameraConfig == null)
            {
                cameraConfig = new IPCameraSettings();
                if (liveCameraItem != null)
                {
                    cameraConfig.Model = liveCameraItem.IpCameraModel;
                }
                VideoSettings.Instance.IpCameras.Add(cameraConfig);
            }

            cameraConfig.CameraId = liveCameraItem != null && liveCameraItem.Camera != null ? liveCameraItem.Camera.Id : System.Guid.Empty;
            cameraConfig.Url = comboBoxURL.SelectedItem as string;
            cameraConfig.Compression = (comboBoxCompression.SelectedItem as int?) ?? 70;
            cameraConfig.Fps = (comboBoxFPS.SelectedItem as int?) ?? 20;
            if (comboStraem.Visible && comboStraem.EditValue is VideoStreamType)
            {
                cameraConfig.Stream = ((VideoStreamType)comboStraem.EditValue).Id;
            }
            var resSize = comboBoxRes.SelectedItem as VideoStreamSize;
            if (resSize != null)
            {
                cameraConfig.Width = resSize.Width;
                cameraConfig.Height = resSize.Height;
            }

            if (!textBoxLogin.ReadOnly)
            {
                cameraConfig.Login = textBoxLogin.Text;
            }
            if (!textBoxPassword.ReadOnly)
            {
                cameraConfig.Password = textBoxPassword.Text;
            }
            if (comboModel.Enabled)
            {
                cameraConfig.Model = comboModel.Text;
            }
            cameraConfig.Sound = checkBoxSound.Checked;

            VideoSettings.Save();

            if (liveCameraItem == null)
            {
                NewCameraItem = new LiveCameraItem(cameraConfig.Url, cameraConfig.Model);
            }
            else
            {
                liveCameraItem.SetName(cameraConfig.Url, cameraConfig.Model);
            }
            DialogResult = DialogResult.OK;
        }

        private void SbCancelClick(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Swaps in the streams LiveWindow reports for the current model text; EditValue is left
        /// unchanged.
        /// </summary>
        private void ComboModelSelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboStraem.Properties.Items.Clear();
            comboStraem.Properties.Items.AddRange(LiveWindow.GetStreams(comboModel.Text).ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and localized text come from the form's resources. Every combo except URL is
        /// dropdown-only. Sound starts checked, and Cancel also closes the form through its
        /// DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AddIPCameraDlg));
            labelURL = new LabelControl();
            sbOk = new SimpleButton();
            sbCancel = new SimpleButton();
            comboBoxURL = new ComboBoxEdit();
            comboBoxRes = new ComboBoxEdit();
            comboBoxCompression = new ComboBoxEdit();
            comboBoxFPS = new ComboBoxEdit();
            labelRes = new LabelControl();
            labelComression = new LabelControl();
            labelFPS = new LabelControl();
            labelLogin = new LabelControl();
            labelPassword = new LabelControl();
            textBoxLogin = new TextBox();
            textBoxPassword = new TextBox();
            comboModel = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            comboStraem = new ComboBoxEdit();
            checkBoxSound = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)comboBoxURL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxRes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxCompression.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxFPS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboModel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboStraem.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelURL
            // 
            resources.ApplyResources(labelURL, "labelURL");
            labelURL.Name = "labelURL";
            // 
            // sbOk
            // 
            resources.ApplyResources(sbOk, "sbOk");
            sbOk.Name = "sbOk";
            sbOk.Click += SbOkClick;
            // 
            // sbCancel
            // 
            resources.ApplyResources(sbCancel, "sbCancel");
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Name = "sbCancel";
            sbCancel.Click += SbCancelClick;
            // 
            // comboBoxURL
            // 
            resources.ApplyResources(comboBoxURL, "comboBoxURL");
            comboBoxURL.Name = "comboBoxURL";
            comboBoxURL.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxURL.Properties.Buttons"))});
            // 
            // comboBoxRes
            // 
            resources.ApplyResources(comboBoxRes, "comboBoxRes");
            comboBoxRes.Name = "comboBoxRes";
            comboBoxRes.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxRes.Properties.Buttons"))});
            comboBoxRes.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // comboBoxCompression
            // 
            resources.ApplyResources(comboBoxCompression, "comboBoxCompression");
            comboBoxCompression.Name = "comboBoxCompression";
            comboBoxCompression.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxCompression.Properties.Buttons"))});
            comboBoxCompression.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // comboBoxFPS
            // 
            resources.ApplyResources(comboBoxFPS, "comboBoxFPS");
            comboBoxFPS.Name = "comboBoxFPS";
            comboBoxFPS.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxFPS.Properties.Buttons"))});
            comboBoxFPS.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // labelRes
            // 
            resources.ApplyResources(labelRes, "labelRes");
            labelRes.Name = "labelRes";
            // 
            // labelComression
            // 
            resources.ApplyResources(labelComression, "labelComression");
            labelComression.Name = "labelComression";
            // 
            // labelFPS
            // 
            resources.ApplyResources(labelFPS, "labelFPS");
            labelFPS.Name = "labelFPS";
            // 
            // labelLogin
            // 
            resources.ApplyResources(labelLogin, "labelLogin");
            labelLogin.Name = "labelLogin";
            // 
            // labelPassword
            // 
            resources.ApplyResources(labelPassword, "labelPassword");
            labelPassword.Name = "labelPassword";
            // 
            // textBoxLogin
            // 
            resources.ApplyResources(textBoxLogin, "textBoxLogin");
            textBoxLogin.Name = "textBoxLogin";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(textBoxPassword, "textBoxPassword");
            textBoxPassword.Name = "textBoxPassword";
            // 
            // comboModel
            // 
            resources.ApplyResources(comboModel, "comboModel");
            comboModel.Name = "comboModel";
            comboModel.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboModel.Properties.Buttons"))});
            comboModel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // comboStraem
            // 
            resources.ApplyResources(comboStraem, "comboStraem");
            comboStraem.Name = "comboStraem";
            comboStraem.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboStraem.Properties.Buttons"))});
            comboStraem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // checkBoxSound
            // 
            resources.ApplyResources(checkBoxSound, "checkBoxSound");
            checkBoxSound.Checked = true;
            checkBoxSound.CheckState = CheckState.Checked;
            checkBoxSound.Name = "checkBoxSound";
            checkBoxSound.UseVisualStyleBackColor = true;
            // 
            // AddIPCameraDlg
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(checkBoxSound);
            Controls.Add(labelControl2);
            Controls.Add(comboStraem);
            Controls.Add(labelControl1);
            Controls.Add(comboModel);
            Controls.Add(textBoxPassword);
            Controls.Add(textBoxLogin);
            Controls.Add(labelPassword);
            Controls.Add(labelLogin);
            Controls.Add(labelFPS);
            Controls.Add(labelComression);
            Controls.Add(labelRes);
            Controls.Add(comboBoxFPS);
            Controls.Add(comboBoxCompression);
            Controls.Add(comboBoxRes);
            Controls.Add(comboBoxURL);
            Controls.Add(sbCancel);
            Controls.Add(sbOk);
            Controls.Add(labelURL);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddIPCameraDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)comboBoxURL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxRes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxCompression.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxFPS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboModel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboStraem.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
