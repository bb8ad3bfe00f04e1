/*
 * Finds the quality certificate attached to a product that is valid on a given date and formats
 * parts of it (storage conditions, issuing document, certificate number) as strings for printing,
 * giving an empty string when no certificate matches. It also prints a quality and safety
 * certificate for a store. That path shows a properties dialog, merges the chosen shipping date
 * with the document's time of day, and only then pulls the item lines from the supplied callback.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Common.Localization;
using Brarovo.Framework.Common;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate;

namespace Brarovo.UI.DocumentManager
{
    public class CertificateOfQualityReportHelper
    {
        /// <summary>
        /// Вернуть условия хранения для товара и даты
        /// </summary>
        public static string GetConditions(Product product, DateTime date)
        {
            // The format arguments are passed in a fixed order: minimum temperature, maximum
            // temperature, period length, then the localized name of the period type.
            var certificate = GetCertificte(product, date);
            return certificate != null
                       ? string.Format(Resources.CertificateOfQualityReportHelperFromToWith,
                              certificate.MitT, certificate.MaxT, certificate.Period,
                              certificate.PeriodType.GetLocalName())
                       : "";
        }

        /// <summary>
        /// Вернуть номер документа
        /// </summary>
        public static string GetDocument(Product product, DateTime date)
        {
            var certificate = GetCertificte(product, date);
            // Issuer and document are joined by a single space.
            return certificate != null ? certificate.Issuer + " " + certificate.Document : "";
        }

        /// <summary>
        /// Вернуть номер сертификата
        /// </summary>
        public static string GetCertificateNumber(Product product, DateTime date)
        {
            var certificate = GetCertificte(product, date);
            return certificate != null ? certificate.Number : "";
        }

        /// <summary>
        /// Забрать сертификат из продукта
        /// </summary>
        private static CertificateOfQuality GetCertificte(Product product, DateTime date)
        {
            // A product with no Images list yields null. Otherwise the first certificate in list
            // order whose range covers the date wins. Both bounds are inclusive, so a date equal
            // to DateEnd still matches.
            if (null != product.Images)
                foreach (var image in product.Images)
                {
                    if (image is CertificateOfQuality &&
                        image.DateStart <= date &&
                        image.DateEnd >= date)
                        return image as CertificateOfQuality;
                }
            return null;
        }

        /// <summary>
        /// Печать сертификата.
        /// </summary>
        /// <param name="documentDate">Дата документа.</param>
        /// <param name="store">Склад.</param>
        /// <param name="templateItemsProvider">Поставщик данных по элементам шаблона.</param>
        public static void PrintQualityAndSafetyCertificate(Store store, DateTime documentDate, Func<IEnumerable<QualityAndSafetyCertificateItem>> templateItemsProvider)
        {
            var parameters = new QualityAndSafetyCertificateProperties(store);
            // If the dialog is cancelled or not saved, nothing is printed and the item provider is
            // never called.
            if (!CertificateOfQualityPropertiesForm.ShowDialogAndSave(parameters))
            {
                return;
            }
            // Keeps the calendar day chosen in the dialog but takes the time from the document,
            // e.g. shipping date 5th 00:00 with a document at 14:30 gives 5th 14:30.
            parameters.ShippingDate = parameters.ShippingDate.Date.Add(documentDate.TimeOfDay);
            var report = new QualityAndSafetyCertificateTemplateContainer(parameters,
                                                                  templateItemsProvider());
            PrintTemplateProvider.Instance.ShowReport(report, false);
        }
    }
}
