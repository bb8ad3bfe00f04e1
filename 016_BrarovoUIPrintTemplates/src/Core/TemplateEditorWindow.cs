using System;
using System.Windows.Forms;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Stimulsoft.Report;
using CoreResources = Brarovo.UI.PrintTemplates.Core.Properties.Resources;
using Resources = Brarovo.UI.PrintTemplates.Properties.Resources;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Editor window of one custom template: load the report from a file, preview it, save it.
    /// </summary>
    public class TemplateEditorWindow : ChildWindowBase
    {
        private readonly ITemplateRepository repository;

        public TemplateEditorWindow(TemplatePackage package)
            : this(package, new TemplateRepository())
        {
        }

        public TemplateEditorWindow(TemplatePackage package, ITemplateRepository repository)
            : base(package.Guid)
        {
            Package = package;
            this.repository = repository;
            Text = package.Name;

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.Add(CreateButton(Resources.ReportTemplateLoadFromFile, (sender, args) => LoadFromFile()));
            panel.Controls.Add(CreateButton(CoreResources.TemplateEditorPreview, (sender, args) => Preview()));
            panel.Controls.Add(CreateButton(CoreResources.TemplateEditorSave, (sender, args) => Save()));
            Controls.Add(panel);
        }

        public TemplatePackage Package { get; }

        private static Button CreateButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private void LoadFromFile()
        {
            using (var dialog = new OpenFileDialog { Filter = Resources.PrintTemplateManagerFileDialogFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                using (var report = new StiReport())
                {
                    report.Load(dialog.FileName);
                    Package.Data = report.SavePackedReportToString();
                }

                IsModify = true;
            }
        }

        private void Preview()
        {
            var report = new StiReport();
            if (!string.IsNullOrEmpty(Package.Data))
            {
                report.LoadPackedReportFromString(Package.Data);
            }

            report.Show(this, false);
        }

        public bool Save()
        {
            if (!repository.Save(Package))
            {
                return false;
            }

            IsModify = false;
            RaiseSavingEvent();
            return true;
        }
    }
}
