using Brarovo.Data;
using Brarovo.GuiCommon;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.Data.Figures;
using Brarovo.UI.PrintTemplates.Documents.Output.OP8;
using Brarovo.UI.PrintTemplates.Documents.Output.Torg15;
using Brarovo.UI.PrintTemplates.Documents.Output.WriteoffProduct;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.DocumentManager.Properties;

using GuiCommonResources=Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.DocumentManager {
    /// <summary>
    /// Пункт меню для печати ОП-8
    /// </summary>
    public class Op8MultiPrintItem : MultiPrintItem {
        /// <summary>
        /// Printing depends on the document type; each item pairs a report factory with its menu
        /// caption.
        /// </summary>
        public Op8MultiPrintItem() : base(new OP8ReportFactory(), GuiCommonResources.MenuItemOp8Text) { }
    }

    /// <summary>
    /// Пункт меню для "Печатать". Подставляет названия и фабрики отчётов соответствующие типу документа-списания.
    /// </summary>
    public class WriteOffMultiPrintItem : MultiPrintItem {
        /// <summary>
        /// The caption is the document type's ToString rather than a resource string.
        /// </summary>
        public WriteOffMultiPrintItem() : base(new WriteOffReportFactory(WriteOffReportFactoryType.WRITEOFF), DocumentType.WRITEOFF_DOCUMENT.ToString()) { }
    }

    /// <summary>
    /// Пункт меню для печати ТОРГ-16
    /// </summary>
    public class Torg16MultiPrintItem : MultiPrintItem {
        /// <summary>
        /// Shares WriteOffReportFactory with the write-off item; the type argument selects the
        /// Torg16 container.
        /// </summary>
        public Torg16MultiPrintItem() : base(new WriteOffReportFactory(WriteOffReportFactoryType.TORG16), GuiCommonResources.MenuItemTorg16Text) { }
    }

    /// <summary>
    /// Пункт меню для печати ТОРГ-15
    /// </summary>
    public class Torg15MultiPrintItem : MultiPrintItem {
        public Torg15MultiPrintItem() : base(new Torg15ReportFactory(), GuiCommonResources.MenuItemTorg15Text) { }
    }

    /// <summary>
    /// Пункт меню для печати М-11
    /// </summary>
    public class M11MultiPrintItem : MultiPrintItem {
        public M11MultiPrintItem()
            : base(new M11ReportFactory(),
                Resources.MenuItemM11Text) { }
    }

    /// <summary>
    /// Пункт меню для "Печатать". Подставляет названия и фабрики отчётов для накладной ТОРГ-13.
    /// </summary>
    public class Torg13MultiPrintItem : MultiPrintItem {
        /// <summary>
        /// The factory is not shown here; only the caption comes from GuiCommon resources.
        /// </summary>
        public Torg13MultiPrintItem() : base(new Torg13ReportFactory(), GuiCommonResources.MenuItemTorg13Text) { }
    }

    /// <summary>
    /// Menu item for the intake form, with its caption taken from this project's resources.
    /// </summary>
    public class IntakeFormMultiPrintItem : MultiPrintItem {
        public IntakeFormMultiPrintItem()
            : base(new IntakeReportFactory(), Resources.MenuItemIntakeFormText) { }
    }
    
    /// <summary>
    /// Пункт меню для печати ОП-2
    /// </summary>
    public class Op2MultiPrintItem : MultiPrintItem {
        public Op2MultiPrintItem() : base(new Op2ReportFactory(), GuiCommonResources.MenuItemOP2Text) { }
    }

    /// <summary>
    /// Пункт меню для "Печатать". Подставляет названия и фабрики отчётов соответствующие типу документа-пригонки.
    /// </summary>
    public class ProductionMultiPrintItem : MultiPrintItem {
        /// <summary>
        /// The caption is the production document type's ToString.
        /// </summary>
        public ProductionMultiPrintItem() : base(new ProductionReportFactory(), DocumentType.PRODUCTION_DOCUMENT.ToString()) { }
    }

    /// <summary>
    /// Пункт меню для "Печатать". Подставляет названия и фабрики отчётов соответствующие типу документа-разборки.
    /// </summary>
    public class DisassembleMultiPrintItem : MultiPrintItem {
        /// <summary>
        /// The caption is the disassembly document type's ToString.
        /// </summary>
        public DisassembleMultiPrintItem() : base(new DisassembleReportFactory(), DocumentType.DISASSEMBLE_DOCUMENT.ToString()) { }
    }

    /// <summary>
    /// Пункт меню для "Печатать". Подставляет названия и фабрики отчётов соответствующие типу документа-перемещения между складами.
    /// </summary>
    public class InternalTransferMultiPrintItem : MultiPrintItem {
        /// <summary>
        /// The same factory is used by StockmanRequestMultiPrintItem; only the caption differs.
        /// </summary>
        public InternalTransferMultiPrintItem()
            : base(new InternalTransferReportFactory(), Resources.InternalTransferManagerPrint) { }
    }

    /// <summary>
    /// Пункт меню для печати М-15
    /// </summary>
    public class M15ReportMultiPrintItem : MultiPrintItem {
        public M15ReportMultiPrintItem() : base(new M15ReportReportFactory(), Resources.M15ReportMultiPrintItem) { }
    }

    ///<summary>
    /// Пункт меню для печати ОП-12
    ///</summary>
    public class Op12MultiPrintItem : MultiPrintItem {
        public Op12MultiPrintItem() : base(new Op12ReportFactory(), GuiCommonResources.MenuItemOP12Text) { }
    }

    ///<summary>
    /// Пункт меню для печати ОП-21
    ///</summary>
    public class Op21MultiPrintItem : MultiPrintItem {
        public Op21MultiPrintItem() : base(new Op21ReportFactory(), GuiCommonResources.MenuItemOP21Text) { }
    }

    ///<summary>
    /// Пункт меню для печати Документа продаж
    ///</summary>
    public class SalesMultiPrintItem : MultiPrintItem {
        public SalesMultiPrintItem() : base(new SalesReportFactory(), DocumentType.SALES_DOCUMENT.ToString()) { }
    }

    /// <summary>
    /// Пункт меню для печати заявки на ТЗС
    /// </summary>
    public class StockmanRequestMultiPrintItem : MultiPrintItem {
        /// <summary>
        /// Reuses the internal-transfer factory under the storeroom-requirement caption.
        /// </summary>
        public StockmanRequestMultiPrintItem()
            : base(new InternalTransferReportFactory(), Resources.InternalTransferManagerRequirementToStoreroom) { }
    }
}
