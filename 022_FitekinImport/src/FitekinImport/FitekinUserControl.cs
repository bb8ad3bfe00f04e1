/*
 * Shows service invoices in a checkable list and lets the user choose which ones to import. Load
 * Data clears the view and calls Controller.LoadData with the hidden date picker's value.
 * ListViewResponse binds a list of invoices to the grid, and disables and highlights those
 * accepted before FitekinPlugin.PeriodStartDate. Ticking the Export column sets each invoice's
 * Export flag and enables or disables Import, which passes the bound list to
 * Controller.CreateInvoices. AppendText writes coloured messages to the warning box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using BrightIdeasSoftware;
using FitekinImport.Dto;
using log4net;
using Brarovo.BackApi.Core;
using Brarovo.Data;

namespace FitekinImport
{
    public class FitekinUserControl : UserControl
    {
        private IContainer components;
        private DateTimePicker dtLastRequest;
        private DataListView dlvData;
        private Button btnLoadData;
        private Button btnImport;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn10;
        private OLVColumn olvColumn11;
        private OLVColumn olvColumn8;
        private RichTextBox rtbWarning;
        private Label label1;

        private readonly ILog logger = LogAccessor.GetLogger<FitekinUserControl>();
        private DateTime dtLastRequestValue = new DateTime(2000, 01, 01, 0, 0, 0);
        /// <summary>
        /// Must be set before Load Data or Import is clicked, because both handlers call it without
        /// a null check.
        /// </summary>
        public Import.FitekinController Controller { get; set; }


        public FitekinUserControl()
        {
            InitializeComponent();
            // Import stays disabled until ListViewResponse binds data.
            btnImport.Enabled = false;
            olvColumn4.AspectToStringConverter += ConvertDateTime;
            olvColumn5.AspectToStringConverter += ConvertDateTime;
            // The picker is hidden, yet its value, set in the Load handler, is still the date
            // passed to LoadData.
            dtLastRequest.Visible = false;
            dlvData.SubItemChecking += DlvData_SubItemChecking;
        }

        public void AppendText(string text, Color color)
        {
            // Moving the caret to the end with an empty selection makes SelectionColor apply only
            // to the appended text; restoring ForeColor afterwards keeps later text from
            // inheriting the colour.
            rtbWarning.SelectionStart = rtbWarning.TextLength;
            rtbWarning.SelectionLength = 0;

            rtbWarning.SelectionColor = color;
            rtbWarning.AppendText(text);
            rtbWarning.SelectionColor = rtbWarning.ForeColor;
        }

        private void dlvData_HeaderCheckBoxChanging(object sender, HeaderCheckBoxChangingEventArgs e)
        {
            if (e.Column == olvColumn8)
            {
                // Unchecking the header disables Import, and checking it enables Import.
                btnImport.Enabled = e.NewCheckState == CheckState.Checked;
            }
        }

        private void DlvData_SubItemChecking(object sender, SubItemCheckingEventArgs e)
        {
            // Row checks are ignored unless the grid is bound to a BindingSource over a
            // List<ServiceInvoice>, as ListViewResponse sets up.
            if (!(dlvData.DataSource is BindingSource bs &&
                  bs.DataSource is List<ServiceInvoice> invoice))
                return;

            // In the Columns.AddRange order, index 9 is olvColumn8, so reordering the columns
            // changes which checkbox this reacts to.
            if (e.SubItemIndex != 9) return; //9 is export column index

            var item = (ServiceInvoice) e.RowObject;
            // The flag is written to the first bound invoice with the same InvoiceId, so among
            // duplicate ids only the first is updated.
            var currentItem = invoice.FirstOrDefault(x => x.InvoiceId == item.InvoiceId);

            if (currentItem != null)
            {
                currentItem.Export = e.NewValue == CheckState.Checked;

                // Import is enabled while at least one invoice is marked for export.
                if (invoice.Any(x => x.Export))
                    btnImport.Enabled = true;
                else
                    btnImport.Enabled = false;

                //if all rows selected - set header to check
                if (invoice.All(x => x.Export))
                {
                    dlvData.CheckHeaderCheckBox(olvColumn8);
                }
            }
        }

        private string ConvertDateTime(object value)
        {
            // Null renders as blank; any other value must be a DateTime and shows as
            // year-month-day only.
            return value == null ? "" : ((DateTime) value).ToString("yyyy-MM-dd");
        }

        public void SetDepartments(List<DepartmentEntity> departments)
        {
           
        }

        private void FitekinUserControl_Load(object sender, EventArgs e)
        {
            // Setting Value outside the picker's MinDate–MaxDate range throws
            // ArgumentOutOfRangeException.
            dtLastRequest.Value = ReportConfig.Instance.LatestDateTime;
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            dlvData.ClearObjects();
            btnImport.Enabled = false;
            rtbWarning.Clear();
            Controller.LoadData(dtLastRequest.Value);
        }

        public void ListViewResponse(List<ServiceInvoice> eInvoice)
        {
            var disabledObjects = new List<ServiceInvoice>();
            
            foreach (var item in eInvoice)
            {
                // Invoices accepted before the period start cannot be checked, and
                // dlvData_FormatRow paints them LightCoral.
                if (item.AcceptedDateTime < FitekinPlugin.PeriodStartDate)
                    disabledObjects.Add(item);
            }

            dlvData.DataSource = new BindingSource(eInvoice, null);
            if (disabledObjects.Any())
            {
                dlvData.DisabledObjects = disabledObjects;
            }

            // Import is enabled after every bind, even when the list is empty.
            btnImport.Enabled = true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!(dlvData.DataSource is BindingSource bs &&
                  bs.DataSource is List<ServiceInvoice> invoice)) return;

            // The whole bound list is passed, including rows whose Export flag is false.
            Controller.CreateInvoices(invoice);
        }

        private void dlvData_FormatRow(object sender, FormatRowEventArgs e)
        {
            var invoice = (ServiceInvoice) e.Model;
            if (invoice == null)
                return;

            if (invoice.AcceptedDateTime < FitekinPlugin.PeriodStartDate)
                e.Item.BackColor = Color.LightCoral;
        }

        private void label1_Click(object sender, EventArgs e)
        {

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
            this.dtLastRequest = new System.Windows.Forms.DateTimePicker();
            this.dlvData = new BrightIdeasSoftware.DataListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.btnLoadData = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.rtbWarning = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dlvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dtLastRequest
            // 
            this.dtLastRequest.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtLastRequest.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtLastRequest.Location = new System.Drawing.Point(3, 7);
            this.dtLastRequest.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtLastRequest.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtLastRequest.Name = "dtLastRequest";
            this.dtLastRequest.ShowUpDown = true;
            this.dtLastRequest.Size = new System.Drawing.Size(200, 20);
            this.dtLastRequest.TabIndex = 0;
            // 
            // dlvData
            // 
            this.dlvData.AllColumns.Add(this.olvColumn1);
            this.dlvData.AllColumns.Add(this.olvColumn2);
            this.dlvData.AllColumns.Add(this.olvColumn3);
            this.dlvData.AllColumns.Add(this.olvColumn4);
            this.dlvData.AllColumns.Add(this.olvColumn5);
            this.dlvData.AllColumns.Add(this.olvColumn10);
            this.dlvData.AllColumns.Add(this.olvColumn6);
            this.dlvData.AllColumns.Add(this.olvColumn7);
            this.dlvData.AllColumns.Add(this.olvColumn11);
            this.dlvData.AllColumns.Add(this.olvColumn8);
            this.dlvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlvData.AutoGenerateColumns = false;
            this.dlvData.CellEditUseWholeCell = false;
            this.dlvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn10,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn11,
            this.olvColumn8});
            this.dlvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dlvData.DataSource = null;
            this.dlvData.HideSelection = false;
            this.dlvData.Location = new System.Drawing.Point(3, 39);
            this.dlvData.Name = "dlvData";
            this.dlvData.Size = new System.Drawing.Size(995, 339);
            this.dlvData.TabIndex = 1;
            this.dlvData.UseCompatibleStateImageBehavior = false;
            this.dlvData.View = System.Windows.Forms.View.Details;
            this.dlvData.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.dlvData_FormatRow);
            this.dlvData.HeaderCheckBoxChanging += new System.EventHandler<BrightIdeasSoftware.HeaderCheckBoxChangingEventArgs>(this.dlvData_HeaderCheckBoxChanging);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Department";
            this.olvColumn1.Text = "Department";
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Supplier";
            this.olvColumn2.Text = "Supplier";
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "InvoiceNumber";
            this.olvColumn3.Text = "InvoiceNumber";
            this.olvColumn3.Width = 128;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "InvoiceDate";
            this.olvColumn4.AspectToStringFormat = "";
            this.olvColumn4.Text = "InvoiceDate";
            this.olvColumn4.Width = 119;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "DueDate";
            this.olvColumn5.AspectToStringFormat = "";
            this.olvColumn5.Text = "DueDate";
            this.olvColumn5.Width = 169;
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "WriteOffAccount";
            this.olvColumn10.Text = "WriteOff Number";
            this.olvColumn10.Width = 121;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "SumBrutto";
            this.olvColumn6.Searchable = false;
            this.olvColumn6.Text = "SumBrutto";
            this.olvColumn6.UseFiltering = false;
            this.olvColumn6.Width = 90;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "SumNetto";
            this.olvColumn7.Searchable = false;
            this.olvColumn7.Text = "SumNetto";
            this.olvColumn7.UseFiltering = false;
            this.olvColumn7.Width = 90;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "Posted";
            this.olvColumn11.CheckBoxes = true;
            this.olvColumn11.Searchable = false;
            this.olvColumn11.Text = "Post";
            this.olvColumn11.UseFiltering = false;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "Export";
            this.olvColumn8.CheckBoxes = true;
            this.olvColumn8.Searchable = false;
            this.olvColumn8.Text = "Export";
            this.olvColumn8.UseFiltering = false;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadData.Location = new System.Drawing.Point(798, 7);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(97, 29);
            this.btnLoadData.TabIndex = 2;
            this.btnLoadData.Text = "Load Data";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(901, 7);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(97, 29);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import ...";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // rtbWarning
            // 
            this.rtbWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbWarning.BackColor = System.Drawing.SystemColors.Menu;
            this.rtbWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbWarning.DetectUrls = false;
            this.rtbWarning.Location = new System.Drawing.Point(3, 407);
            this.rtbWarning.Name = "rtbWarning";
            this.rtbWarning.ReadOnly = true;
            this.rtbWarning.Size = new System.Drawing.Size(995, 180);
            this.rtbWarning.TabIndex = 4;
            this.rtbWarning.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 391);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Warning messages";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // FitekinUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rtbWarning);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.dlvData);
            this.Controls.Add(this.dtLastRequest);
            this.Name = "FitekinUserControl";
            this.Size = new System.Drawing.Size(1003, 590);
            this.Load += new System.EventHandler(this.FitekinUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dlvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
