using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Models.Common;
using CoreResources = Brarovo.UI.PrintTemplates.Core.Properties.Resources;
using Resources = Brarovo.UI.PrintTemplates.Properties.Resources;

namespace Brarovo.UI.PrintTemplates.Core.Forms
{
    /// <summary>
    /// Asks the name and the data models of a new custom template and stores it, empty, in the
    /// repository.
    /// </summary>
    public class FormCreateTemplate : XtraForm
    {
        private readonly ITemplateDirector director;
        private readonly TextBox textName = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox listModels = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public FormCreateTemplate(ITemplateDirector director)
        {
            this.director = director;
            Text = Resources.PrintTemplateCreate;
            StartPosition = FormStartPosition.CenterParent;

            foreach (TemplateModelType modelType in Enum.GetValues(typeof(TemplateModelType)))
            {
                listModels.Items.Add(modelType);
            }

            var buttonOk = new Button { Text = CoreResources.FormCreateTemplateOk, Dock = DockStyle.Bottom };
            buttonOk.Click += (sender, args) => TryCreate();
            AcceptButton = buttonOk;

            Controls.Add(listModels);
            Controls.Add(buttonOk);
            Controls.Add(textName);
            Controls.Add(new Label { Text = Resources.PrintTemplateEnterName, Dock = DockStyle.Top });
        }

        public TemplatePackage Package { get; private set; }

        /// <summary>
        /// Used by the dialog's OK button; the name must be new and at least one model chosen.
        /// </summary>
        public bool TryCreate()
        {
            var name = textName.Text.Trim();
            if (name.Length == 0 || listModels.CheckedItems.Count == 0)
            {
                GuiUtil.ShowErrorMessage(this, CoreResources.FormCreateTemplateNameAndModelRequired);
                return false;
            }

            if (director.Repository.IsPresent(name))
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.PrintTemplateAlreadyPresent, name));
                return false;
            }

            var package = new TemplatePackage { Name = name };
            package.Models.AddRange(listModels.CheckedItems.Cast<TemplateModelType>()
                .Select(type => new TemplateModel { Type = type, Version = TemplateModelTypes.Types[type].Version }));
            if (!director.Repository.Save(package))
            {
                GuiUtil.ShowErrorMessage(this, Resources.PrintTemplateManagerSaveTemplateError);
                return false;
            }

            Package = package;
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
