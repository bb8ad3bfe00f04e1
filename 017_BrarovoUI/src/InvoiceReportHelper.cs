/*
 * Builds the data objects that print templates use for invoice-type documents: header property
 * objects for the incoming invoice, invoice bill, M-11 and M-4 forms, and per-row item objects
 * converted from invoice records or items. The two store-list methods gather distinct stores from
 * records or from invoice items. Their result can feed the store-based header builders;
 * GetM4TemplateProperties is an extension on a store sequence, so it chains directly. The
 * invoice-bill overloads all produce the same field mapping. The User overload converts the buyer
 * to header settings and passes it on to the settings overload, which calls GetItem. The
 * PersistedEntity overload builds the same fields itself. Every member is static and keeps no
 * state of its own, and optional references such as employee, department, container or account
 * become empty strings when null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.IncomingInvoice;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Common;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.M4;

namespace Brarovo.UI
{
    /// <summary>
    /// Хелпер, инкапсулирующий логику создания отчета "Приходная накладная".
    /// </summary>
    public static class InvoiceReportHelper
    {
        /// <summary>
        /// Получить список складов, из которых осуществляется перемещение товаров.
        /// </summary>
        /// <param name="invoiceRecords">Записи накладной.</param>
        public static IEnumerable<Store> GetListOfStores(this IEnumerable<IRecordProductStoreGetter> invoiceRecords)
        {
            // A record is kept only when it, its store and its product are all non-null, so a
            // record with a store but no product adds nothing. Distinct relies on Store equality
            // to collapse repeats. The query is deferred, so the records are enumerated again each
            // time the result is enumerated.
            return (from @record in invoiceRecords
                   where @record != null && @record.GetStore() != null && @record.GetProduct() != null
                   select @record.GetStore()
                       into store
                       select store).Distinct();
        }


        /// <summary>
        /// Получить список складов, из которых осуществляется перемещение товаров.
        /// </summary>
        /// <param name="invoice">Накладная.</param>
        public static IEnumerable<Store> GetListOfStores(AbstractInvoiceDocument invoice)
        {
            // Items without a store are skipped. Collecting into a set means a store used by many
            // items appears once.
            var stores = invoice.Items.Where(item => item.Store != null).Select(item => item.Store).ToHashSet();

            // The document's default store is included even when no item uses it. Adding it to the
            // set is a no-op if an item already named it.
            if (invoice.DefaultStore != null)
                stores.Add(invoice.DefaultStore);

            // Unlike the record-based overload, this one returns a materialized list sorted by
            // local name, so its output order is stable for printing.
            return stores.OrderBy(s => s.NameLocal).ToList();
        }


        #region methods for getting print templates properties

        /// <summary>
        /// Получить дополнительные свойства для шаблона приходной накладной.
        /// </summary>
        /// <param name="supplierProductsReport">Признак отчета с номенклатурой поставщиков.</param>
        /// <param name="docNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="supplier">Поставщик</param>
        /// <param name="employee">Сотрудник, создавший накладную</param>
        /// <param name="storeList">Список складов</param>
        /// <param name="totalSum">Общая сумма</param>
        /// <param name="department">Подразделение</param>
        public static IncomingInvoiceTemplateProperties GetIncomingInvoiceTemplateProperties(bool supplierProductsReport,
            string docNumber, DateTime docDate, string supplier, User employee, string storeList, string totalSum, DepartmentEntity department)
        {
            // The company legal name comes from the global CompanySetup instance, not from a
            // parameter. A missing employee, employee role or department yields an empty string
            // instead of a failure. The supplier-products flag is set through an initializer after
            // the constructor runs.
            return new IncomingInvoiceTemplateProperties(
                docNumber,
                docDate,
                supplier,
                CompanySetup.INSTANCE.LegalName,
                employee != null ? employee.NameLocal : string.Empty,
                employee != null && employee.MainRole != null ? employee.MainRole.NameLocal : string.Empty,
                storeList,
                totalSum,
                department != null ? department.NameLocal : string.Empty) { IsSupplierProductsReport = supplierProductsReport };
        }

        /// <summary>
        /// Получить доп. информацию для печати "Счет-фактуры для бюджетных организаций"
        /// </summary>
        /// <param name="docNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="seller">Поставщик</param>
        /// <param name="buyer">Подразделение</param>
        /// <param name="itemsCount">Кол-во строк (для урезанной версии будет не точное. Ибо печатаются только регистрируемые)</param>
        public static InvoiceBillTemplateProperties GetInvoiceBillTemplateProperties(string docNumber, DateTime? docDate,
            PrintTemplateHeaderSettings seller, PersistedEntity buyer, int itemsCount)
        {
            // Both casts are tried because the buyer may be a department or a user. The department
            // case takes priority in the choice below.
            var departmentEntity = buyer as DepartmentEntity;
            var user = buyer as User;

            // A department is wrapped as a sequence so it can use the sequence form of Create; any
            // other buyer goes through the User form.
            var buyerInfo = departmentEntity != null
                ? PrintTemplateHeaderSettingsHelper.Create(departmentEntity.AsSequence())
                : PrintTemplateHeaderSettingsHelper.Create(user);

            // Seller and buyer address fields prefer the actual address and fall back to the legal
            // address when it is null or empty. For example, ActualAddress "" with LegalAddress
            // "X" prints "X". The sales document fields stay blank, while the shipping document
            // repeats this document's number and date.
            return new InvoiceBillTemplateProperties
            {
                DocumentNumber = docNumber,
                DocumentDate = docDate,
                SalesDocumentNumber = String.Empty,
                SalesDocumentDate = null,
                Seller = seller.JurPersonSettings.Name,
                SellerAddress = string.IsNullOrEmpty(seller.JurPersonSettings.ActualAddress) ? seller.JurPersonSettings.LegalAddress : seller.JurPersonSettings.ActualAddress,
                SellerJurAddress = seller.JurPersonSettings.LegalAddress,
                SellerINN = seller.JurPersonSettings.TaxpayerIdNumber,
                SellerKPP = seller.JurPersonSettings.AccountingReasonCode,
                SellerLeader = seller.JurPersonSettings.Leader,
                SellerAccountant = seller.JurPersonSettings.Accountant,

                SellerRegistrationNumber = seller.JurPersonSettings.RegistrationNumber,
                SellerRegistrationDate = seller.JurPersonSettings.RegistrationDate,

                Buyer = buyerInfo.CompanyName,
                BuyerAddress = string.IsNullOrEmpty(buyerInfo.JurPersonSettings.ActualAddress) ? buyerInfo.JurPersonSettings.LegalAddress : buyerInfo.JurPersonSettings.ActualAddress,
                BuyerJurAddress = buyerInfo.JurPersonSettings.LegalAddress,
                BuyerINN = buyerInfo.JurPersonSettings.TaxpayerIdNumber,
                BuyerKPP = buyerInfo.JurPersonSettings.AccountingReasonCode,

                ShippingDocumentDate = docDate,
                ShippingDocumentNumber = docNumber,

                ItemsCount = itemsCount
            };
        }

        /// <summary>
        /// Получить доп. информацию для печати "Счет-фактуры для бюджетных организаций"
        /// </summary>
        /// <param name="docNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="seller">Поставщик</param>
        /// <param name="buyer">Подразделение</param>
        /// <param name="itemsCount">Кол-во строк (для урезанной версии будет не точное. Ибо печатаются только регистрируемые)</param>
        public static InvoiceBillTemplateProperties GetInvoiceBillTemplateProperties(string docNumber, DateTime? docDate,
            PrintTemplateHeaderSettings seller, PrintTemplateHeaderSettings buyer, int itemsCount)
        {
            // Delegates to GetItem, so this overload and the User overload print the same set of
            // fields as the PersistedEntity overload.
            return GetItem(docNumber, docDate, seller, buyer, itemsCount);
        }

        /// <summary>
        /// Получить доп. информацию для печати "Счет-фактуры для бюджетных организаций"
        /// </summary>
        /// <param name="docNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="seller">Поставщик</param>
        /// <param name="buyerUser">Покупатель</param>
        /// <param name="itemsCount">Кол-во строк (для урезанной версии будет не точное. Ибо печатаются только регистрируемые)</param>
        public static InvoiceBillTemplateProperties GetInvoiceBillTemplateProperties(string docNumber, DateTime? docDate,
            PrintTemplateHeaderSettings seller, User buyerUser, int itemsCount)
        {
            // The buyer user is turned into header settings first, so that only one code path maps
            // settings to template fields.
            var buyer = PrintTemplateHeaderSettingsHelper.Create(buyerUser);
            return GetInvoiceBillTemplateProperties(docNumber, docDate, seller, buyer, itemsCount);
        }

        /// <summary>
        /// This is the shared field mapping for the settings-based overloads. It applies the same
        /// address fallback and the same blank sales / repeated shipping document values as the
        /// PersistedEntity overload.
        /// </summary>
        private static InvoiceBillTemplateProperties GetItem(string docNumber, DateTime? docDate,
        PrintTemplateHeaderSettings seller, PrintTemplateHeaderSettings buyer, int itemsCount)
        {
            return new InvoiceBillTemplateProperties
            {
                DocumentNumber = docNumber,
                DocumentDate = docDate,
                SalesDocumentNumber = String.Empty,
                SalesDocumentDate = null,
                ShippingDocumentNumber = docNumber,
                ShippingDocumentDate = docDate,
                Seller = seller.JurPersonSettings.Name,
                SellerAddress = string.IsNullOrEmpty(seller.JurPersonSettings.ActualAddress) ? seller.JurPersonSettings.LegalAddress : seller.JurPersonSettings.ActualAddress,
                SellerJurAddress = seller.JurPersonSettings.LegalAddress,
                SellerINN = seller.JurPersonSettings.TaxpayerIdNumber,
                SellerKPP = seller.JurPersonSettings.AccountingReasonCode,
                SellerLeader = seller.JurPersonSettings.Leader,
                SellerAccountant = seller.JurPersonSettings.Accountant,

                SellerRegistrationNumber = seller.JurPersonSettings.RegistrationNumber,
                SellerRegistrationDate = seller.JurPersonSettings.RegistrationDate,

                Buyer = buyer.CompanyName,
                BuyerAddress = string.IsNullOrEmpty(buyer.JurPersonSettings.ActualAddress) ? buyer.JurPersonSettings.LegalAddress : buyer.JurPersonSettings.ActualAddress,
                BuyerJurAddress = buyer.JurPersonSettings.LegalAddress,
                BuyerINN = buyer.JurPersonSettings.TaxpayerIdNumber,
                BuyerKPP = buyer.JurPersonSettings.AccountingReasonCode,

                ItemsCount = itemsCount
            };
        }


        /// <summary>
        /// Получить дополнительные свойства для шаблона М-11.
        /// </summary>
        /// <param name="storesFrom">Склады-отправители</param>
        /// <param name="documentNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="storeTo">Склад-получатель</param>
        /// <param name="account">Счет</param>
        public static M11TemplateProperties GetM11TemplateProperties(IEnumerable<Store> storesFrom, string documentNumber, DateTime docDate, Store storeTo,
            Account account)
        {
            // The target store is wrapped in a one-element array so it can reuse Create, and only
            // its Development value is kept. A null target store or a null account gives empty
            // strings, while the source stores are passed through unchanged.
            string storeToDev = storeTo != null ? PrintTemplateHeaderSettingsHelper.Create(new[] { storeTo }).Development : string.Empty;
            string accountToName = account != null ? account.NameLocal : string.Empty;
            string accountToCode = account != null ? account.Code : string.Empty;
            return new M11TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storesFrom), documentNumber, docDate, storeToDev, accountToName, accountToCode
            );
        }

        /// <summary>
        /// Получить дополнительные свойства для шаблона М-4.
        /// </summary>
        /// <param name="stores">Склады</param>
        /// <param name="documentNumber">Номер документа</param>
        /// <param name="docDate">Дата документа</param>
        /// <param name="supplier">Поставщик</param>
        public static M4TemplateProperties GetM4TemplateProperties(this IEnumerable<Store> stores, string documentNumber, DateTime docDate, string supplier)
        {
            // As an extension on the store sequence, this can follow GetListOfStores directly. The
            // whole sequence goes to Create to build the header settings.
            return new M4TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(stores), documentNumber, docDate, supplier
            );
        }

        #endregion

        #region methods for get templates items


        /// <summary>
        /// The row number i is stored as given. The unit column takes the container name.
        /// </summary>
        public static M11TemplateItem ToM11TemplateItem(this InvoiceRecord rec, int i)
        {
            return new M11TemplateItem(
                rec.Product.NameLocal,
                rec.Product.Num,
                rec.Container.Name,
                rec.PackageAmount,
                rec.PriceWithoutVat,
                rec.SummWithoutNDS,
                i);
        }

        /// <summary>
        /// When the record has no container, the unit falls back to the product's main unit name.
        /// Both the net and gross sums and the VAT amount are passed through.
        /// </summary>
        public static M4TemplateItem ToM4TemplateItem(this InvoiceRecord rec)
        {
            return new M4TemplateItem(
                rec.Product.NameLocal,
                rec.Product.Num,
                rec.Container != null ? rec.Container.Name : rec.Product.MainUnit.NameLocal,
                rec.PackageAmount,
                rec.PriceWithoutVat,
                rec.SummWithoutNDS,
                rec.NDSSumm,
                rec.InPrice);
        }


        /// <summary>
        /// The pre-tax sum is derived from the gross amount. For example, InPrice 120 and NDSSumm
        /// 20 give SumPrice 100, NdsPrice 20 and FinalPrice 120. The country fields stay blank when
        /// the product has no source nature.
        /// </summary>
        public static InvoiceBillTemplateItem ToInvoiceBillTemplateItem(this InvoiceRecord rec)
        {
            var item = new InvoiceBillTemplateItem
            {
                Name = rec.Product.NameLocal,
                Unit = Container.GetName(rec.Container, rec.Product),
                UnitCode = rec.Product.MainUnit.Code,
                //in invoice next amount is amount in packages. not a discrefte part
                Amount = rec.PackageAmount,
                SumPrice = rec.InPrice - rec.NDSSumm,
                Acciz = String.Empty,
                NdsPrice = rec.NDSSumm,
                FinalPrice = rec.InPrice,
                Country = rec.Product.SourceNature != null ? rec.Product.SourceNature.TwoLettersCode : String.Empty,
                CountryCode = rec.Product.SourceNature != null ? rec.Product.SourceNature.Code : String.Empty,
                DeclarationNumber = String.Empty
            };
            // The unit price and the VAT rate are applied through this call after the initializer,
            // not as plain properties.
            item.SetPriceAndNdsPercent(rec.Price, rec.Nds);
            return item;
        }

        /// <summary>
        /// This is the same row conversion for a document item instead of an invoice record; it is
        /// a plain static method, not an extension. The container is looked up on the product by
        /// the item's container id. The VAT amount is derived as the sum without discount minus the
        /// sum without VAT. For example, 118 - 100 gives NdsPrice 18 and FinalPrice 118.
        /// </summary>
        public static InvoiceBillTemplateItem ToInvoiceBillTemplateItem(AbstractInvoiceItem rec)
        {
            var item = new InvoiceBillTemplateItem
            {
                Name = rec.Product.NameLocal,
                Unit = Container.GetName(rec.Product.GetContainerById(rec.ContainerId.GetValueOrFakeDefault()), rec.Product),
                UnitCode = rec.Product.MainUnit.Code,
                Amount = rec.Amount,
                SumPrice = rec.SumWithoutNds.GetValueOrFakeDefault(),
                Acciz = String.Empty,
                NdsPrice = rec.SumWithoutDiscount - rec.SumWithoutNds.GetValueOrFakeDefault(),
                FinalPrice = rec.SumWithoutDiscount,
                Country = rec.Product.SourceNature != null ? rec.Product.SourceNature.TwoLettersCode : String.Empty,
                CountryCode = rec.Product.SourceNature != null ? rec.Product.SourceNature.Code : String.Empty,
                DeclarationNumber = String.Empty
            };
            // The nullable price and VAT percent are unwrapped with GetValueOrFakeDefault before
            // being applied.
            item.SetPriceAndNdsPercent(rec.Price.GetValueOrFakeDefault(), rec.NdsPercent.GetValueOrFakeDefault());
            return item;
        }

        /// <summary>
        /// Генерация объекта-строки накладной для шаблона "Приходная накладная"
        /// </summary>
        /// <param name="record">Запись в накладной</param>
        /// <param name="useSupplierProductNames">Признак отчета "Номенклатура поставщиков"</param>
        public static IncomingInvoiceTemplateItem GetIncomingInvoiceTemplateItem(bool useSupplierProductNames, InvoiceRecord record)
        {
            // The three cases work out as follows. With the flag on and a supplier product
            // present, the supplier's number, name and code are used. With the flag on and no
            // supplier product, the own product's values are used and the name is marked with a
            // leading asterisk, so "Milk" prints as "*Milk". With the flag off, the own product's
            // values are used throughout.
            var hasSupplierProduct = record.SupplierProduct != null;

            var productNum = useSupplierProductNames & hasSupplierProduct ? record.SupplierProduct.Num : record.Product.Num;
            var productName = useSupplierProductNames
                ? hasSupplierProduct ? record.SupplierProduct.NameLocal : $"*{ record.Product.NameLocal }"
                : record.Product.NameLocal;

            // The null-conditional access gives null extra numbers when the chosen product has no
            // nomenclature code. The non-short-circuit & only combines two already-computed
            // booleans.
            var extraNumbers = useSupplierProductNames & hasSupplierProduct ? record.SupplierProduct.OuterEconomicActivityNomenclatureCode?.OuterEanCode : record.Product.OuterEconomicActivityNomenclatureCode?.OuterEanCode;

            // When the record has no container, the container column is an empty string. Both the
            // package amount and the inbound count in the main unit are printed.
            return new IncomingInvoiceTemplateItem(
                record.Num,
                productNum,
                productName,
                extraNumbers,
                record.PackageAmount,
                record.Container != null ? record.Container.Name : string.Empty,
                record.InCount,
                record.Product.MainUnit.NameLocal,
                record.InPrice,
                record.Nds,
                record.NDSSumm,
                record.Price);
        }

        #endregion

    }
}
