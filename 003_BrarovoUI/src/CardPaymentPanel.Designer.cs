using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    partial class CardPaymentPanel
    {
        private const string TrposSystemName = "trpos";
        private const string PulsarSystemName = "pulsar";
        private const string SbrfSystemName = "sbrf";
        private const string SmartsaleSystemName = "smartsale";

        private readonly PaymentSystemItem extPaymentSystem = new PaymentSystemItem(
            null, 
            Resources.CardPaymentPanelExternal);

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private ComboBoxEdit cbPaymentSystemList;
        private LabelControl labelControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckEdit chkFiscalType;
        private CheckEdit checkFiscalizeAsDiscount;
        private BrarovoCompletion rcReplaceDiscount;
        private LabelControl labelDiscount;
        private CheckEdit checkEditFiscalizeZeroBill;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardPaymentPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cbPaymentSystemList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDiscount = new DevExpress.XtraEditors.LabelControl();
            this.rcReplaceDiscount = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkFiscalizeAsDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkFiscalType = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFiscalizeZeroBill = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentSystemList.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPaymentSystemList
            // 
            resources.ApplyResources(this.cbPaymentSystemList, "cbPaymentSystemList");
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbPaymentSystemList.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPaymentSystemList.Properties.Buttons"))))});
            this.cbPaymentSystemList.Name = "cbPaymentSystemList";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbPaymentSystemList.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPaymentSystemList.EditValueChanged += new System.EventHandler(this.cbPaymentSystemList_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelDiscount, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkFiscalizeAsDiscount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbPaymentSystemList, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkFiscalType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkEditFiscalizeZeroBill, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.rcReplaceDiscount, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelDiscount
            // 
            resources.ApplyResources(this.labelDiscount, "labelDiscount");
            this.labelDiscount.Name = "labelDiscount";
            // 
            // rcReplaceDiscount
            // 
            resources.ApplyResources(this.rcReplaceDiscount, "rcReplaceDiscount");
            this.rcReplaceDiscount.EnterMoveNextControl = true;
            this.rcReplaceDiscount.Name = "rcReplaceDiscount";
            this.rcReplaceDiscount.Properties.AddIfNotExists = false;
            this.rcReplaceDiscount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rcReplaceDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons1"))), resources.GetString("rcReplaceDiscount.Properties.Buttons2"), ((int)(resources.GetObject("rcReplaceDiscount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcReplaceDiscount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcReplaceDiscount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcReplaceDiscount.Properties.Buttons9"), resources.GetObject("rcReplaceDiscount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcReplaceDiscount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons12"))))});
            this.rcReplaceDiscount.Properties.CurrentObject = null;
            this.rcReplaceDiscount.Properties.DataModel = null;
            this.rcReplaceDiscount.Properties.DropDownRows = 13;
            this.rcReplaceDiscount.Properties.ExactNameDeletedITemsShow = true;
            this.rcReplaceDiscount.Properties.FirstColumnWidth = 20;
            this.rcReplaceDiscount.Properties.HotTrackItems = false;
            this.rcReplaceDiscount.Properties.ImmediatePopup = true;
            this.rcReplaceDiscount.Properties.NullText = resources.GetString("rcReplaceDiscount.Properties.NullText");
            this.rcReplaceDiscount.Properties.ShowAddButton = true;
            this.rcReplaceDiscount.Properties.ShowEditButton = true;
            this.rcReplaceDiscount.Properties.ShowFooter = false;
            this.rcReplaceDiscount.Properties.ShowHeader = false;
            this.rcReplaceDiscount.Properties.ShowPopupShadow = false;
            this.rcReplaceDiscount.Properties.SortData = true;
            this.rcReplaceDiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcReplaceDiscount.Properties.ValidateOnEnterKey = true;
            // 
            // checkFiscalizeAsDiscount
            // 
            resources.ApplyResources(this.checkFiscalizeAsDiscount, "checkFiscalizeAsDiscount");
            this.checkFiscalizeAsDiscount.Name = "checkFiscalizeAsDiscount";
            this.checkFiscalizeAsDiscount.Properties.Caption = resources.GetString("checkFiscalizeAsDiscount.Properties.Caption");
            this.checkFiscalizeAsDiscount.CheckedChanged += new System.EventHandler(this.checkFiscalizeAsDiscount_CheckedChanged);
            // 
            // chkFiscalType
            // 
            resources.ApplyResources(this.chkFiscalType, "chkFiscalType");
            this.chkFiscalType.Name = "chkFiscalType";
            this.chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
            this.chkFiscalType.CheckedChanged += new System.EventHandler(this.chkFiscalType_CheckedChanged);
            // 
            // checkEditFiscalizeZeroBill
            // 
            resources.ApplyResources(this.checkEditFiscalizeZeroBill, "checkEditFiscalizeZeroBill");
            this.checkEditFiscalizeZeroBill.Name = "checkEditFiscalizeZeroBill";
            this.checkEditFiscalizeZeroBill.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // CardPaymentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CardPaymentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentSystemList.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
