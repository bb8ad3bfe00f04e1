/*
 * Wizard page where the user picks the agent computer a device belongs to, or marks the device as
 * virtual. The list is rebuilt from all Agent entities each time the page activates or Refresh is
 * pressed. The rebuild prefers the entry whose local name matches the current agent or this
 * machine. Every selection or check box change runs Change, which writes the chosen Agent and its
 * AgentInfo into the shared wizard data and enables Next only when something usable is chosen. The
 * Add button creates a new agent and terminal through the agent service, then rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Configuration.Devices;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using static Brarovo.UI.Common.Controls.WizardControl;

namespace Brarovo.Configuration
{
    public class PageSelectService : WizardPage
    {
        /// <summary>
        /// Wizard-wide state; Change writes Agent and AgentInfo here for the pages that follow.
        /// </summary>
        private readonly DeviceSharedData sharedData;
        /// <summary>
        /// Keyed by agent Id. It may be null, in which case Change always leaves AgentInfo null.
        /// </summary>
        private Dictionary<Guid, (Agent Agent, AgentInfo AgentInfo)> mapAgents;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ImageListBoxControl listComputers;
        private DevExpress.XtraEditors.CheckEdit checkEditVirtualDevice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;

        public PageSelectService(DeviceSharedData sharedData, Dictionary<Guid, (Agent Agent, AgentInfo AgentInfo)> mapAgents)
        {
            this.sharedData = sharedData;
            this.mapAgents = mapAgents;

            InitializeComponent();

            // Holds the single computer icon; every list item refers to it by image index 0.
            listComputers.ImageList = new ImageList();
            ((ImageList)listComputers.ImageList).Images.Add(Properties.Resources.Computer);

            listComputers.SelectedIndexChanged += listComputers_SelectedIndexChanged;

            checkEditVirtualDevice.CheckedChanged += checkEditVirtualDevice_CheckedChanged;
        }

        public override void OnActivate(bool byNextButton)
        {
            // Next stays disabled until Change finds a selection or the virtual box is ticked.
            Wizard.buttonNext.Enabled = false;
            RefreshServiceList();
        }

        /// <summary>
        /// The handler is subscribed after the page's own Change handler, which the constructor
        /// adds.
        /// </summary>
        public void AddCheckEditVirtualDeviceCheckedChangedListener(EventHandler handler)
        {
            checkEditVirtualDevice.CheckedChanged += handler;
        }

        private void RefreshServiceList()
        {
            // The current agent's local name wins, and the machine name is used only when there is
            // no agent or its name is empty. So reopening the page for an existing device
            // reselects that device's agent rather than this computer.
            string currentLocalComputerName = sharedData.Agent != null ? sharedData.Agent.NameLocal : String.Empty;
            if (String.IsNullOrEmpty(currentLocalComputerName))
            {
                currentLocalComputerName = Environment.MachineName;
            }

            listComputers.Items.Clear();
            // Each item carries its Agent. The list sorts ascending, so the indexes used below
            // follow display order.
            foreach (var agent in EntityManager.INSTANCE.GetAll<Agent>())
            {
                listComputers.Items.Add(new ComputerItem(agent), 0);
            }

            if (listComputers.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged and so Change; the loop
                // below may then move the selection to the matching computer.
                listComputers.SelectedIndex = 0;

                // Если есть App Server на текущем компьютере - выберем его
                if (!string.IsNullOrEmpty(currentLocalComputerName))
                {
                    for (int i = 0; i < listComputers.Items.Count; i++)
                    {
                        var computerItem = (ComputerItem)listComputers.Items[i].Value;
                        // The comparison ignores case, so host and HOST match.
                        if (String.Compare(computerItem.Agent.NameLocal, currentLocalComputerName, StringComparison.InvariantCultureIgnoreCase) == 0)
                        {
                            listComputers.SelectedIndex = i;
                            Change();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a computer name, then creates an agent and a terminal both named after it, each
        /// with a fresh Guid. Cancelling the dialog returns without touching the list. A failed
        /// call or a false result shows an error, and the list is rebuilt in both cases.
        /// </summary>
        private void CreateAgentAndTerminal()
        {
            string computerName;
            using (var cpf = new ComputerParametersForm())
            {
                if (cpf.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }
                computerName = cpf.NameValue;
            }
            var callHelper = new AsyncCallHelper<bool>
            {
                Message = Properties.Resources.DeviceControlAgentCreation,
                ErrorMessage = Properties.Resources.DeviceControlAgentCreationError,
            };

            var agentCreationCall = ServiceClientFactory.AgentService.CreateAgentAndTerminal(Guid.NewGuid(), computerName, Guid.NewGuid(), computerName, computerName);
            // Short-circuits, so Value is read only when the call itself succeeded.
            if (!callHelper.Call(agentCreationCall) || !callHelper.Value)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.DeviceControlAgentCreationError, Resources.ErrorMessageCaption);
            }
            RefreshServiceList();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CreateAgentAndTerminal();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshServiceList();
        }

        private void listComputers_SelectedIndexChanged(object sender, EventArgs e)
        {
            Change();
        }

        private void checkEditVirtualDevice_CheckedChanged(object sender, EventArgs e)
        {
            Change();
        }

        private void listComputers_DoubleClick(object sender, EventArgs e)
        {
            parentWizard.Next();
        }

        private Font boldFont;

        /// <summary>
        /// Shows the entry for the machine running this UI in bold. The bold font is created once
        /// from the first matching item's font and reused afterwards.
        /// </summary>
        private void OnDrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var currItem = e.Item as ComputerItem;
            if (currItem != null
                && String.Compare(currItem.Agent.NameLocal, Environment.MachineName, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
                e.Appearance.Options.UseFont = true;
            }
        }

        /// <summary>
        /// With the virtual box ticked, the list and the refresh button are disabled, no agent is
        /// stored and Next is allowed. Otherwise the selected item's Agent is stored and its
        /// AgentInfo is looked up by Id, giving null when absent. Next is then enabled only when
        /// there is an agent.
        /// </summary>
        private void Change()
        {
            listComputers.Enabled = !checkEditVirtualDevice.Checked;
            buttonRefresh.Enabled = !checkEditVirtualDevice.Checked;
            if (checkEditVirtualDevice.Checked)
            {
                sharedData.Agent = null;
                sharedData.AgentInfo = null;
                Wizard.buttonNext.Enabled = true;
            }
            else
            {
                var item = (ListBoxItem)listComputers.SelectedItem;
                // The null-conditional accesses turn an empty selection into a null agent instead
                // of throwing.
                sharedData.Agent = ((ComputerItem)item?.Value)?.Agent;
                if (sharedData.Agent != null && mapAgents != null && mapAgents.TryGetValue(sharedData.Agent.Id, out var agentInfoOption))
                {
                    sharedData.AgentInfo = agentInfoOption.AgentInfo;
                }
                else
                {
                    sharedData.AgentInfo = null;
                }
                Wizard.buttonNext.Enabled = sharedData.Agent != null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectService));
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.listComputers = new DevExpress.XtraEditors.ImageListBoxControl();
            this.checkEditVirtualDevice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVirtualDevice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Appearance.Options.UseTextOptions = true;
            this.buttonRefresh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // listComputers
            // 
            resources.ApplyResources(this.listComputers, "listComputers");
            this.listComputers.Cursor = System.Windows.Forms.Cursors.Default;
            this.listComputers.Name = "listComputers";
            this.listComputers.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listComputers.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.OnDrawItem);
            this.listComputers.DoubleClick += new System.EventHandler(this.listComputers_DoubleClick);
            // 
            // checkEditVirtualDevice
            // 
            resources.ApplyResources(this.checkEditVirtualDevice, "checkEditVirtualDevice");
            this.checkEditVirtualDevice.Name = "checkEditVirtualDevice";
            this.checkEditVirtualDevice.Properties.Caption = resources.GetString("checkEditVirtualDevice.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // PageSelectService
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditVirtualDevice);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.listComputers);
            this.Name = "PageSelectService";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.listComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVirtualDevice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Internal classes
        private sealed class ComputerItem
        {
            private readonly Agent agent;

            public ComputerItem(Agent agent)
            {
                this.agent = agent;
            }

            /// <summary>
            /// The label is chosen in this order. An agent with no addresses gets the AgentFake
            /// suffix, even if it is deleted. Otherwise a deleted agent gets the AgentOffline
            /// suffix, and a live one shows its bare name.
            /// </summary>
            public override string ToString()
            {
                if (!agent.Addresses.Any())
                {
                    return agent.NameLocal + " " + Properties.Resources.AgentFake;
                }
                if (!agent.Deleted)
                {
                    return agent.NameLocal;
                }
                return agent.NameLocal + " " + Properties.Resources.AgentOffline;
            }

            public Agent Agent => agent;
        }
        #endregion
    }
}
