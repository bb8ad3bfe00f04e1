/*
 * Manages two kinds of print templates. Back templates are described by a
 * PrintTemplateInfoAttribute on a container type and kept in binary storage under a key built from
 * the template id. Front templates are identified by a StiReportType and kept by the report
 * template service. Record builders call UpdateTemplateRecord to fill the default flag, title and
 * author/date fields from the server, and LoadPrintTemplateData then fills TemplateData by
 * choosing on IsDefault, so that flag must be current before loading. Save and delete dispatch on
 * IsFrontTemplate and return the call helper's success flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Front.PrintTemplates.Extensions;
using Brarovo.Front.PrintTemplates.Models;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Models;
using Brarovo.UI.Common;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;

namespace Brarovo.UI.PrintTemplates.Manager
{
    public static class TemplateHelper
    {
        // ReSharper disable once InconsistentNaming
        private const string reportTemplateResourceKey = "stiReport.ReportSource";

        /// <summary>
        /// Joined to a template id by GetPrintTemplateUri to form the storage key. Back-template
        /// load, load-info, save and delete all use that key, so changing the prefix means
        /// templates saved under the old key are no longer found.
        /// </summary>
        private const string printTemplatesUriPrefix = "http://braratro.ru/back/printtemplates/";

        /// <summary>
        /// Index of the report page that holds the bands whose numbers get the money format.
        /// </summary>
        public const int NumberFormatBanner = 0;

        /// <summary>
        /// Takes the criteria as object, matching the System.Reflection.TypeFilter delegate shape.
        /// A null type and the base type itself both yield false, since IsSubclassOf is strict. The
        /// criteria must be a Type, or the cast throws InvalidCastException.
        /// </summary>
        public static bool DerivedTypesFilter(Type m, object baseClassType)
        {
            var baseClassTypeAsType = (Type)baseClassType;
            return m != null && m.IsSubclassOf(baseClassTypeAsType);
        }

        public static string GetTemplateInfoResourceTitle(Type printTemplateContainerType)
        {
            // An empty string is returned both when the attribute is absent and when its title key
            // is null. A key missing from the resources gives the ResourceManager's null instead.
            var printTemplateTitleKeyOrNull = GetPrintTemplateInfoAttribute(printTemplateContainerType)?.ResourceKeyForTitle;
            if (printTemplateTitleKeyOrNull == null)
            {
                return string.Empty;
            }
            
            return PrintTemplates.Properties.Resources.ResourceManager.GetString(printTemplateTitleKeyOrNull);
        }

        private static string GetPrintTemplateUri(string templateId)
        {
            // For example, template id "Invoice" yields the prefix followed directly by "Invoice",
            // with no separator added.
            return printTemplatesUriPrefix + templateId;
        }

        [CanBeNull]
        private static string TryGetPrintTemplateDataFromServer(string templateId)
        {
            // we are in system
            var ach = new AsyncCallHelper<DataItemDTO>(null);
            var retrieveFromServerCall = ServiceClientFactory.BinaryStorageService.Load(GetPrintTemplateUri(templateId));

            // A failed call and a call that returns no item both give null. This fetches the whole
            // data item, not just its info.
            return ach.Call(retrieveFromServerCall) && ach.Value != null
                ? ach.Value.Data
                : null;
        }

        [CanBeNull]
        public static string TryGetFrontPrintTemplateDataFromServer(StiReportType reportType)
        {
            // we are in system
            var ach = new AsyncCallHelper<StiReportTemplate>(null);
            var retrieveTemplateCall = ServiceClientFactory.StiReportService.TryGetStiReportTemplate(reportType);
            // Null means no custom template for this report type, or a failed call; callers fall
            // back to the packed default.
            return ach.Call(retrieveTemplateCall) && ach.Value != null ? ach.Value.Template : null;
        }

        [CanBeNull]
        private static PrintTemplateInfoAttribute GetPrintTemplateInfoAttribute(Type printTemplateContainerType)
        {
            // Only attributes declared on the type itself are read, not those inherited from base
            // classes. SingleOrDefault gives null when the attribute is absent.
            return (PrintTemplateInfoAttribute)printTemplateContainerType.GetCustomAttributes(typeof(PrintTemplateInfoAttribute), false).SingleOrDefault();
        }

        [CanBeNull]
        private static ConditionalPrintTemplateAttribute GetConditionalPrintTemplateAttribute(Type printTemplateContainerType)
        {
            return (ConditionalPrintTemplateAttribute)printTemplateContainerType.GetCustomAttributes(typeof(ConditionalPrintTemplateAttribute), false).SingleOrDefault();
        }


        /// <returns>null, if printTemplateContainerType is not marked with PrintTemplateInfoAttribute</returns>
        [CanBeNull]
        public static TemplateRecord TryBuildTemplateRecord(Type printTemplateContainerType)
        {
            var printTemplateInfoAttribute = GetPrintTemplateInfoAttribute(printTemplateContainerType);
            if (printTemplateInfoAttribute == null)
            {
                return null;
            }

            var conditionalPrintTemplateAttribute = GetConditionalPrintTemplateAttribute(printTemplateContainerType);
            // A missing conditional attribute counts as visible; only one whose IsVisible is false
            // suppresses the record.
            if (conditionalPrintTemplateAttribute != null && !conditionalPrintTemplateAttribute.IsVisible)
            {
                return null;
            }

            var record = new TemplateRecord(
                printTemplateContainerType,
                printTemplateInfoAttribute.TemplateId,
                printTemplateInfoAttribute.ResourceKeyForTitle);
            // Runs a server call per built record to set IsDefault and the audit fields, and
            // throws if the title key is null.
            UpdateTemplateRecord(record);
            return record;
        }

        [CanBeNull]
        public static string GetBackPrintTemplateMrt(Type printTemplateContainerType)
        {
            var printTemplateInfoAttribute = GetPrintTemplateInfoAttribute(printTemplateContainerType);
            if (printTemplateInfoAttribute == null)
            {
                return null;
            }

            var serverTemplateMrtOrNull = TryGetPrintTemplateDataFromServer(printTemplateInfoAttribute.TemplateId);
            // The server copy wins. An empty string is treated like a missing copy, so the
            // built-in resource is used instead.
            if (!string.IsNullOrEmpty(serverTemplateMrtOrNull))
            {
                return serverTemplateMrtOrNull;
            }

            return GetPrintTemplateDataFromResources(printTemplateContainerType, printTemplateInfoAttribute.TemplateId);
        }
        
        [NotNull]
        public static FrontTemplateRecord BuildFrontTemplateRecord(StiReportType reportType)
        {
            // Always returns a record, even when no custom template exists; IsDefault then comes
            // back true.
            var record = new FrontTemplateRecord(reportType);
            UpdateTemplateRecord(record);
            return record;
        }

        [CanBeNull]
        private static string GetPrintTemplateDataFromResources(Type printTemplateContainerType, string templateId)
        {
            // если это печатная форма под управлением Stimulsoft, то такая форма хранится как ресурс в отдельном формате byte[]
            if (printTemplateContainerType.IsSubclassOf(typeof(PrintTemplateContainerMrt)))
            {
                //получаем бинарные данные для stimulsoft отчета 
                var rsource = (byte[])PrintTemplates.Properties.Resources.ResourceManager.GetObject(templateId);
                // Mrt defaults are looked up by template id in the shared resource set, not in the
                // container's own resources. They are loaded into a temporary report only to be
                // re-saved as a packed string, the same string form other paths return.
                var tempReport = new StiReport();
                // загружаем бинарные данные stimulsoft отчета в объект
                tempReport.Load(rsource);
                return tempReport.SavePackedReportToString();
            }

            // если это не печатная форма под управлением Stimulsoft, то пробуем вытащить ее как текст из файла
            return new ResourceManager(printTemplateContainerType).GetString(reportTemplateResourceKey);
        }

        /// <returns>null if printTemplateContainerType is not marked with PrintTemplateInfoAttribute</returns>
        [CanBeNull]
        public static string TryGetPrintTemplateDataFromServer(Type printTemplateContainerType)
        {
            var printTemplateInfoAttribute = GetPrintTemplateInfoAttribute(printTemplateContainerType);
            return printTemplateInfoAttribute != null
                ? TryGetPrintTemplateDataFromServer(printTemplateInfoAttribute.TemplateId)
                : null;
        }

        /// <summary>
        /// The page index is bounds-checked against the page count. For example, bandPage 0
        /// (NumberFormatBanner) on a one-page report proceeds, while bandPage 1 returns silently. A
        /// missing band, a missing component, or a component that is not StiText is skipped without
        /// error.
        /// </summary>
        public static void SetComponentNumericFormat(Stimulsoft.Report.StiReport sourceReport, int bandPage, string bandName, params string[] componentsNames)
        {
            if (bandPage >= sourceReport.Pages.Count)
                return;
            var parentBand = ((StiContainer)sourceReport.Pages[bandPage]).Components[bandName] as StiBand;
            if (parentBand == null) return;

            // Read once and shared by every component in the loop.
            var moneyDecimals = CurrencyHelper.GetMoneyPrecision();

            foreach (var componentName in componentsNames)
            {
                var component = ((StiContainer)parentBand).Components[componentName] as StiText;
                if (component != null)
                {
                    // Separators come from the culture current at call time. In a culture whose
                    // decimal separator is a comma, the formatted amounts use commas, grouped in
                    // threes.
                    var currentCultureNumFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
                    component.TextFormat = new StiNumberFormatService(
                        1,
                        currentCultureNumFormatInfo.NumberDecimalSeparator,
                        moneyDecimals,
                        currentCultureNumFormatInfo.NumberGroupSeparator,
                        3,
                        true,
                        false,
                        " ");
                }
            }
        }

        /// <summary>
        /// The casts trust IsFrontTemplate. A record whose flag disagrees with its runtime type
        /// throws InvalidCastException.
        /// </summary>
        public static void UpdateTemplateRecord(ITemplateRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            if (!record.IsFrontTemplate)
            {
                UpdateBackTemplateRecord((TemplateRecord)record);
            }
            else
            {
                UpdateFrontTemplateRecord((FrontTemplateRecord)record);
            }
        }

        private static void UpdateFrontTemplateRecord(FrontTemplateRecord record)
        {
            var ach = new AsyncCallHelper<StiReportTemplate>(null);
            var tryGetCustomTemplateCall = ServiceClientFactory.StiReportService.TryGetStiReportTemplate(record.ReportType);
            // A failed call is treated the same as "no custom template". All audit fields are
            // cleared so values from an earlier custom template do not linger on the record.
            if (!ach.Call(tryGetCustomTemplateCall) || ach.Value == null)
            {
                record.IsDefault = true;
                record.CustomTemplate = null;

                record.UserCreated = null;
                record.DateCreated = null;
                record.UserModified = null;
                record.DateModified = null;
            }
            else
            {
                // The object is kept on the record because DeleteFrontPrintTemplateData later
                // passes it back to the service.
                var customTemplate = ach.Value;

                record.IsDefault = false;
                record.CustomTemplate = customTemplate;
                
                record.UserCreated = customTemplate.CreatedInfo.User;
                record.DateCreated = customTemplate.CreatedInfo.Date.GetValueOrFakeDefault();
                record.UserModified = customTemplate.ModifiedInfo.User;
                record.DateModified = customTemplate.ModifiedInfo.Date.GetValueOrFakeDefault();
            }
        }

        private static void UpdateBackTemplateRecord(TemplateRecord record)
        {
            // Unlike GetTemplateInfoResourceTitle, which returns an empty string, a missing title
            // key is an error here. The title is refreshed on every update.
            if (record.ResourceKeyForTitle != null)
            {
                record.Title = PrintTemplates.Properties.Resources.ResourceManager.GetString(record.ResourceKeyForTitle);
            }
            else
            {
                throw new BrarovoException(
                    $"Title Resource Key is not set for template record {record.TemplateId}");
            }

            var ach = new AsyncCallHelper<DataItemDTO>();

            // LoadInfo is enough here: only the presence of the item and its created/modified info
            // are needed, not the template data.
            var isDefault = !ach.Call(ServiceClientFactory.BinaryStorageService.LoadInfo(GetPrintTemplateUri(record.TemplateId))) || ach.Value == null;
            record.IsDefault = isDefault;
            // Audit fields are reset before the default check, so a record that has returned to
            // default loses its old values. For a custom item, the created and modified pairs are
            // each filled only when that info is present.
            record.UserCreated = null;
            record.DateCreated = null;
            record.UserModified = null;
            record.DateModified = null;
            if (isDefault)
            {
                return;
            }

            var dataItemDto = ach.Value;
            if (dataItemDto.CreatedInfo != null)
            {
                record.UserCreated = dataItemDto.CreatedInfo.User;
                record.DateCreated = dataItemDto.CreatedInfo.Date.GetValueOrFakeDefault();
            }

            if (dataItemDto.ModifiedInfo != null)
            {
                record.UserModified = dataItemDto.ModifiedInfo.User;
                record.DateModified = dataItemDto.ModifiedInfo.Date.GetValueOrFakeDefault();
            }
        }

        public static void LoadPrintTemplateData(ITemplateRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            if (!record.IsFrontTemplate)
            {
                var template = (TemplateRecord) record;
                // IsDefault alone picks the source. For a custom record whose server fetch fails,
                // TemplateData becomes null; unlike GetBackPrintTemplateMrt, there is no fallback
                // to resources.
                record.TemplateData = record.IsDefault
                    ? GetPrintTemplateDataFromResources(template.TemplateType, template.TemplateId)
                    : TryGetPrintTemplateDataFromServer(template.TemplateId);
            }
            else
            {
                var template = (FrontTemplateRecord) record;
                // Default front templates come from the report type's packed built-in template,
                // not from a server call.
                record.TemplateData = record.IsDefault
                    ? template.ReportType.GetPackedDefaultFrontPrintTemplate()
                    : TryGetFrontPrintTemplateDataFromServer(template.ReportType);
            }
        }

        public static bool SavePrintTemplateData(ITemplateRecord record)
        {
            // There is no null check here, so a null record fails on the IsFrontTemplate access.
            if (record.IsFrontTemplate)
            {
                return SaveFrontPrintTemplateData((FrontTemplateRecord)record);
            }
            else
            {
                return SaveBackPrintTemplateData((TemplateRecord)record);
            }
        }

        private static bool SaveBackPrintTemplateData(TemplateRecord record)
        {
            // we are in system
            var ach = new AsyncCallHelper();

            // TemplateData is sent as it stands, so it must be loaded or edited first. The
            // record's IsDefault and audit fields are not refreshed by saving.
            var saveOnServerCall = ServiceClientFactory.BinaryStorageService.Save(GetPrintTemplateUri(record.TemplateId), record.TemplateData);
            return ach.Call(saveOnServerCall);
        }

        private static bool SaveFrontPrintTemplateData(FrontTemplateRecord record)
        {
            // we are in system
            var ach = new AsyncCallHelper();
            
            // Builds the template object sent to the service, wrapped in ByValue.
            var updatedBaseReport = record.CreateOrUpdateBaseReport();
            var saveOnServerCall = ServiceClientFactory.StiReportService.SaveOrUpdateTemplate(new ByValue<StiReportTemplate>(updatedBaseReport));
            
            return ach.Call(saveOnServerCall);
        }

        public static bool DeletePrintTemplateData(ITemplateRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            // Deleting does not touch the record itself; call UpdateTemplateRecord afterwards to
            // bring IsDefault and the audit fields up to date.
            if (record.IsFrontTemplate)
            {
                return DeleteFrontPrintTemplateData((FrontTemplateRecord)record);
            }
            else
            {
                return DeleteBackPrintTemplateData((TemplateRecord)record);
            }
        }

        private static bool DeleteBackPrintTemplateData(TemplateRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }
            // we are in system
            var ach = new AsyncCallHelper();

            // Uses the same storage key that UpdateBackTemplateRecord queries.
            var deleteFromServerCall = ServiceClientFactory.BinaryStorageService.Delete(
                GetPrintTemplateUri(record.TemplateId));
            return ach.Call(deleteFromServerCall);
        }

        private static bool DeleteFrontPrintTemplateData(FrontTemplateRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            // we are in system
            var ach = new AsyncCallHelper();
            // Relies on CustomTemplate having been set by UpdateFrontTemplateRecord while the
            // template was custom; on a default record it is null.
            var deleteCustomFfrontReportCall = ServiceClientFactory.StiReportService.DeleteTemplate(record.CustomTemplate);
            return ach.Call(deleteCustomFfrontReportCall);
        }
    }
}
