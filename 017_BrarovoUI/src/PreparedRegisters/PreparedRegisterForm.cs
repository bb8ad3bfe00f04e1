using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.DropDownMemo;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Reports.PreparedRegister;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.PreparedRegisters
{
    /// <summary>
    /// The editor of a prepared register: its number, date, department, the prepared products with
    /// their amounts and comment; saved as the store documents are and printed on the prepared
    /// register form.
    /// </summary>
    public sealed class PreparedRegisterForm : BaseDocumentEditor
    {
        private readonly TextEdit textEditNumber = new TextEdit();
        private readonly DateEdit dateEditDate = new DateEdit();
        private readonly BrarovoCompletion completionDepartment = new BrarovoCompletion();
        private readonly DropDownMemo memoComment = new DropDownMemo();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();
        private readonly BindingList<AbstractProductWithUnitDocumentItem> items = new BindingList<AbstractProductWithUnitDocumentItem>();

        public PreparedRegisterForm()
            : base(DocumentType.PREPARED_REGISTER)
        {
            // The labels of the store document editors.
            var labels = new ComponentResourceManager(typeof(IncomingDocumentsEditor));
            var header = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            header.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(header, labels.GetString("labelDocumentNumber.Text"), textEditNumber);
            AddRow(header, labels.GetString("labelDate.Text"), dateEditDate);
            AddRow(header, Brarovo.GuiCommon.Properties.Resources.DepartmentCompletionModelColumnDepartment, completionDepartment);
            AddRow(header, labels.GetString("labelComment.Text"), memoComment);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var buttonSave = new SimpleButton { Name = "buttonSave", Text = DocumentManager.Properties.Resources.SaveDocumentActionCaption, AutoSize = true };
            buttonSave.Click += (sender, e) => Save(false);
            var buttonPrint = new SimpleButton { Name = "buttonPrint", Text = TemplateHelper.GetTemplateInfoResourceTitle(typeof(PreparedRegisterTemplateContainer)), AutoSize = true };
            buttonPrint.Click += (sender, e) => OnPrintForm();
            buttons.Controls.AddRange(new Control[] { buttonSave, buttonPrint });

            var product = view.Columns.AddField("Product");
            product.Caption = PrintTemplates.Properties.Resources.PreparedRegisterTemplate_Name;
            product.OptionsColumn.AllowEdit = false;
            var amount = view.Columns.AddField("Amount");
            amount.Caption = PrintTemplates.Properties.Resources.PreparedRegisterTemplate_Amount;
            product.Visible = amount.Visible = true;
            amount.VisibleIndex = 1;
            view.OptionsBehavior.Editable = true;
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;

            Controls.Add(grid);
            Controls.Add(buttons);
            Controls.Add(header);

            completionDepartment.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllDepartments();
            // Every edit marks the register changed (showing a register clears the mark).
            EventHandler changed = (sender, e) => IsChanged = true;
            textEditNumber.EditValueChanged += changed;
            dateEditDate.EditValueChanged += changed;
            completionDepartment.EditValueChanged += changed;
            memoComment.EditValueChanged += changed;
            view.CellValueChanged += (sender, e) => IsChanged = true;
        }

        private static void AddRow(TableLayoutPanel panel, string caption, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, panel.RowCount);
            panel.Controls.Add(editor, 1, panel.RowCount);
            panel.RowCount++;
        }

        private PreparedRegisterDocument PreparedRegister
        {
            get { return (PreparedRegisterDocument)OpenedDocument; }
        }

        protected override BaseEdit DocumentNumberEdit
        {
            get { return textEditNumber; }
        }

        protected override DropDownMemo DocumentCommentMemo
        {
            get { return memoComment; }
        }

        /// <summary>A register opened as new (a copy) is not on the server until it is saved.</summary>
        public override bool IsChanged
        {
            get { return base.IsChanged || OpenedDocument != null && OpenedDocument.IsDuplicate; }
            set { base.IsChanged = value; }
        }

        protected override void OnSetData()
        {
            DocumentNumber = PreparedRegister != null ? PreparedRegister.DocumentNumber : DocumentNumbers.NextDocumentNumber(EditorDocumentType);
            dateEditDate.DateTime = PreparedRegister != null ? PreparedRegister.DateIncoming : DefaultDateIncoming;
            completionDepartment.EditValue = PreparedRegister != null ? PreparedRegister.Department : null;
            DocumentComment = PreparedRegister != null ? PreparedRegister.Comment : string.Empty;
            items.Clear();
            if (PreparedRegister != null && PreparedRegister.Items != null)
            {
                foreach (var item in PreparedRegister.Items.OrderBy(i => i.Num))
                {
                    items.Add(new AbstractProductWithUnitDocumentItem { Num = items.Count + 1, Product = item.Product, Amount = item.Amount, ContainerId = item.ContainerId });
                }
            }
            grid.DataSource = items;
        }

        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            return new PreparedRegisterDocument(documentId) { Status = DocumentStatus.NEW };
        }

        protected override void FillDocument(AbstractDocument document)
        {
            base.FillDocument(document);
            var register = (PreparedRegisterDocument)document;
            register.DateIncoming = dateEditDate.DateTime;
            register.Department = completionDepartment.EditValue as DepartmentEntity;
            register.Items = items.Where(i => i.Product != null).ToList();
        }

        /// <summary>The register's lines with each product's code, unit and cooking place.</summary>
        public override void OnPrintForm()
        {
            var department = completionDepartment.EditValue as DepartmentEntity;
            var properties = new PreparedRegisterTemplateProperties(dateEditDate.DateTime, department != null ? department.NameLocal : string.Empty, DocumentNumber);
            var lines = items.Where(i => i.Product != null).Select(i => new PreparedRegisterTemplateItem(i.Product.Num, i.Product.NameLocal, i.Amount,
                i.Product.MainUnit != null ? i.Product.MainUnit.NameLocal : string.Empty, i.Product.PlaceTypeNonEmpty.NameLocal, string.Empty)).ToList();
            using (var container = new PreparedRegisterTemplateContainer(properties, lines))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }
        }
    }
}
