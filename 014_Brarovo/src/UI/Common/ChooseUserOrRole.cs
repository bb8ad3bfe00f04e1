/*
 * Lets the user pick a user or role in a fixed-size dialog, through a completion editor over the
 * model the caller supplies. Add sets DialogResult to OK and closes; Cancel and Escape close
 * without setting it. The caller then reads the choice through Result<T>. A separate print link
 * draws a bold header line at the top of a printed page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    public class ChooseUserOrRole : DevExpress.XtraEditors.XtraForm
    {
        BrarovoCompletion rcRoleOrUser;
        DevExpress.XtraEditors.SimpleButton btnAdd;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The model and the button flags are set after InitializeComponent, so they replace the
        /// designer values (a null model, both buttons shown).
        /// </summary>
        public ChooseUserOrRole(ICompletionDataModel model, bool canAdd, bool canEdit)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


            rcRoleOrUser.Properties.DataModel = model;
            rcRoleOrUser.Properties.ShowAddButton = canAdd;
            rcRoleOrUser.Properties.ShowEditButton = canEdit;
        }

        public String Caption
        {
            set { Text = value; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();    
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();    
        }

        /// <summary>
        /// A plain cast of the editor's value: a null value gives null for a reference T, and a
        /// value of another type throws an InvalidCastException.
        /// </summary>
        public T Result<T>()
        {
            return (T)rcRoleOrUser.EditValue;
        }

        /// <summary>
        /// KeyPreview is on, so the form gets Escape before the focused editor does.
        /// </summary>
        private void ChooseUserOrRole_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseUserOrRole));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rcRoleOrUser = new Brarovo.UI.Common.BrarovoCompletion();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rcRoleOrUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rcRoleOrUser
            // 
            resources.ApplyResources(this.rcRoleOrUser, "rcRoleOrUser");
            this.rcRoleOrUser.EnterMoveNextControl = true;
            this.rcRoleOrUser.Name = "rcRoleOrUser";
            this.rcRoleOrUser.Properties.AddIfNotExists = false;
            this.rcRoleOrUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcRoleOrUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcRoleOrUser.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcRoleOrUser.Properties.Buttons1"))), resources.GetString("rcRoleOrUser.Properties.Buttons2"), ((int)(resources.GetObject("rcRoleOrUser.Properties.Buttons3"))), ((bool)(resources.GetObject("rcRoleOrUser.Properties.Buttons4"))), ((bool)(resources.GetObject("rcRoleOrUser.Properties.Buttons5"))), ((bool)(resources.GetObject("rcRoleOrUser.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcRoleOrUser.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcRoleOrUser.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcRoleOrUser.Properties.Buttons9"), resources.GetObject("rcRoleOrUser.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcRoleOrUser.Properties.Buttons11"))), ((bool)(resources.GetObject("rcRoleOrUser.Properties.Buttons12"))))});
            this.rcRoleOrUser.Properties.CurrentObject = null;
            this.rcRoleOrUser.Properties.DataModel = null;
            this.rcRoleOrUser.Properties.DropDownRows = 13;
            this.rcRoleOrUser.Properties.ExactNameDeletedITemsShow = true;
            this.rcRoleOrUser.Properties.FirstColumnWidth = 20;
            this.rcRoleOrUser.Properties.HotTrackItems = false;
            this.rcRoleOrUser.Properties.ImmediatePopup = true;
            this.rcRoleOrUser.Properties.NullText = resources.GetString("rcRoleOrUser.Properties.NullText");
            this.rcRoleOrUser.Properties.ShowAddButton = true;
            this.rcRoleOrUser.Properties.ShowEditButton = true;
            this.rcRoleOrUser.Properties.ShowFooter = false;
            this.rcRoleOrUser.Properties.ShowHeader = false;
            this.rcRoleOrUser.Properties.ShowPopupShadow = false;
            this.rcRoleOrUser.Properties.SortData = true;
            this.rcRoleOrUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcRoleOrUser.Properties.ValidateOnEnterKey = true;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChooseUserOrRole
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.rcRoleOrUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseUserOrRole";
            this.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChooseUserOrRole_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rcRoleOrUser.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// The text is stored before CreateDocument is called, because CreateDetail reads it while the
    /// document is built on the given printing system.
    /// </summary>
    public class UserReportHeaderPrintLink : DevExpress.XtraPrinting.Link
    {
        private readonly string headerText = "";
        public UserReportHeaderPrintLink(DevExpress.XtraPrinting.PrintingSystem ps, string headerText)
        {
            this.headerText = headerText;
            this.CreateDocument(ps);
        }

        protected override void CreateDetail(DevExpress.XtraPrinting.BrickGraphics graph)
        {
            graph.BackColor = Color.White;
            graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            // The header is drawn in a strip 30 units high across the full page width, starting at
            // the top-left corner.
            var rectBounds = new RectangleF(0, 0, graph.ClientPageSize.Width, 30);
            graph.DrawString(headerText, Color.Black, rectBounds, DevExpress.XtraPrinting.BorderSide.None);
        }
    }
}
