/*
 * Fills a tool strip menu with one item per print template command found for the given
 * nomenclature items and assembly charts. AddPrintCustomTemplateMenuItems asks the template
 * command manager for commands of three model types, each through its own data provider over the
 * same two collections, and AddCommands turns each command into a menu item. Clicking an item
 * first runs Init on every datum of the matching collection, then executes the command.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.NomenclatureManagement {
    internal class NomenclatureItemPrintMenuBuilder {
        private readonly TemplateCommandManager templateCommandManager;
        private readonly System.Windows.Forms.ToolStripItemCollection menuItems;
        private readonly ICollection<INomenclatureItemData> nomenclatureItemData;
        private readonly ICollection<IAssemblyChartData> assemblyChartData;

        public NomenclatureItemPrintMenuBuilder(System.Windows.Forms.Control parentControl,
                                                System.Windows.Forms.ToolStripItemCollection menuItems,
                                                ICollection<INomenclatureItemData> nomenclatureItemData,
                                                ICollection<IAssemblyChartData> assemblyChartData) {
            // The manager builds its commands through a TemplateDirector tied to parentControl,
            // while menuItems only receives the finished items.
            templateCommandManager = new TemplateCommandManager(
                new TemplateDirector(parentControl));

            this.menuItems = menuItems;
            this.nomenclatureItemData = nomenclatureItemData;
            this.assemblyChartData = assemblyChartData;
        }

        /// <summary>
        /// Returns false and adds nothing when all three lookups find no commands; otherwise it
        /// adds items for every group, in the order plain items, assembly charts, then the
        /// ModAmount list, and returns true.
        /// </summary>
        public bool AddPrintCustomTemplateMenuItems() {
            // модели с товарами
            var nomenclatureItemDataProvider = new NomenclatureItemDataProvider(nomenclatureItemData, false);
            var templateCommands = templateCommandManager.GetCommandsByType(TemplateModelType.ListOfNomenclatureItem,
                                                                            nomenclatureItemDataProvider);

            // модели с ТТК
            var assemblyChartDataProvider = new AssemblyChartDataProvider(assemblyChartData);
            var templateCommandsOfAssemblyChartData = templateCommandManager.GetCommandsByType(
                TemplateModelType.ListOfAssemblyChart,
                assemblyChartDataProvider);

            // модели с компонентами и количествами
            var nomenclatureItemDataWithModAmountProvider = new NomenclatureItemDataProvider(nomenclatureItemData, true);
            var templateCommandsWithModAmount = templateCommandManager.GetCommandsByType(
                TemplateModelType.ListOfNomenclatureItemWithModAmount,
                nomenclatureItemDataWithModAmountProvider);

            if (templateCommands.IsEmpty() && templateCommandsOfAssemblyChartData.IsEmpty() &&
                templateCommandsWithModAmount.IsEmpty()) {
                return false;
            }

            // Init is passed as a deferred action, so the data is prepared only when a template is
            // picked, and again on every click.
            AddCommands(templateCommands, () => nomenclatureItemData.ForEach(datum => datum.Init()));
            AddCommands(templateCommandsOfAssemblyChartData, () => assemblyChartData.ForEach(datum => datum.Init()));
            AddCommands(templateCommandsWithModAmount, () => nomenclatureItemData.ForEach(datum => datum.Init()));
            return true;
        }

        private void AddCommands(IEnumerable<ITemplateCommand> commands, System.Action initAction) {
            foreach (var command in commands) {
                var menuItem = new System.Windows.Forms.ToolStripMenuItem(command.Text);
                // Captures the command in a per-iteration local so each click handler executes its
                // own command.
                var localCommand = command;
                menuItem.Click += (s, args) => {
                    initAction();
                    localCommand.Execute();
                };
                menuItems.Add(menuItem);
            }
        }
    }
}
