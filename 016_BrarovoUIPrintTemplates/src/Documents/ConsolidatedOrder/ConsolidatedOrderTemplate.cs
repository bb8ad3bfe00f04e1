using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.ConsolidatedOrder
{
    /// <summary>
    /// КРУ-8.2.1. Сводный заказ.
    /// </summary>    
    [PrintTemplateInfo("ConsolidatedOrderTemplate", ResourceKeyForTitle = "ConsolidatedOrderTemplateTitle")]
    public class ConsolidatedOrderTemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;

        public ConsolidatedOrderTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Properties and tabs are registered twice: as data under "Properties" and "Tabs", and as
        /// business objects under their type names. The layout may refer to either set of names, so
        /// both must stay in step with it.
        /// </summary>
        public ConsolidatedOrderTemplateContainer(ConsolidatedOrderTemplateProperties properties, 
            IList<ConsolidatedOrderTemplateTab> tabs)
            : this()
        {
            SetupEngineVersionV2();
            stiReport.RegData("Properties", properties);
            stiReport.RegData("Tabs", tabs);

            stiReport.RegBusinessObject("ConsolidatedOrderTemplateProperties", properties);
            stiReport.RegBusinessObject("ConsolidatedOrderTemplateTab", tabs);
            
            // The title comes only from this lookup, since InitializeComponent here sets no name
            // or alias.
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidatedOrderTemplateContainer));
            SuspendLayout();
            stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll"
            };
            stiReport.ReportGuid = "7b03b71dca30468f9583f90a190b9162";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ConsolidatedOrderTemplateContainer";
            ResumeLayout(false);
        }
    }
    
    /// <summary>
    /// Представляет наименование без деления на группы.
    /// </summary>
    public class ConsolidatedOrderTemplateItem
    {
        /// <summary>
        /// Порядковый номер наименования в отчете.
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Артикул продукта.
        /// </summary>
        public string ProductArticle { get; set; }

        /// <summary>
        /// Полное наименование продукта.
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Единица измерения продукта — базовая.
        /// </summary>
        public string MeasureUnit { get; set; }

        /// <summary>
        /// Единица измерения продукта — название учетной тары.
        /// </summary>
        public string ContainerName { get; set; }

        /// <summary>
        /// Кол-во базовых единиц в одной единице продукта измерения — учетной тары.
        /// </summary>
        public decimal? AmountPerPackage { get; set; }
        
        /// <summary>
        /// Сумма вложенных в этот продукт значений <see cref="ItemStoreTotals.Amount"/>. 
        /// </summary>
        public decimal[] Amounts { get { return StoreTotals.Select(totals => totals.Amount).ToArray(); } }

        /// <summary>
        /// Сумма вложенных в этот продукт значений <see cref="ItemStoreTotals.PackageAmount"/>.
        /// </summary>
        public decimal[] PackageAmounts { get { return StoreTotals.Select(totals => totals.PackageAmount).ToArray(); } }

        /// <summary>
        /// Складские итоги по продукту для определенных Store.
        /// </summary>
        public ItemStoreTotals[] StoreTotals { get; set; }

        /// <summary>
        /// Прогнозируемая потребность в данном продукте на основании исторических данных о заказах.
        /// </summary>
        public decimal? ReorderAmount { get; set; }

        /// <summary>
        /// Прогнозируемая потребность в данном продукте на основании исторических данных о заказах в упаковках.
        /// </summary>
        public decimal? ReorderPackageAmount { get; set; }

        /// <summary>
        /// Текущие остатки продукта не во всех складах суммарно, а по каждому складу. 
        /// </summary>
        public decimal? RemainderAmount { get; set; }

        /// <summary>
        /// Итоговый суммарный заказ продукта по всем складам.
        /// </summary>
        public decimal TotalOrderedAmount { get; set; }

        /// <summary>
        /// Итоговый суммарный заказ продукта по всем складам в упаковках.
        /// </summary>
        public decimal TotalOrderedPackageAmount { get; set; }

        /// <summary>
        /// План производства.
        /// </summary>
        public decimal? ProductionPlanAmount { get; set; }

        /// <summary>
        /// План производства в упаковках.
        /// </summary>
        public virtual decimal? ProductionPlanPackageAmount { get; set; }
    }

    /// <summary>
    /// Результаты вворда по хранилишам.
    /// </summary>
    public class ItemStoreTotals
    {
        /// <summary>
        /// Склад, для которого посчитали суммы.
        /// </summary>
        public StoreData Store { get; set; }

        /// <summary>
        /// Количество базовых единиц.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Количество упаковок продуктов.
        /// </summary>
        public decimal PackageAmount { get; set; }
    }

    /// <summary>
    /// Шаблоны свойств.
    /// </summary>
    public class ConsolidatedOrderTemplateProperties
    {
        /// <summary>
        /// Stores starts as an empty array, so StoreNames returns an empty array instead of
        /// throwing. Date stays at DateTime.MinValue.
        /// </summary>
        public ConsolidatedOrderTemplateProperties()
        {
            Stores = new StoreData[0];
        }

        /// <summary>
        /// stores is not checked. If it is null, the next read of StoreNames throws
        /// ArgumentNullException from Select.
        /// </summary>
        public ConsolidatedOrderTemplateProperties(StoreData[] stores, System.DateTime date)
        {
            Stores = stores;
            Date = date;
        }

        /// <summary>
        /// Дата документа.
        /// </summary>
        public System.DateTime Date { get; set; }

        /// <summary>
        /// Названия складов.
        /// </summary>
        public string[] StoreNames { get {return Stores.Select(data => data.Name).ToArray(); } }
        
        /// <summary>
        /// Список складов.
        /// </summary>
        public StoreData[] Stores { get; set; }
    }

    /// <summary>
    /// Данные об отдельном складе.
    /// </summary>
    public class StoreData
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public System.Guid StoreId { get; set; }

        /// <summary>
        /// Values are stored as given, and nothing checks for null names or repeated codes or ids.
        /// </summary>
        public StoreData(string code, string name, System.Guid storeId)
        {
            Code = code;
            Name = name;
            StoreId = storeId;
        }
    }

    /// <summary>
    /// Представляет одну вкладку в сводном заказе.
    /// </summary>
    public class ConsolidatedOrderTemplateTab
    {
        /// <summary>
        /// This is built anew from StoreTotals on every read, in the same order; store sums 10 and
        /// 4 give {10, 4}. A null StoreTotals makes the read throw ArgumentNullException.
        /// </summary>
        public decimal[] StoreSums { get { return StoreTotals.Select(totals => totals.StoreSum).ToArray(); } }

        /// <summary>
        /// This works the same way as StoreSums, but takes StorePackageSum from each entry.
        /// </summary>
        public decimal[] StorePackageSums { get { return StoreTotals.Select(totals => totals.StorePackageSum).ToArray(); } }

        public string TabName { get; set; }

        public ConsolidatedOrderTemplateItem[] Items { get; set; }

        /// <summary>
        /// The order of StoreTotals sets the column order of StoreSums and StorePackageSums.
        /// </summary>
        public TabStoresTotals[] StoreTotals { get; set; }

        /// <summary>
        /// These tab sums are stored as set and are never derived from Items or StoreTotals, so
        /// whoever fills the tab must keep them consistent.
        /// </summary>
        public decimal ReorderAmountsSum { get; set; }

        public decimal ReorderPackageAmountsSum { get; set; }

        public decimal RemaindersSum { get; set; }

        public decimal TotalOrderedAmountsSum { get; set; }

        public decimal TotalOrderedPackageAmountsSum { get; set; }
    }

    /// <summary>
    /// Итоги количества по складу на вкладке.
    /// </summary>
    public class TabStoresTotals
    {
        /// <summary>
        /// Склад, для которого написан итог.
        /// </summary>
        public StoreData Store { get; set; }

        /// <summary>
        /// Количество базовых единиц.
        /// </summary>
        public decimal StoreSum { get; set; }

        /// <summary>
        /// Количество упаковок.
        /// </summary>
        public decimal StorePackageSum { get; set; }
    }
}
