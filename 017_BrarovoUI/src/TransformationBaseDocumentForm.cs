/*
 * Edits a single-product processing document. A top grid holds one good record (product, unit,
 * amount), and the inherited bottom grid holds the other records. Edits in the top grid raise
 * TransformationGoodChanged, which recalculates costs and the summary label, and may add a first
 * empty bottom row. The summary figures compare the good's amount and weight with sums over the
 * bottom records. On save, the good record's product, unit and amount are copied onto the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPrinting;
using Brarovo.Common.Models;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI
{
    public partial class TransformationBaseDocumentForm : IncomingDocumentsEditor
    {
        /// <summary>
        /// Only builds the designer layout; topGrid stays unset on this path.
        /// </summary>
        private TransformationBaseDocumentForm() { InitializeComponent(); }

        protected TransformationBaseDocumentForm( DocumentType documentType )
            : base(documentType)
        {
            InitializeComponent();

            // The top grid is built in code rather than in the designer, so every member that
            // reads topGrid depends on this constructor having run.
            topGrid = new TransformationDocumentTopGrid( this ) {Dock = DockStyle.Fill};
            topGrid.TransformationGoodChanged += topGrid_TransformationGoodChanged;

            splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            labelStore.Text = Resources.TransformationBaseDocumentFormFromStore;
            labelStore.Dock = DockStyle.Fill;
            labelAccount.Text = Resources.TransformationBaseDocumentFormOnStore;
            labelAccount.Dock = DockStyle.Fill;
            columnPackageType.Visible = false;
            columnPackageAmount.Visible = false;
            columnAmount.Caption = Resources.TransformationBaseDocumentFormAmount;
            columnAmount.OptionsColumn.AllowEdit = true;
            columnUnit.Caption = Resources.TransformationBaseDocumentFormUnit;
            columnUnit.Visible = true;
            columnUnit.VisibleIndex = 6;
            splitContainerControl.Panel2.Controls.Add( groupControlGoods );
            // Panel1 is emptied before the top grid is added, so the top grid is the only control
            // left in that panel.
            splitContainerControl.Panel1.Controls.Clear();
            splitContainerControl.Panel1.Controls.Add( topGrid );

            brarovoCompletionStoreFrom.EditValueChanged += brarovoCompletionStoreFrom_EditValueChanged;
            brarovoCompletionStoreTo.EditValueChanging += brarovoCompletionStoreTo_EditValueChanged;

            separator.Visible = itemGoodsMove.Visible = true;

            MainView.ApplyFocusedCellCustomColor();
        }

        protected override string DocumentTypeStr { get { return Resources.TransformationBaseDocumentFormTransformationDoc; } }

        /// <summary>
        /// Null when the target store editor holds no Store.
        /// </summary>
        protected override Store DetailMoveReportStore { get { return brarovoCompletionStoreTo.EditValue as Store; } }

        protected override bool NeedCalculateStoresBalance { get { return true; } }

        protected IncomingDocumentRecord GoodRecord { get { return topGrid.Good; } }

        protected override ICollection<Product> GetProductsForServerQuery()
        {
            // The HashSet drops duplicate products from the base list, and the good's product is
            // added so the server query also covers it.
            ICollection<Product> products = new HashSet<Product>( base.GetProductsForServerQuery() );
            if ( !products.Contains( GoodProduct ) && GoodProduct != null )
                products.Add( GoodProduct );
            return products;
        }

        protected Product GoodProduct
        {
            get
            {
                if ( GoodRecord == null )
                    return null;
                return GoodRecord.Product;
            }
        }

        protected virtual Store TopGridStore { get { return StoreTo; } }

        /// <summary>
        /// The top grid is loaded before base.OnSetData, so GoodProduct, which several overrides
        /// here read, already reflects the opened document when the base runs.
        /// </summary>
        protected override void OnSetData()
        {
            topGrid.SetData( (AbstractSingleProductProcessingDocument)OpenedDocument );
            topGrid.SetSum( CalculateTransformationGoodTotalCost() );

            base.OnSetData();

            CompleteInitialization();
        }

        private void brarovoCompletionStoreFrom_EditValueChanged( object sender, EventArgs e )
        {
            SetCosts();
            MainView.RefreshData();
        }

        private void brarovoCompletionStoreTo_EditValueChanged( object sender, EventArgs e )
        {
            topGrid.RefreshData();
        }

        /// <summary>
        /// Sum of CostWhole over all bottom records; 0 when there are none.
        /// </summary>
        protected decimal CalculateTransformationGoodTotalCost()
        {
            return records.Sum( r => r.CostWhole );
        }

        /// <summary>
        /// No empty bottom row is offered until a good product has been chosen.
        /// </summary>
        protected override bool ShouldAddEmptyRecord()
        {
            if ( GoodProduct == null )
                return false;
            return base.ShouldAddEmptyRecord();
        }

        protected override ProductCompletionModelEngine CreateProductCompletionModelEngine()
        {
            // The filter keeps the good's own product out of the bottom grid's completion list.
            return new ProductCompletionModelEngine( new GoodPreparedDishModiferSortOrder(),
                                                     p => !p.Equals( GoodProduct ) );
        }

        protected override void SetSummaryLabelInfo()
        {
            base.SetSummaryLabelInfo();
            SumLabel.Text += string.Format( " {0}", GetSummaryLabelInfo() );
        }

        protected override void SetEditableState( bool editable )
        {
            base.SetEditableState( editable );
            topGrid.Editable = editable;
        }

        /// <summary>
        /// The top grid is exported as the main source and the bottom grid view as an extra source.
        /// The header gets a blank line, then the summary lines.
        /// </summary>
        protected override ExcelExportParams GetExportParams()
        {
            var exportParams = base.GetExportParams();
            exportParams.DataSource = topGrid.gridTopForm;
            exportParams.AdditionalDataSources = gridViewStoreForm.AsSequence();
            var details = new List<string>( exportParams.HeaderDetails );
            details.Add( string.Empty );
            details.AddRange( GetSummaryLabelInfoList() );
            exportParams.HeaderDetails = details.ToArray();
            return exportParams;
        }

        /// <summary>
        /// Weight difference here is top minus bottom, e.g. good weight 12 and bottom weight 10
        /// give 2.
        /// </summary>
        protected virtual IEnumerable<string> GetSummaryLabelInfoList()
        {
            return new List<string>
                                                  {
                                                      GetWeightDifference( ( topGridAmount, bottomGridAmount ) => topGridAmount - bottomGridAmount ),
                                                      GetAverageWeight(),
                                                      GetDeviationWeight(),
                                                  };
        }

        /// <summary>
        /// The default adds the record amount to the store balance; IsNegativeStoreAmount tests
        /// this result against zero.
        /// </summary>
        protected virtual decimal CalculateResultStoreAmount( decimal recordAmount, decimal storeAmount ) { return recordAmount + storeAmount; }

        protected string GetSummaryLabelInfo()
        {
            return GetSummaryLabelInfoList().Join( "   " );
        }

        /// <summary>
        /// The value uses the amounts format and is followed by the main measure unit's name, or by
        /// a new MeasureUnit's name when none is set.
        /// </summary>
        protected string GetWeightDifference( Func<decimal, decimal, decimal> total )
        {
            return string.Format( "{0} {1}.",
                                  Resources.TransformationBaseDocumentFormWeightDifference,
                                  CalculateWeightDifference( total ).ToString( GuiSettings.AmountsFormatString ) + ( MeasureUnit.GetMainMeasureUnit() ?? new MeasureUnit() ).NameLocal );
        }

        private string GetAverageWeight()
        {
            return string.Format( "{0} {1}.",
                                  Resources.TransformationBaseDocumentFormAverageWeight,
                                  CalculateAverageWeight().ToString( GuiSettings.AmountsFormatString ) + ( MeasureUnit.GetMainMeasureUnit() ?? new MeasureUnit() ).NameLocal );
        }

        private string GetDeviationWeight()
        {
            return string.Format( "{0} {1}.",
                                  Resources.TransformationBaseDocumentFormDeviationWeight,
                                  CalculateDeviationWeight().ToString( GuiSettings.AmountsFormatString ) + ( MeasureUnit.GetMainMeasureUnit() ?? new MeasureUnit() ).NameLocal );
        }

        /// <summary>
        /// Good's unit weight minus the average, e.g. unit weight 3 and average 2.5 give 0.5.
        /// </summary>
        private decimal CalculateDeviationWeight()
        {
            return GetTopGridProductAmount( record => record.Product.UnitWeight ) - CalculateAverageWeight();
        }

        /// <summary>
        /// Bottom amount sum divided by the good's amount, e.g. 25 / 10 = 2.5; a zero good amount
        /// yields 0 instead of dividing.
        /// </summary>
        private decimal CalculateAverageWeight()
        {
            return CalculateTotal( record => record.Amount, ( topGridAmount, bottomGridAmount ) => topGridAmount == 0 ? 0 : bottomGridAmount / topGridAmount );
        }

        /// <summary>
        /// Each side is weighed as UnitWeight times Amount, on both the good record and every
        /// bottom record.
        /// </summary>
        private decimal CalculateWeightDifference( Func<decimal, decimal, decimal> total )
        {
            return CalculateTotal( record => record.Product.UnitWeight * record.Amount, total );
        }

        private decimal CalculateTotal( Func<IncomingDocumentRecord, decimal> amountFunction, Func<decimal, decimal, decimal> total )
        {
            // The top value comes from GoodRecord, and the bottom value is summed only over
            // records that are non-null and have a product.
            return total( GetTopGridProductAmount( amountFunction ), records.Where( record => record != null && record.Product != null ).Sum( amountFunction ) );
        }

        private decimal GetTopGridProductAmount( Func<IncomingDocumentRecord, decimal> topAmountFunction )
        {
            // With no good product the top value is 0, so the combining function still runs on 0.
            if ( GoodProduct == null ) return 0;
            return topAmountFunction( GoodRecord );
        }

        protected virtual void EnableButtons( bool enable ) { }

        /// <summary>
        /// Returns 0 when the store is null, is missing from the balance, or has no entry for the
        /// product.
        /// </summary>
        protected static decimal GetAmountByProduct( StoresProductsBalance balance, Store store, Product product )
        {
            var amount = 0m;
            if ( store != null )
                amount = balance.Balances.ContainsKey( store ) ? balance.Balances[store].Amounts.ContainsKey( product ) ? balance.Balances[store].Amounts[product] : 0 : 0;
            return amount;
        }

        /// <summary>
        /// The empty row is appended at index records.Count, the end of the list, and the grid data
        /// source is refreshed so the row shows.
        /// </summary>
        public void AddEmptyRecordInBottomGrid()
        {
            EnableButtons( true );
            AddEmptyRecord( records.Count );
            gridStoreForm.RefreshDataSource();
        }

        /// <summary>
        /// Reads the balance of TopGridStore for the good's product, e.g. record amount -5 and
        /// store amount 3 give -2 with the default rule, so the result is true.
        /// </summary>
        public bool IsNegativeStoreAmount( decimal recordAmount )
        {
            var storeAmount = GetAmountByProduct( balance, TopGridStore, GoodProduct );
            return CalculateResultStoreAmount( recordAmount, storeAmount ) < 0;
        }

        protected override void ApplyOpenMode()
        {
            if ( VsHelper.IsDesigntime )
                return;
            // Because of &=, this can only hide the top grid, never show it again.
            topGrid.Visible &= CanView || CanEdit;
            base.ApplyOpenMode();
        }

        protected override AbstractDocument CreateDocumentBeforeSave( Guid documentId )
        {
            // GoodRecord must be non-null here, since its product, unit and amount are copied onto
            // the document.
            var doc = (AbstractSingleProductProcessingDocument)base.CreateDocumentBeforeSave(documentId);
            doc.Product = GoodRecord.Product;
            doc.AmountUnit = GoodRecord.Unit;
            doc.Amount = GoodRecord.Amount;
            return doc;
        }

        private void topGrid_TransformationGoodChanged( object sender, EventArgs<IncomingDocumentRecord> recordEventArgs )
        {
            OnTopGridGoodChanged( recordEventArgs.Value );
        }

        protected virtual void OnTopGridGoodChanged( IncomingDocumentRecord record )
        {
            // Only the first product choice made while the bottom grid is empty seeds an empty
            // row; later changes leave the bottom rows alone.
            if ( record.Product != null && records.Count == 0 )
                AddEmptyRecordInBottomGrid();
            // Costs are set before the summary is refreshed and OnChanged is raised, so both see
            // the new good.
            SetCosts();
            SetSummaryLabelInfo();
            OnChanged();
        }
    }
}
