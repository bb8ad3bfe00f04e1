using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MidaRex
{
    /// <summary>
    /// Settings screen of the MidaRex loyalty connection: main server, message-queue credentials,
    /// POS server of the call center, departments and the discount mapping of the marketing
    /// campaigns; a second page shows the diagnostics. The controls are bound to the model; the
    /// buttons hand the model to the controller.
    /// </summary>
    public class MidaRex1SettingsControl : XtraUserControl
    {
        private readonly TabControl tabControl = new TabControl();
        private readonly TabPage tabSettings = new TabPage();
        private readonly TabPage tabDiagnostics = new TabPage();

        private readonly CheckBox checkEnabled = new CheckBox();
        private readonly TextBox textMainServerAddress = new TextBox();
        private readonly CheckBox checkUseDefaultMqCredentials = new CheckBox();
        private readonly TextBox textMqHost = new TextBox();
        private readonly TextBox textMqPort = new TextBox();
        private readonly TextBox textMqLogin = new TextBox();
        private readonly TextBox textMqPassword = new TextBox();
        private readonly TextBox textMqProtocol = new TextBox();
        private readonly ComboBox comboPosServerLocationCallCenter = new ComboBox();
        private readonly TextBox textPosServerAddressCallCenter = new TextBox();
        private readonly TextBox textPosServerPortCallCenter = new TextBox();
        private readonly DataGridView gridDepartments = new DataGridView();
        private readonly DataGridView gridDiscountsMapping = new DataGridView();
        private readonly Button buttonSave = new Button();
        private readonly Button buttonUpdateCampaigns = new Button();
        private readonly MidaRex1DiagnosticsControl diagnosticsControl = new MidaRex1DiagnosticsControl();

        private MidaRex1SettingsController controller;
        private MidaRex1SettingsModel model;

        public MidaRex1SettingsControl()
        {
            Name = "MidaRex1SettingsControl";
            tabSettings.Text = "tabSettings.Text";
            tabDiagnostics.Text = "tabDiagnostics.Text";
            tabControl.Dock = DockStyle.Fill;
            tabControl.TabPages.Add(tabSettings);
            tabControl.TabPages.Add(tabDiagnostics);
            Controls.Add(tabControl);

            checkEnabled.Text = "checkEnabled.Text";
            checkUseDefaultMqCredentials.Text = "checkUseDefaultMqCredentials.Text";
            textMqPassword.UseSystemPasswordChar = true;
            comboPosServerLocationCallCenter.DropDownStyle = ComboBoxStyle.DropDownList;
            comboPosServerLocationCallCenter.Items.AddRange(new object[]
            {
                MidaRex1PosServerLocation.MAIN_CASH_REGISTER, MidaRex1PosServerLocation.SERVER, MidaRex1PosServerLocation.MANUAL
            });
            buttonUpdateCampaigns.Text = "buttonUpdateCampaigns.Text";
            buttonSave.Click += buttonSave_Click;
            buttonUpdateCampaigns.Click += buttonUpdateCampaigns_Click;

            foreach (var grid in new[] { gridDepartments, gridDiscountsMapping })
            {
                grid.AutoGenerateColumns = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.Height = 120;
            }

            var layout = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true
            };
            layout.Controls.AddRange(new Control[]
            {
                checkEnabled, textMainServerAddress, checkUseDefaultMqCredentials, textMqHost, textMqPort, textMqLogin,
                textMqPassword, textMqProtocol, comboPosServerLocationCallCenter, textPosServerAddressCallCenter,
                textPosServerPortCallCenter, gridDepartments, gridDiscountsMapping, buttonUpdateCampaigns, buttonSave
            });
            tabSettings.Controls.Add(layout);

            diagnosticsControl.Dock = DockStyle.Fill;
            tabDiagnostics.Controls.Add(diagnosticsControl);
        }

        public MidaRex1SettingsModel Model
        {
            get { return model; }
        }

        /// <summary>
        /// Binds the controls to the model; edits go straight into it.
        /// </summary>
        public void LoadData(MidaRex1SettingsController controllerParam, MidaRex1SettingsModel modelParam)
        {
            controller = controllerParam;
            model = modelParam;

            foreach (Control control in new Control[]
                     {
                         checkEnabled, textMainServerAddress, checkUseDefaultMqCredentials, textMqHost, textMqPort, textMqLogin,
                         textMqPassword, textMqProtocol, comboPosServerLocationCallCenter, textPosServerAddressCallCenter,
                         textPosServerPortCallCenter, buttonSave
                     })
            {
                control.DataBindings.Clear();
            }

            Bind(checkEnabled, "Checked", "IsEnabled");
            Bind(textMainServerAddress, "Text", "MainServerAddress");
            Bind(checkUseDefaultMqCredentials, "Checked", "UseDefaultMqCredentials");
            Bind(textMqHost, "Text", "MqHost");
            Bind(textMqPort, "Text", "MqPort");
            Bind(textMqLogin, "Text", "MqLogin");
            Bind(textMqPassword, "Text", "MqPassword");
            Bind(textMqProtocol, "Text", "MqProtocol");
            Bind(comboPosServerLocationCallCenter, "SelectedItem", "PosServerLocationCallCenter");
            Bind(textPosServerAddressCallCenter, "Text", "PosServerAddressCallCenter");
            Bind(textPosServerPortCallCenter, "Text", "PosServerPortCallCenter");
            foreach (var mqControl in new Control[] { textMqHost, textMqPort, textMqLogin, textMqPassword, textMqProtocol })
            {
                mqControl.DataBindings.Add("Enabled", model, "IsEnabledMqCredentials", false, DataSourceUpdateMode.Never);
            }
            buttonSave.DataBindings.Add("Text", model, "ButtonSaveText", false, DataSourceUpdateMode.Never);

            gridDepartments.DataSource = model.DepartmentSpecific;
            gridDiscountsMapping.DataSource = model.DiscountsMapping;

            diagnosticsControl.Init(model);
        }

        private void Bind(Control control, string controlProperty, string modelProperty)
        {
            control.DataBindings.Add(controlProperty, model, modelProperty, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// A first save connects to the loyalty server (which also stores the settings); once a
        /// department holds a password the settings are saved as they are.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (controller == null)
                return;
            if (model.BraratroCardWasConfigured)
            {
                if (controller.Save(model).Succeed)
                    model.CancelChanging();
            }
            else
            {
                controller.ConnectToBraratroBiz(model);
            }
        }

        private void buttonUpdateCampaigns_Click(object sender, EventArgs e)
        {
            if (controller != null)
                controller.UpdateDiscountMarketingCampaigns(model);
        }
    }
}
