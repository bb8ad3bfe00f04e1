/*
 * Fills a DevExpress bar sub-menu with one button for each template command that a
 * TemplateCommandManager returns for this builder's model type and the given data provider. Each
 * Build call clears and rebuilds the menu, and it hides the sub-menu when there are no commands.
 * Clicking a button looks up its command in a button-to-command map and executes it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.PrintTemplates
{
    public class PrintTemplateMenuBuilder
    {
        private readonly TemplateModelType modelType;
        /// <summary>
        /// Maps each created button to its command. It is cleared along with the menu links on
        /// every Build.
        /// </summary>
        private readonly IDictionary<BarButtonItem, ITemplateCommand> menuTemplateItemCommands = new Dictionary<BarButtonItem, ITemplateCommand>();

        public PrintTemplateMenuBuilder(TemplateModelType modelType)
        {
            this.modelType = modelType;
        }

        public void Build(System.Windows.Forms.Control parentControl, ITemplateDataProvider provider, BarSubItem barSubItem)
        {
            var templateCmdManager = new TemplateCommandManager(new TemplateDirector(parentControl));

            menuTemplateItemCommands.Clear();
            barSubItem.ItemLinks.Clear();

            var commands = templateCmdManager.GetCommandsByType(modelType, provider);
            barSubItem.Visibility = commands.Any() 
                ? BarItemVisibility.Always 
                : BarItemVisibility.Never;

            foreach (var command in commands)
            {
                var menuTemplateItem = new BarButtonItem(barSubItem.Manager, command.Text)
                {
                    Tag = command
                };

                menuTemplateItemCommands.Add(menuTemplateItem, command);
                menuTemplateItem.ItemClick += (sender, args) =>
                {
                    if (!(args.Item is BarButtonItem barButtonItem))
                    {
                        return;
                    }

                    // After a rebuild, buttons from an earlier Build are no longer in the map, so
                    // their clicks do nothing.
                    if(!menuTemplateItemCommands.TryGetValue(barButtonItem, out var templateCmd))
                    {
                        return;
                    }

                    templateCmd.Execute();
                };

                barSubItem.AddItem(menuTemplateItem);
            }
        }
    }
}
