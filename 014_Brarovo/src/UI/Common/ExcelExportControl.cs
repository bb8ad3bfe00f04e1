/*
 * A user control with one button that exports data to Excel. A click raises ButtonClick when a
 * handler is attached, and otherwise runs the export itself. The export copies the control's
 * properties into an ExcelExportParams and passes it to ExcelExport.Export. BeforeExport fires
 * before the export, and AfterExport fires in a finally block, so it runs even when the export
 * throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public class ExcelExportControl : XtraUserControl
    {
        private IContainer components;

        private SimpleButton Button;

        public ExcelExportControl()
        {
            InitializeComponent();

            // At design time the button gets no click handler and keeps the image set in
            // InitializeComponent.
            if (VsHelper.IsDesigntime)
                return;

            InitButton();
        }

        [Browsable(true), Category("Компания"), Localizable(true), Description("Текст, отображаемый на кнопке")]
        public string Caption
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        [DefaultValue(null)]
        public IPrintable DataSource { get; set; }

        [DefaultValue(null)]
        public IList<ExcelSheetInfo> Sheets { get; set; }

        [Browsable(true), Category("Компания"), Localizable(true), Description("Текст, отображаемый в шапке отчета")]
        public string Header { get; set; }

        [DefaultValue(null),
         Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object, bool> Filter { get; set; }

        [DefaultValue(null),
         Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] HeaderDetails { get; set; }

        [DefaultValue(null),
         Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<GridView> AdditionalDataSources { get; set; }

        [DefaultValue(false)]
        public bool TextExportMode { get; set; }

        public event Action AfterExport;

        public event Action BeforeExport;

        public event EventHandler ButtonClick;

        /// <summary>
        /// Runs the same export path as a button click with no ButtonClick handler.
        /// </summary>
        [Obsolete("Use ExcelExport.Export() instead")]
        public void Export()
        {
            DoExport();
        }

        private void InitButton()
        {
            if (Button != null)
            {
                Button.Image = Resources.excelIconSmall1;
                Button.ImageLocation = ImageLocation.Default;
                Button.Click += Button_Click;
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // A ButtonClick handler replaces the built-in export completely.
            if (ButtonClick != null)
                ButtonClick(this, EventArgs.Empty);
            else
                Export();
        }

        /// <summary>
        /// exportParamsSetup can adjust the parameters after they are copied from the properties
        /// and before ExcelExport.Export receives them.
        /// </summary>
        private void DoExport(Action<ExcelExportParams> exportParamsSetup = null)
        {
            // BeforeExport is raised outside the try, so if it throws, neither the export nor
            // AfterExport runs.
            if (BeforeExport != null)
                BeforeExport();

            try
            {
                var exportParams = BuildExportParams();
                if (exportParamsSetup != null) exportParamsSetup(exportParams);
                ExcelExport.Export(exportParams);
            }
            finally
            {
                if (AfterExport != null)
                    AfterExport();
            }
        }

        private ExcelExportParams BuildExportParams()
        {
            // Properties are read at click time, so any change made before the click takes effect.
            return new ExcelExportParams
            {
                Header = Header,
                HeaderDetails = HeaderDetails,
                DataSource = DataSource,
                Owner = this,
                Sheets = Sheets,
                AdditionalDataSources = AdditionalDataSources,
                TextExportMode = TextExportMode,
                Filter = Filter
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Enables the button on load, overriding any Enabled value applied from resources in
            // InitializeComponent.
            Button.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelExportControl));
            this.Button = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Button
            // 
            resources.ApplyResources(this.Button, "Button");
            this.Button.Image = global::Brarovo.GuiCommon.Properties.Resources.excelIconSmall1;
            this.Button.Name = "Button";
            // 
            // ExcelExportControl
            // 
            this.Controls.Add(this.Button);
            this.Name = "ExcelExportControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
    }
}
