/*
 * Prices products from invoice prices without the service. It reuses the delivery dialog, hides
 * document selection and disables the percent panel. On OK it applies each product's own markup
 * percent and the chosen rounding rule.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Расчет цен по ТТН
    /// </summary>
    public class FillByInvoiceData : FillByDeliveryData
    {
        private readonly Dictionary<Product, decimal> invoicePrices;

        /// <summary>
        /// Конструктор
        /// </summary>
        ///<param name="invoicePrices">Цены из накладной</param>
        public FillByInvoiceData(Dictionary<Product, decimal> invoicePrices)
        {
            this.invoicePrices = invoicePrices;

            // The parameterless base constructor runs without SetData, so the document list is
            // empty and is hidden here.
            comboBoxDocument.Visible = false;
            percentPanel.Enabled = false;
            labelWarning.Visible = false;
            labelControlDoc.Visible = false;
        }

        protected override void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (!roundRulePanel.ValidateControl())
                return;

            productsPrices.Clear();

            // The prices are computed locally, so unlike the base handler there is no failure
            // path.
            productsPrices = CalcPrices(invoicePrices, roundRulePanel.RoundRule);
            DialogResult = DialogResult.OK;
        }

        private static Dictionary<ProductSizeComboKey, decimal> CalcPrices(
            Dictionary<Product, decimal> basePrices, RoundRule roundRule)
        {
            var res = new Dictionary<ProductSizeComboKey, decimal>();

            var precision = roundRule.Precision;
            var roundingMode = roundRule.RoundMode;

            // Each invoice product gets a key built from the product alone, with no size.
            foreach (var pair in basePrices)
            {
                // no sizes
                res.Add(new ProductSizeComboKey(pair.Key), CalculatePrice(pair.Key, pair.Value, roundingMode, precision));
            }
            return res;
        }

        private static decimal CalculatePrice(Product product, decimal basePrice, RoundMode roundingMode, decimal precision)
        {
            // For example, a base price of 200 with a markup of 15 gives 200 × 1.15 = 230, which
            // is then rounded with the rule's mode and precision.
            var priceWithMarkup = basePrice * (1 + product.PriceMarkupPercent.GetValueOrFakeDefault() / 100);
            return priceWithMarkup.Round(roundingMode, precision);
        }

        /// <summary>
        /// Назначает стили контролов
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FillByInvoiceData));
            ((ISupportInitialize)(this.comboBoxDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelWarning
            // 
            this.labelWarning.Appearance.ForeColor = Color.Red;
            this.labelWarning.Appearance.Options.UseForeColor = true;
            // 
            // FillByInvoiceData
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FillByInvoiceData";
            ((ISupportInitialize)(this.comboBoxDocument.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
