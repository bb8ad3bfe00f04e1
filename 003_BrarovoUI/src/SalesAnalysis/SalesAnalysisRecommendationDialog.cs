/*
 * Shows a product's recommendations with their details and lets the user jump from a detail to the
 * product's price dynamics. The period, base period and department filter are kept only to build
 * the price dynamics tab when a detail link is clicked. Layout happens once in the constructor, in
 * this order: InitializeComponent, then the stored fields, then InitUi, which reads the record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.WindowsControls;
using Brarovo.UI.Foodcost;

namespace Brarovo.UI.SalesAnalysis
{
    internal partial class SalesAnalysisRecommendationDialog : XtraForm
    {
        private readonly AnalysisRecordProduct analysisRecord;
        private readonly DateTime dateFrom;
        private readonly DateTime dateTo;
        private readonly DateTime baseDateFrom;
        private readonly DateTime baseDateTo;
        private readonly IEnumerable<DepartmentEntity> departmentFilter;

        public SalesAnalysisRecommendationDialog(AnalysisRecordProduct analysisRecord,
            DateTime dateFrom,
            DateTime dateTo,
            DateTime baseDateFrom,
            DateTime baseDateTo,
            IEnumerable<DepartmentEntity> departmentFilter)
        {
            InitializeComponent();
            this.analysisRecord = analysisRecord;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.baseDateFrom = baseDateFrom;
            this.baseDateTo = baseDateTo;
            this.departmentFilter = departmentFilter;
            InitUi();
        }

        private void InitUi()
        {
            labelControlDish.Text = analysisRecord.Product.NameLocal;

            AddLabels();

            // The OK button is moved into the table after the labels, so it lands in the last row.
            // Every row then gets an AutoSize style so that it fits its label.
            tableLayoutPanel.Controls.Add(buttonOk);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.RowStyles.Clear();
            for (var i = 0; i < tableLayoutPanel.RowCount; i++)
            {
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
        }

        private void AddRecommendationLabel(string recommendationText)
        {
            // Added without a cell position, so the table places it in the next free cell.
            tableLayoutPanel.Controls.Add(new LabelControl
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                Text = recommendationText,
                Font = new Font(Font, FontStyle.Bold)
            });
        }

        private void AddLabels()
        {
            // Recommendations without details get no heading at all. Each one shown gets a bold
            // heading followed by one label per detail entry.
            foreach (var recommendation in analysisRecord.Recommendations.Where(recommendation => !recommendation.Value.IsEmpty()))
            {
                AddRecommendationLabel(recommendation.Key.ToString());
                AddDetailLabels(recommendation.Value);
            }
        }

        private void AddDetailLabels(IDictionary<Product, string> details)
        {
             tableLayoutPanel.Controls.AddRange(details.Select(pair => CreateLabel(pair.Key, pair.Value)).ToArray());
        }

        private Control CreateLabel(Product product, string recommendationText)
        {
            Control label;
            // A detail whose product has an empty id gets a plain label with only the text; any
            // other detail gets a clickable link.
            if (product.Id == Guid.Empty)
            {
                label = new LabelControl();
            }
            else
            {
                label = new HyperlinkLabelControl();
                label.Click += (s, e) => OpenPriceDynamics(product);
            }
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            // Formatting through {0} turns a null text into an empty string. Linked details read
            // "P: T" for product P and text T.
            var labelText = string.Format("{0}", recommendationText);
            if (product.Id != Guid.Empty)
            {
                labelText = string.Format("{0}: {1}", product, labelText);
            }
            label.Text = labelText;
            return label;
        }

        private void OpenPriceDynamics(Product product)
        {
            var control = new FoodcostPriceDynamicsControl(
                dateFrom,
                dateTo,
                baseDateFrom,
                baseDateTo,
                product.GroupsHierarchy,
                departmentFilter);
            // The page key is a new Guid on every click, so it never matches a key from an earlier
            // call; the dialog then closes.
            TabManager.INSTANCE.AddOrSelectPage(
                control,
                Properties.Resources.FoodcostTitlePriceDynamics,
                Guid.NewGuid().ToString(), null);
            Close();
        }
    }
}
