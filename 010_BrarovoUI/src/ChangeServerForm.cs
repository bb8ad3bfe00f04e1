/*
 * Lets the user pick the server connection settings (protocol, address, port, sub-URL), either by
 * typing them on the manual tab or by choosing from servers announced over multicast on the
 * automatic tab. The constructor seeds the private fields and the editors from the values passed
 * in. The listener starts when the form is shown and stops on OK, Cancel or close. Announced
 * servers arrive on a background thread and are marshalled onto the UI thread before they are
 * added to the list. Choosing a list entry copies it into the fields and editors, and OK parses
 * the editors back into the fields that the read-only properties expose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Deployment;
using Brarovo.Net;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class ChangeServerForm : global::DevExpress.XtraEditors.XtraForm
    {
        private MulticastListener multicastListener = new MulticastListener();
        private string protocol;
        private string addr;
        private string subUrl;
        private int port;

        #region Fields

        private global::System.ComponentModel.IContainer components;
        private global::DevExpress.XtraTab.XtraTabControl tabControl;
        private global::DevExpress.XtraTab.XtraTabPage tabPageAuto;
        private global::DevExpress.XtraTab.XtraTabPage tabPageUser;
        private global::DevExpress.XtraEditors.SimpleButton buttonOK;
        private global::Brarovo.Framework.UI.Common.BrarovoTextEdit editPort;
        private global::Brarovo.Framework.UI.Common.BrarovoTextEdit editAddr;
        private global::DevExpress.XtraEditors.ListBoxControl listBoxServers;
        private global::Brarovo.Framework.UI.Common.BrarovoTextEdit textSubUrl;
        private global::DevExpress.XtraEditors.ComboBoxEdit cmbProtocol;
        private global::System.Windows.Forms.TableLayoutPanel tlpMain;

        #endregion

        public ChangeServerForm(string addr, int port, string subUrl, string protocol)
        {
            // The combo holds only the values "http", "https" and "unknown", and the Single lookup
            // below throws unless exactly one item matches, so the protocol is coerced first with
            // "unknown" as the fallback.
            protocol = ServerInfo.CommunicationProtocols.CoerceProtocol(protocol, "unknown");
            this.protocol = protocol;
            this.addr = addr;
            this.port = port; 
            this.subUrl = subUrl;

            this.InitializeComponent();

            // The list stays disabled until the first announced server is added.
            listBoxServers.Enabled = false;
            listBoxServers.SelectedIndexChanged += listBoxServers_SelectedIndexChanged;
            multicastListener.OnNewServer += multicastListener_OnNewServer;
            Shown += ChangeServerForm_Shown;
            FormClosed += (s, e) => multicastListener.StopListener(false);

            // Assign values from general config into UI controls
            editAddr.Text = addr;
            editPort.Text = port.ToString();
            textSubUrl.Text = subUrl;

            // Expose list of communication protocols
            cmbProtocol.Properties.Items.Add(new ValueWithDescription<string>("HTTP", "http"));
            cmbProtocol.Properties.Items.Add(new ValueWithDescription<string>("HTTPS", "https"));
            cmbProtocol.Properties.Items.Add(new ValueWithDescription<string>(CommonBackOfficeResources.ChangeServerFormServerProtocolUnknown, "unknown"));

            // Selects the item whose Value equals the coerced protocol; an item is needed here
            // rather than the bare string.
            cmbProtocol.EditValue = cmbProtocol.Properties.Items.Cast<ValueWithDescription<string>>().Single(v => v.Value == protocol);
        }

        /// <summary>
        /// Tab pages are ordered automatic then user, so index 0 is the server list and 1 is the
        /// manual editors.
        /// </summary>
        public void SelectTab(int index)
        {
            tabControl.SelectedTabPageIndex = index;
        }

        private void ChangeServerForm_Shown(object sender, EventArgs e)
        {
            // Listening starts only once the form is shown, so the window handle that Invoke in
            // the announcement handler relies on already exists.
            multicastListener.StartListener();
            listBoxServers.Focus();
        }

        private void multicastListener_OnNewServer(string protocol, string addr, string subUrl, int port, string desc)
        {
            // Порядок работы: при вызове этого обработчика фоновым потоком с сообщением, 
            // полученным в MulticastListener, на UI-потоке вызываем этот же метод, но с параметрами,
            // полученными из сообщения, эти же методы вызывают для объектов интерфейса Invoke, 
            // однако сравнения идут не с именами объекта интерфейса, а со своими данными
            if (InvokeRequired)
            {
                // Invoke blocks the listener thread until the UI thread has re-entered this method
                // with the same arguments.
                Invoke(new MethodInvoker(() => multicastListener_OnNewServer(protocol, addr, subUrl, port, desc)));
                return;
            }
            var serverIndex = listBoxServers.Items.Add(new ServerItem(protocol, addr, subUrl, port, desc));
            if (listBoxServers.Items.Count > 0)
                listBoxServers.Enabled = true;

            // если совпадает адрес - выбираем
            if (addr == Config.SavedServerAddr && port == Config.SavedServerPort)
                listBoxServers.SelectedIndex = serverIndex;
            listBoxServers.Focus();
        }

        /// <summary>
        /// Values are copied only while the automatic tab is active, so a server auto-selected from
        /// the saved config while the manual tab is shown does not overwrite typed values.
        /// </summary>
        private void listBoxServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxServers.SelectedIndex < 0)
                return;
            if (tabControl.SelectedTabPage != tabPageAuto)
                return;
            var server = (ServerItem)listBoxServers.GetItemValue(listBoxServers.SelectedIndex);

            // Coerced again because an announced protocol must also match one of the three combo
            // items for the Single lookup.
            protocol = ServerInfo.CommunicationProtocols.CoerceProtocol(server.Protocol, "unknown");
            addr = server.Addr;
            port = server.Port;
            subUrl = server.SubUrl;

            // Assign values into UI controls
            editAddr.Text = addr;
            editPort.Text = port.ToString();
            textSubUrl.Text = subUrl;
            cmbProtocol.EditValue = cmbProtocol.Properties.Items.Cast<ValueWithDescription<string>>().Single(v => v.Value == protocol);
        }

        /// <summary>
        /// Parses the editors into the fields and closes with OK; on any parse failure it shows an
        /// error and keeps the form open. A null combo value, or port text such as "abc" or
        /// "99999999999" (too large for Int32), throws inside the try. Protocol and address may
        /// already be overwritten by then, because they are assigned before the port is parsed.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            multicastListener.StopListener(false);
            var addrFailed = false;
            try
            {
                // Parse values from UI controls
                protocol = ((ValueWithDescription<string>)cmbProtocol.EditValue).Value;
                addr = editAddr.Text;
                port = Int32.Parse(editPort.Text);
                subUrl = textSubUrl.Text;
            }
            catch (Exception)
            {
                addrFailed = true;
            }
            if (addrFailed)
            {
                XtraMessageBox.Show(this, CommonBackOfficeResources.ChangeServerFormAddressFail,
                    CommonBackOfficeResources.ChangeServerFormError);
                return;
            }
            // Setting DialogResult on a modal form closes it, after which callers read the
            // properties.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            multicastListener.StopListener(false);
            DialogResult = DialogResult.Cancel;
        }

        private void edit_EditValueChanged(object sender, System.EventArgs e)
        {
            // Shared by the address, port and sub-URL editors; OK needs a non-empty address and
            // port, while the sub-URL may be empty.
            buttonOK.Enabled = editPort.Text.Length > 0 && editAddr.Text.Length > 0;
        }

        /// <summary>
        /// Hold the constructor values until a list selection or OK replaces them.
        /// </summary>
        public string Protocol
        {
            get { return protocol; }
        }

        public string Addr
        {
            get { return addr; }
        }

        public int Port
        {
            get { return port; }
        }

        public string SubUrl
        {
            get { return subUrl; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Designer layout; the manual tab starts selected and the Cancel button exists only as a
        /// local variable.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ChangeServerForm));
            global::DevExpress.XtraEditors.SimpleButton buttonCancel;
            this.tabControl = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabPageUser = new global::DevExpress.XtraTab.XtraTabPage();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            global::System.Windows.Forms.Label lblAddress;
            this.cmbProtocol = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.editAddr = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textSubUrl = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            global::System.Windows.Forms.Label lblPort;
            this.editPort = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            global::System.Windows.Forms.Label lblPath;
            this.tabPageAuto = new global::DevExpress.XtraTab.XtraTabPage();
            this.listBoxServers = new global::DevExpress.XtraEditors.ListBoxControl();
            global::System.Windows.Forms.Label lblProtocol;
            this.buttonOK = new global::DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new global::DevExpress.XtraEditors.SimpleButton();
            lblAddress = new System.Windows.Forms.Label();
            lblPort = new System.Windows.Forms.Label();
            lblPath = new System.Windows.Forms.Label();
            lblProtocol = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPort.Properties)).BeginInit();
            this.tabPageAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxServers)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // lblAddress
            // 
            resources.ApplyResources(lblAddress, "lblAddress");
            lblAddress.Name = "lblAddress";
            // 
            // lblPort
            // 
            resources.ApplyResources(lblPort, "lblPort");
            lblPort.Name = "lblPort";
            // 
            // lblPath
            // 
            resources.ApplyResources(lblPath, "lblPath");
            lblPath.Name = "lblPath";
            // 
            // lblProtocol
            // 
            resources.ApplyResources(lblProtocol, "lblProtocol");
            lblProtocol.Name = "lblProtocol";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageUser;
            this.tabControl.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAuto,
            this.tabPageUser});
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.tlpMain);
            this.tabPageUser.Name = "tabPageUser";
            resources.ApplyResources(this.tabPageUser, "tabPageUser");
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(lblAddress, 0, 0);
            this.tlpMain.Controls.Add(this.cmbProtocol, 1, 3);
            this.tlpMain.Controls.Add(this.editAddr, 1, 0);
            this.tlpMain.Controls.Add(lblPort, 0, 1);
            this.tlpMain.Controls.Add(this.textSubUrl, 1, 2);
            this.tlpMain.Controls.Add(this.editPort, 1, 1);
            this.tlpMain.Controls.Add(lblPath, 0, 2);
            this.tlpMain.Controls.Add(lblProtocol, 0, 3);
            this.tlpMain.Name = "tlpMain";
            // 
            // cmbProtocol
            // 
            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbProtocol.Properties.Buttons"))))});
            this.cmbProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // editAddr
            // 
            this.editAddr.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.editAddr, "editAddr");
            this.editAddr.EnterMoveNextControl = true;
            this.editAddr.Name = "editAddr";
            this.editAddr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.editAddr.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("editAddr.Properties.Appearance.BackColor")));
            this.editAddr.Properties.Appearance.Options.UseBackColor = true;
            this.editAddr.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // textSubUrl
            // 
            this.textSubUrl.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textSubUrl, "textSubUrl");
            this.textSubUrl.Name = "textSubUrl";
            this.textSubUrl.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textSubUrl.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("textSubUrl.Properties.Appearance.BackColor")));
            this.textSubUrl.Properties.Appearance.Options.UseBackColor = true;
            this.textSubUrl.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // editPort
            // 
            this.editPort.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.editPort, "editPort");
            this.editPort.Name = "editPort";
            this.editPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.editPort.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("editPort.Properties.Appearance.BackColor")));
            this.editPort.Properties.Appearance.Options.UseBackColor = true;
            this.editPort.Properties.Mask.EditMask = resources.GetString("editPort.Properties.Mask.EditMask");
            this.editPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("editPort.Properties.Mask.MaskType")));
            this.editPort.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // tabPageAuto
            // 
            this.tabPageAuto.Controls.Add(this.listBoxServers);
            this.tabPageAuto.Name = "tabPageAuto";
            resources.ApplyResources(this.tabPageAuto, "tabPageAuto");
            // 
            // listBoxServers
            // 
            this.listBoxServers.Appearance.Font = ((global::System.Drawing.Font)(resources.GetObject("listBoxServers.Appearance.Font")));
            this.listBoxServers.Appearance.Options.UseFont = true;
            this.listBoxServers.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.listBoxServers, "listBoxServers");
            this.listBoxServers.Name = "listBoxServers";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ChangeServerForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = buttonCancel;
            this.Controls.Add(buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeServerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPort.Properties)).EndInit();
            this.tabPageAuto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxServers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Immutable record of one announced server, stored as a list item; ToString supplies the
        /// text the list shows.
        /// </summary>
        private class ServerItem
        {
            private string protocol;
            private string addr;
            private string subUrl;
            private int port;
            private string desc;

            public ServerItem(string protocol, string addr, string subUrl, int port, string desc)
            {
                this.protocol = protocol;
                this.addr = addr;
                this.subUrl = subUrl;
                this.port = port;
                this.desc = desc;
            }
            
            public override string ToString()
            {
                // Example: desc "Office" with protocol "https" shows "Office [HTTPS]"; any other
                // protocol shows just "Office".
                return desc + (protocol == "https" ? " [HTTPS]" : string.Empty);
            }

            public string Protocol
            {
                get { return protocol; }
            }

            public string Addr
            {
                get { return addr; }
            }

            public int Port
            {
                get { return port; }
            }

            public string SubUrl
            {
                get { return subUrl; }
            }

            public string Desc
            {
                get { return desc; }
            }
        }
    }
}
