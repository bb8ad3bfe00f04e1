/*
 * Shows a payment transaction's sum as read-only text and lets the user change its payment type
 * and comment. The constructor fills the type picker from the payment types of the transaction's
 * current group, then loads the sum, type and comment into the controls. Save, whose DialogResult
 * is OK, writes back only the fields that differ and sets IsChanged. Cancel never touches the
 * transaction, so callers read IsChanged after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI
{
    public class EditPaymentTransactionForm : XtraForm
    {
        private readonly OrderPaymentTransaction paymentTransaction;

        /// <summary>
        /// Set only by buttonSave_Click and never reset, so it stays true once any save changed a
        /// field.
        /// </summary>
        private bool isChanged;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl labelSum;
        private LayoutControlItem layoutControlItem1;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private Brarovo.UI.Common.BrarovoCompletion completionType;
        private LayoutControlItem layoutControlItem2;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleButton buttonSave;
        private SimpleButton buttonCancel;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private MemoEdit memoComment;
        private LayoutControlItem layoutControlItem3;

        // Для конструктора Designer'а.
        public EditPaymentTransactionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dereferences paymentTransaction and its PaymentType at once, so neither may be null.
        /// </summary>
        public EditPaymentTransactionForm(OrderPaymentTransaction paymentTransaction)
            : this()
        {
            this.paymentTransaction = paymentTransaction;
            // The picker's choices come from the current type's PaymentGroup, so the user can only
            // switch to a type in that same group.
            this.completionType.Properties.DataModel =
                UI.Common.BrarovoCompletionModels.INSTANCE.CreatePaymentTypes(paymentTransaction.PaymentType.PaymentGroup, false);
            this.labelSum.Text = Convert.ToString(paymentTransaction.Sum.GetValueOrFakeDefault());
            this.completionType.EditValue = paymentTransaction.PaymentType;
            this.memoComment.EditValue = paymentTransaction.Comment;
        }

        public bool IsChanged
        {
            get { return isChanged; }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            var newPaymentType = (PaymentType) this.completionType.EditValue;
            // Only values that differ are written back, so saving without edits leaves IsChanged
            // false.
            if (newPaymentType != paymentTransaction.PaymentType)
            {
                paymentTransaction.PaymentType = newPaymentType;
                isChanged = true;
            }

            var newComment = Convert.ToString(this.memoComment.EditValue);
            // Both sides go through Convert.ToString, so the memo's object value is compared with
            // the stored comment as text.
            if (!string.Equals(newComment, Convert.ToString(paymentTransaction.Comment)))
            {
                paymentTransaction.Comment = newComment;
                isChanged = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EditPaymentTransactionForm));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.layoutControl1 = new LayoutControl();
            this.memoComment = new MemoEdit();
            this.buttonSave = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.labelSum = new LabelControl();
            this.completionType = new Brarovo.UI.Common.BrarovoCompletion();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.simpleLabelItem2 = new SimpleLabelItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.simpleLabelItem3 = new SimpleLabelItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.memoComment.Properties).BeginInit();
            ((ISupportInitialize) this.completionType.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.simpleLabelItem1).BeginInit();
            ((ISupportInitialize) this.simpleLabelItem2).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            ((ISupportInitialize) this.simpleLabelItem3).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlItem5).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.memoComment);
            this.layoutControl1.Controls.Add(this.buttonSave);
            this.layoutControl1.Controls.Add(this.buttonCancel);
            this.layoutControl1.Controls.Add(this.labelSum);
            this.layoutControl1.Controls.Add(this.completionType);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            //
            // memoComment
            //
            resources.ApplyResources(this.memoComment, "memoComment");
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.MaxLength = 2000;
            this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoComment.Properties.WordWrap = false;
            this.memoComment.StyleController = this.layoutControl1;
            //
            // buttonSave
            //
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.StyleController = this.layoutControl1;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl1;
            //
            // labelSum
            //
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            this.labelSum.StyleController = this.layoutControl1;
            //
            // completionType
            //
            this.completionType.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionType, "completionType");
            this.completionType.Name = "completionType";
            this.completionType.Properties.AddIfNotExists = false;
            this.completionType.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionType.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines) resources.GetObject("completionType.Properties.Buttons")),
                new EditorButton(
                    (ButtonPredefines) resources.GetObject("completionType.Properties.Buttons1"),
                    resources.GetString("completionType.Properties.Buttons2"),
                    (int) resources.GetObject("completionType.Properties.Buttons3"),
                    (bool) resources.GetObject("completionType.Properties.Buttons4"),
                    (bool) resources.GetObject("completionType.Properties.Buttons5"),
                    (bool) resources.GetObject("completionType.Properties.Buttons6"),
                    (DevExpress.XtraEditors.ImageLocation) resources.GetObject("completionType.Properties.Buttons7"),
                    (Image) resources.GetObject("completionType.Properties.Buttons8"),
                    new KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("completionType.Properties.Buttons9"),
                    resources.GetObject("completionType.Properties.Buttons10"),
                    (SuperToolTip) resources.GetObject("completionType.Properties.Buttons11"),
                    (bool) resources.GetObject("completionType.Properties.Buttons12"))
            });
            this.completionType.Properties.CurrentObject = null;
            this.completionType.Properties.DataModel = null;
            this.completionType.Properties.DropDownRows = 13;
            this.completionType.Properties.ExactNameDeletedITemsShow = true;
            this.completionType.Properties.FirstColumnWidth = 20;
            this.completionType.Properties.HotTrackItems = false;
            this.completionType.Properties.ImmediatePopup = true;
            this.completionType.Properties.NullText = resources.GetString("completionType.Properties.NullText");
            this.completionType.Properties.ShowAddButton = true;
            this.completionType.Properties.ShowEditButton = true;
            this.completionType.Properties.ShowFooter = false;
            this.completionType.Properties.ShowHeader = false;
            this.completionType.Properties.ShowPopupShadow = false;
            this.completionType.Properties.SortData = true;
            this.completionType.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionType.Properties.ValidateOnEnterKey = true;
            this.completionType.StyleController = this.layoutControl1;
            //
            // layoutControlGroup1
            //
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem1,
                this.simpleLabelItem1,
                this.simpleLabelItem2,
                this.layoutControlItem2,
                this.simpleLabelItem3,
                this.emptySpaceItem1,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.emptySpaceItem2,
                this.layoutControlItem3
            });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(356, 213);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.labelSum;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new Point(81, 0);
            this.layoutControlItem1.MinSize = new Size(11, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(255, 24);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            //
            // simpleLabelItem1
            //
            this.simpleLabelItem1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleLabelItem1, "simpleLabelItem1");
            this.simpleLabelItem1.Location = new Point(0, 0);
            this.simpleLabelItem1.MaxSize = new Size(81, 24);
            this.simpleLabelItem1.MinSize = new Size(81, 24);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new Size(81, 24);
            this.simpleLabelItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.simpleLabelItem1.TextSize = new Size(71, 13);
            //
            // simpleLabelItem2
            //
            this.simpleLabelItem2.AllowHotTrack = false;
            resources.ApplyResources(this.simpleLabelItem2, "simpleLabelItem2");
            this.simpleLabelItem2.Location = new Point(0, 24);
            this.simpleLabelItem2.MaxSize = new Size(81, 31);
            this.simpleLabelItem2.MinSize = new Size(81, 31);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new Size(81, 31);
            this.simpleLabelItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.simpleLabelItem2.TextSize = new Size(71, 13);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.completionType;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new Point(81, 24);
            this.layoutControlItem2.MinSize = new Size(61, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(255, 31);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            //
            // simpleLabelItem3
            //
            this.simpleLabelItem3.AllowHotTrack = false;
            resources.ApplyResources(this.simpleLabelItem3, "simpleLabelItem3");
            this.simpleLabelItem3.Location = new Point(0, 55);
            this.simpleLabelItem3.MaxSize = new Size(81, 0);
            this.simpleLabelItem3.MinSize = new Size(81, 24);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new Size(81, 94);
            this.simpleLabelItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.simpleLabelItem3.TextSize = new Size(71, 13);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new Point(0, 149);
            this.emptySpaceItem1.MaxSize = new Size(0, 10);
            this.emptySpaceItem1.MinSize = new Size(1, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(336, 10);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.buttonCancel;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new Point(225, 159);
            this.layoutControlItem4.MaxSize = new Size(111, 34);
            this.layoutControlItem4.MinSize = new Size(111, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(111, 34);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.buttonSave;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new Point(114, 159);
            this.layoutControlItem5.MaxSize = new Size(111, 34);
            this.layoutControlItem5.MinSize = new Size(111, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(111, 34);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new Point(0, 159);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(114, 34);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.memoComment;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new Point(81, 55);
            this.layoutControlItem3.MinSize = new Size(119, 27);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(255, 94);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            //
            // EditPaymentTransactionForm
            //
            this.AcceptButton = this.buttonSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EditPaymentTransactionForm";
            this.ShowIcon = false;
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.memoComment.Properties).EndInit();
            ((ISupportInitialize) this.completionType.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.simpleLabelItem1).EndInit();
            ((ISupportInitialize) this.simpleLabelItem2).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            ((ISupportInitialize) this.simpleLabelItem3).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlItem5).EndInit();
            ((ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            this.ResumeLayout(false);
        }
    }
}
