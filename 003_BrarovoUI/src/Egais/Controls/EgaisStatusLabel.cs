using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.Egais.Controls
{
    /// <summary>
    /// Лэйбл с отображением статуса документа ЕГАИС
    /// </summary>
    public partial class EgaisStatusLabel : DevExpress.XtraEditors.XtraUserControl
    {
        private EgaisAbstractDocument document;

        private Control subscribedParent;

        private bool loaded;

        public EgaisStatusLabel()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                labelStatusText.Text = "STATUS";
            }
        }

        /// <summary>
        /// Документ, статус которого надо отобразить на лэйбле
        /// </summary>
        public EgaisAbstractDocument Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;

                if (VsHelper.IsDesigntime)
                {
                    return;
                }

                // A null document clears the text. Design time keeps the placeholder set in the
                // constructor.
                labelStatusText.Text = document == null ? null : document.DocumentStatusStr.ToUpper();
               
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Parent is dereferenced without a check, so the control must already be parented when
            // it loads. The handler subscribed here moves to the new parent when the control is
            // reparented and is detached when the control leaves its parent.
            BackColor = Parent.BackColor;
            loaded = true;
            subscribedParent = Parent;
            Parent.BackColorChanged += ParentOnBackColorChanged;
        }

        /// <summary>
        /// Reparenting before load is covered here; an empty parent is skipped so BackColor is left
        /// unchanged.
        /// </summary>
        private void EgaisStatusLabel_ParentChanged(object sender, EventArgs e)
        {
            if (loaded && subscribedParent != Parent)
            {
                if (subscribedParent != null)
                {
                    subscribedParent.BackColorChanged -= ParentOnBackColorChanged;
                }
                subscribedParent = Parent;
                if (Parent != null)
                {
                    Parent.BackColorChanged += ParentOnBackColorChanged;
                }
            }

            if (Parent == null)
            {
                return;
            }

            BackColor = Parent.BackColor;
        }

        private void ParentOnBackColorChanged(object sender, EventArgs eventArgs)
        {
            if (Parent == null)
            {
                return;
            }

            BackColor = Parent.BackColor;
        }

        private void labelStatusText_Click(object sender, EventArgs e)
        {
            // Both the label and the icon route their clicks here.
            EgaisDocumentStatusDialog.ShowDocumentStatusDialog(this, document);
        }
    }
}
