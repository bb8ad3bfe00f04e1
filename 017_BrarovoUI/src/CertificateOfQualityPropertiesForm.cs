/*
 * A modal dialog that gathers the print properties of a certificate of quality. ShowDialogAndSave
 * builds the form around the caller's properties object. The constructor adapts the number editor,
 * and SetData fills the fields from the report-of-quality settings of the CafeSetup singleton. On
 * OK the edited values are written back into that same object and then sent to the document
 * service, so the caller reads its own object for the result. Cancel leaves the object untouched.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality;

namespace Brarovo.UI
{
    public partial class CertificateOfQualityPropertiesForm : XtraForm
    {
        #region Арифметика обработки номера отчёта о качестве

        /// <summary>
        /// Value ParseCertificateNumber returns for text that is not an integer. A stored "0" also
        /// parses to this value, so the two cases look the same.
        /// </summary>
        private const int NoNumber = 0;
        #endregion
        
        /// <summary>
        /// The caller's properties object. NumberMustBeInteger is read from it, and buttonOK_Click
        /// overwrites it. It stays null at design time.
        /// </summary>
        private readonly ICertificateOfQualityProperties certificateOfQualityTemplateProperties;

        private CertificateOfQualityPropertiesForm()
        {
            InitializeComponent();
        }

        private CertificateOfQualityPropertiesForm(ICertificateOfQualityProperties certificateOfQualityTemplateProperties)
            : this()
        {
            // At design time the constructor stops here, so neither the format changes nor SetData
            // run.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.certificateOfQualityTemplateProperties = certificateOfQualityTemplateProperties;

            // When the number need not be an integer, the "n0" numeric formats and the mask set in
            // the designer are dropped so any text can be typed. The box is also widened to the
            // width of the SEZ field.
            if (!certificateOfQualityTemplateProperties.NumberMustBeInteger)
            {
                textEditNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                textEditNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
                textEditNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                textEditNumber.Width = textEditSEZNumber.Width;
            }

            // Runs after the format changes, so the Text it assigns is taken under the final mask.
            SetData();
        }

        public static bool ShowDialogAndSave(ICertificateOfQualityProperties certificateOfQualityTemplateProperties)
        {
            using (CertificateOfQualityPropertiesForm form = new CertificateOfQualityPropertiesForm(certificateOfQualityTemplateProperties))
            {
                // Returns true only for OK. By then buttonOK_Click has already filled the
                // properties and sent the settings. The using block disposes the form either way.
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Установка полей данных
        /// </summary>
        private void SetData()
        {
            CafeSetup cafeSetup = EntityManager.INSTANCE.GetSingleton<CafeSetup>();
            textEditCertificateNumber.Text = cafeSetup.ReportOfQualitySettings.CertificateOfQuality;
            int certificateNumber = ParseCertificateNumber(cafeSetup.ReportOfQualitySettings.CertificateOfQualityReportNumberStr);
            // The stored number is shown plus one: "41" gives "42". If free text is allowed and
            // the stored value does not parse, for example "A-7", it is shown unchanged. If
            // integers are required, the same value gives "1".
            textEditNumber.Text = certificateNumber == NoNumber && !certificateOfQualityTemplateProperties.NumberMustBeInteger ?
                               cafeSetup.ReportOfQualitySettings.CertificateOfQualityReportNumberStr :
                               (certificateNumber + 1).ToString();
            textEditSEZNumber.Text = cafeSetup.ReportOfQualitySettings.Sez;
            // Both dates start at the current moment and are not loaded from the settings.
            brarovoDateEditSend.DateTime = DateTime.Now;
            brarovoDateEditProcessed.DateTime = DateTime.Now;
        }

        private static int ParseCertificateNumber(string certificateNumberStr)
        {
            int certificateNumber;
            // Null, empty, non-numeric or out-of-range text all give NoNumber.
            return !int.TryParse(certificateNumberStr, out certificateNumber) ? NoNumber : certificateNumber;
        }

        /// <summary>
        /// Сохранение настроек параметров печати отчёта о качестве
        /// </summary>
        private void SaveReportOfQualitySettings()
        {
            // Built from the properties object, which buttonOK_Click has just updated, not from
            // the editors. The arguments are, in order, the parsed number (0 for free text), the
            // raw number string, the SEZ text and the conformity certificate.
            var reportOfQualitySettings = new ReportOfQualitySettings(
                ParseCertificateNumber(certificateOfQualityTemplateProperties.CertificateNumber),
                certificateOfQualityTemplateProperties.CertificateNumber,
                certificateOfQualityTemplateProperties.SanitaryAndEpidemiologicalConclusion,
                certificateOfQualityTemplateProperties.CertificateOfConformity);
            var call = ServiceClientFactory.DocumentService.UpdateReportOfQualitySettings(reportOfQualitySettings);
            var helper = new AsyncCallHelper<object>();
            helper.Call(call);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The properties must be assigned before SaveReportOfQualitySettings, which reads
            // them. The dialog closes afterwards through the button's DialogResult.
            certificateOfQualityTemplateProperties.CertificateNumber = textEditNumber.Text;
            certificateOfQualityTemplateProperties.ProductionDate = brarovoDateEditProcessed.DateTime;
            certificateOfQualityTemplateProperties.SanitaryAndEpidemiologicalConclusion = textEditSEZNumber.Text;
            certificateOfQualityTemplateProperties.CertificateOfConformity = textEditCertificateNumber.Text;
            certificateOfQualityTemplateProperties.ShippingDate = brarovoDateEditSend.DateTime;
            SaveReportOfQualitySettings();
        }

    }
}
