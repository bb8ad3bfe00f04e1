/*
 * Edits the quality-certificate fields of a product image: supplier, document, issuer, number, a
 * minimum and maximum integer, and a period type with a count. SetProperties copies a
 * CertificateOfQuality into the editors, and UpdateImage writes them back. Every editor change
 * raises the inherited Changed event through FireChanged. Both transfer methods call the base
 * class first and leave any other image type untouched after that.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.NomenclatureManagement {
	public class CertificateOfQualityControl : ImagePropertiesControl
	{
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPeriod;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelSupplier;
		private BrarovoCompletion rcSupplier;
		private DevExpress.XtraEditors.TextEdit textEditMinT;
		private DevExpress.XtraEditors.TextEdit textEditMaxT;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit textEditNumber;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit textEditIssuer;
		private DevExpress.XtraEditors.TextEdit textEditDocument;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit textEditPeriod;

		public CertificateOfQualityControl()
		{
			// The data model is assigned after InitializeComponent because the designer code sets
			// it to null. The combo is filled before DAY is chosen, so a new control starts with a
			// valid period type.
			InitializeComponent();

			this.rcSupplier.Properties.DataModel = new SupplierCompletionModel();
			this.comboBoxEditPeriod.Properties.Items.AddRange( PeriodType.VALUES );
			this.comboBoxEditPeriod.EditValue = PeriodType.DAY;

		}

        /// <summary>
        /// Only CertificateOfQuality images fill the editors. Any other image gets just the base
        /// class handling.
        /// </summary>
        public override void SetProperties(ProductImage image)
        {
            base.SetProperties(image);
            CertificateOfQuality certificate = image as CertificateOfQuality;
            if (certificate == null) {
                return;
            }
            rcSupplier.EditValue = certificate.Supplier;
            textEditDocument.Text = certificate.Document;
            textEditIssuer.Text = certificate.Issuer;
            textEditNumber.Text = certificate.Number;
            textEditMinT.EditValue = certificate.MitT;
            textEditMaxT.EditValue = certificate.MaxT;
            comboBoxEditPeriod.EditValue = certificate.PeriodType;
            textEditPeriod.EditValue = certificate.Period;
        }

        /// <summary>
        /// Mirrors SetProperties field by field, so a field added to one method must also be added
        /// to the other.
        /// </summary>
        public override void UpdateImage(ProductImage image)
        {
            base.UpdateImage(image);
            CertificateOfQuality certificate = image as CertificateOfQuality;
            if (certificate == null) {
                return;
            }
            certificate.Supplier = (User) rcSupplier.EditValue;
            certificate.Document = textEditDocument.Text;
            certificate.Issuer = textEditIssuer.Text;
            certificate.Number = textEditNumber.Text;
            // An empty editor gives 0. The editors have MaxLength 9, so at most 999999999 can be
            // typed, which stays below Int32.MaxValue (2147483647) and lets Int32.Parse succeed on
            // masked numeric input.
            certificate.MitT = textEditMinT.EditValue != null ? Int32.Parse(textEditMinT.EditValue.ToString()) : 0;
            certificate.MaxT = textEditMaxT.EditValue != null ? Int32.Parse(textEditMaxT.EditValue.ToString()) : 0;
            certificate.PeriodType = (PeriodType) comboBoxEditPeriod.EditValue;
            certificate.Period = textEditPeriod.EditValue != null ? Int32.Parse(textEditPeriod.EditValue.ToString()) : 0;
        }
        /// <summary>
        /// The handlers below only forward to FireChanged. The text edits send both
        /// EditValueChanged to PropChanged and TextChanged to textEditPeriod_TextChanged, so one
        /// edit can raise Changed twice.
        /// </summary>
        private void rcSupplier_EditValueChanged(object sender, EventArgs e)
        {
            FireChanged();
        }

        private void textEditPeriod_TextChanged(object sender, EventArgs e)
        {
            FireChanged();
        }

        private void comboBoxEditPeriod_EditValueChanged(object sender, EventArgs e)
        {
            FireChanged();
        }

        private void PropChanged(object sender, EventArgs e)
        {
            FireChanged();
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateOfQualityControl));
            this.rcSupplier = new BrarovoCompletion();
            this.labelSupplier = new DevExpress.XtraEditors.LabelControl();
            this.textEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditMinT = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIssuer = new DevExpress.XtraEditors.TextEdit();
            this.textEditDocument = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rcSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rcSupplier
            // 
            this.rcSupplier.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcSupplier, "rcSupplier");
            this.rcSupplier.Name = "rcSupplier";
            this.rcSupplier.Properties.AddIfNotExists = false;
            this.rcSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSupplier.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSupplier.Properties.Buttons1"))), resources.GetString("rcSupplier.Properties.Buttons2"))});
            this.rcSupplier.Properties.CurrentObject = null;
            this.rcSupplier.Properties.DataModel = null;
            this.rcSupplier.Properties.DropDownRows = 13;
            this.rcSupplier.Properties.ExactNameDeletedITemsShow = true;
            this.rcSupplier.Properties.HotTrackItems = false;
            this.rcSupplier.Properties.ImmediatePopup = true;
            this.rcSupplier.Properties.NullText = resources.GetString("rcSupplier.Properties.NullText");
            this.rcSupplier.Properties.ShowAddButton = true;
            this.rcSupplier.Properties.ShowEditButton = true;
            this.rcSupplier.Properties.ShowFooter = false;
            this.rcSupplier.Properties.ShowHeader = false;
            this.rcSupplier.Properties.ShowPopupShadow = false;
            this.rcSupplier.Properties.SortData = true;
            this.rcSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcSupplier.Properties.ValidateOnEnterKey = true;
            this.rcSupplier.EditValueChanged += new System.EventHandler(this.rcSupplier_EditValueChanged);
            // 
            // labelSupplier
            // 
            resources.ApplyResources(this.labelSupplier, "labelSupplier");
            this.labelSupplier.Name = "labelSupplier";
            // 
            // textEditPeriod
            // 
            resources.ApplyResources(this.textEditPeriod, "textEditPeriod");
            this.textEditPeriod.Name = "textEditPeriod";
            this.textEditPeriod.Properties.DisplayFormat.FormatString = "n0";
            this.textEditPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPeriod.Properties.EditFormat.FormatString = "n0";
            this.textEditPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPeriod.Properties.Mask.EditMask = resources.GetString("textEditPeriod.Properties.Mask.EditMask");
            this.textEditPeriod.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPeriod.Properties.Mask.MaskType")));
            this.textEditPeriod.Properties.MaxLength = 9;
            this.textEditPeriod.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditPeriod.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxEditPeriod
            // 
            resources.ApplyResources(this.comboBoxEditPeriod, "comboBoxEditPeriod");
            this.comboBoxEditPeriod.Name = "comboBoxEditPeriod";
            this.comboBoxEditPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPeriod.Properties.Buttons"))))});
            this.comboBoxEditPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPeriod.EditValueChanged += new System.EventHandler(this.comboBoxEditPeriod_EditValueChanged);
            // 
            // textEditMinT
            // 
            resources.ApplyResources(this.textEditMinT, "textEditMinT");
            this.textEditMinT.Name = "textEditMinT";
            this.textEditMinT.Properties.DisplayFormat.FormatString = "n0";
            this.textEditMinT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinT.Properties.EditFormat.FormatString = "n0";
            this.textEditMinT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMinT.Properties.Mask.EditMask = resources.GetString("textEditMinT.Properties.Mask.EditMask");
            this.textEditMinT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMinT.Properties.Mask.MaskType")));
            this.textEditMinT.Properties.MaxLength = 9;
            this.textEditMinT.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditMinT.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // textEditMaxT
            // 
            resources.ApplyResources(this.textEditMaxT, "textEditMaxT");
            this.textEditMaxT.Name = "textEditMaxT";
            this.textEditMaxT.Properties.DisplayFormat.FormatString = "n0";
            this.textEditMaxT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMaxT.Properties.EditFormat.FormatString = "n0";
            this.textEditMaxT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMaxT.Properties.Mask.EditMask = resources.GetString("textEditMaxT.Properties.Mask.EditMask");
            this.textEditMaxT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMaxT.Properties.Mask.MaskType")));
            this.textEditMaxT.Properties.MaxLength = 9;
            this.textEditMaxT.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditMaxT.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditNumber
            // 
            resources.ApplyResources(this.textEditNumber, "textEditNumber");
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditNumber.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditIssuer
            // 
            resources.ApplyResources(this.textEditIssuer, "textEditIssuer");
            this.textEditIssuer.Name = "textEditIssuer";
            this.textEditIssuer.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditIssuer.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // textEditDocument
            // 
            resources.ApplyResources(this.textEditDocument, "textEditDocument");
            this.textEditDocument.Name = "textEditDocument";
            this.textEditDocument.EditValueChanged += new System.EventHandler(this.PropChanged);
            this.textEditDocument.TextChanged += new System.EventHandler(this.textEditPeriod_TextChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // CertificateOfQualityControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.comboBoxEditPeriod);
            this.Controls.Add(this.textEditMaxT);
            this.Controls.Add(this.textEditDocument);
            this.Controls.Add(this.textEditIssuer);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.textEditMinT);
            this.Controls.Add(this.textEditPeriod);
            this.Controls.Add(this.rcSupplier);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelSupplier);
            this.Name = "CertificateOfQualityControl";
            ((System.ComponentModel.ISupportInitialize)(this.rcSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocument.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
