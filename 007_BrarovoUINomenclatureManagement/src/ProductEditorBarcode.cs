/*
 * Edits a product's barcodes in a grid. SetData copies the model's barcode dictionary into a
 * binding list of Record rows and aligns each row's container with the current container choices.
 * The add dialog, in-place edits, deletions and barcode generation change that list and raise
 * OnChanged, and GetData turns it back into a dictionary. The container choices are rebuilt
 * whenever a subscribed measure-units tab reports a change. Every check goes through
 * ValidateBarcodeInternal, which reads productModel, so SetData must run before any validation or
 * generation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Barcodes;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Input.Processors.Services.Keyboard;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Container = Brarovo.Data.Container;
using BaseContainerValidateEditorEventArgs = DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs;
using FocusedDataRecordChangedEventArgs = Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs;
using BrarovoGridColumn = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ProductEditorBarcode : XtraUserControl
    {
        /// <summary>
        /// Passed to the license service in the constructor: the barcode-kind column is shown only
        /// when this module is present.
        /// </summary>
        private const int GtinBarcodeModuleBit = 21100502;

        /// <summary>
        /// Set by SetData and cleared by UnloadData. UpdateData, validation and generation all
        /// dereference it.
        /// </summary>
        private ProductDataModel productModel;

        /// <summary>
        /// Main-unit container from the previous UpdateData call, so rows that referenced it can
        /// follow a changed main unit instead of being dropped.
        /// </summary>
        private Container LastMainUnitContainer { get; set; }

        public bool IsEditorFocused => gridViewBarcode.IsEditorFocused;

        /// <summary>
        /// Data source for the kind lookup and the add dialog, and the display names used in error
        /// messages. Indexing it with a kind other than these three would throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<BarcodeKind, String> BarcodeKinds = new Dictionary<BarcodeKind, string>()
                                                                               {
                                                                                   { BarcodeKind.Unknown, Resources.BarcodeKindUnknown },
                                                                                   { BarcodeKind.Gtin, Resources.BarcodeKindGtin },
                                                                                   { BarcodeKind.Ntin, Resources.BarcodeKindNtin },
                                                                               };

        /// <summary>
        /// Context-menu command that runs generation over every Unknown-kind row.
        /// </summary>
        private readonly ToolStripMenuItem itemGenerateAll = new ToolStripMenuItem(Resources.BarcodeGenerateAll);

        /// <summary>
        /// One grid row. Its properties are settable so the grid editors can write to them
        /// directly.
        /// </summary>
        private sealed class Record
        {
            /// <summary>
            /// Lets the binding list create blank rows for the grid's new-item row. InitNewRow then
            /// assigns their container.
            /// </summary>
            public Record()
            {
            }

            public Record(string barcode, BarcodeKind kind, Container container)
            {
                Barcode = barcode;
                Kind = kind;
                Container = container;
            }

            /// <summary>
            /// Rows with a null or empty barcode are skipped by GetData.
            /// </summary>
            public bool IsEmpty => String.IsNullOrEmpty(Barcode);

            public String Barcode { get; set; }

            public BarcodeKind Kind { get; set; }

            public Container Container { get; set; }
        }

        /// <summary>
        /// The grid's data source. All adds, edits and removals act on this list.
        /// </summary>
        private readonly BindingList<Record> records = new BindingList<Record>();
        /// <summary>
        /// Keeps the subscribed tabs so UnsubscribeFromTabsChanges can detach the handler from each
        /// of them.
        /// </summary>
        private readonly List<ProductEditorTab> tabsToListen = new List<ProductEditorTab>();

        public ProductEditorBarcode()
        {
            // Must come first, because the lines below use controls created by the designer code.
            InitializeComponent();

            repositoryItemKind.DataSource = BarcodeKinds;
            columnKind.Visible = LicenseServiceInstance.Instance.IsModulePresent( GtinBarcodeModuleBit );
            brarovoGridBarcode.DataSource = records;

            itemGenerateAll.Click += contextMenuSaveAll_Click;
            brarovoGridBarcode.ContextMenuItems.Add( itemGenerateAll );

            // UpdateView then sets the delete button's initial state, which is disabled while
            // nothing is selected.
            InitBlockOnHoldHandlers();
            UpdateView();
        }

        /// <summary>
        /// Sets the keyboard input service's BlockOnHold flag to true only while the grid has focus
        /// and the barcode column is focused, and clears it when the grid loses focus. This works
        /// together with UpdateBarcodeFromReader.
        /// </summary>
        private void InitBlockOnHoldHandlers()
        {
            gridViewBarcode.LostFocus += ( sender, args ) => { KeyboardInputService.Instance.BlockOnHold = false; };
            gridViewBarcode.GotFocus += ( sender, args ) => { KeyboardInputService.Instance.BlockOnHold = gridViewBarcode.FocusedColumn == columnBarcode; };
            gridViewBarcode.FocusedColumnChanged += ( sender, args ) => { KeyboardInputService.Instance.BlockOnHold = args.FocusedColumn == columnBarcode; };
        }

        /// <summary>
        /// Rebuilds the rows from model.Barcodes. The key is the barcode string, and the value
        /// gives the kind and the container. A null Barcodes leaves the grid empty. The method
        /// always returns true.
        /// </summary>
        public bool SetData( ProductDataModel model )
        {
            productModel = model;

            records.Clear();

            var barcodes = productModel.Barcodes;

            if( barcodes != null )
            {
                barcodes.ForEach( pair => records.Add( new Record( pair.Key, pair.Value.Kind, pair.Value.Container ) ) );
            }

            // This must follow the assignment of productModel, because UpdateData reads
            // productModel.MainUnit.
            UpdateData( model.Containers );

            brarovoGridBarcode.RefreshDataSource();
            return true;
        }

        /// <summary>
        /// Only non-empty rows are exported. The empty-container placeholder becomes a null
        /// container, and an empty result becomes null rather than an empty dictionary.
        /// Dictionary.Add throws on a repeated barcode, so this relies on the duplicate check in
        /// validation.
        /// </summary>
        public Dictionary<string, BarcodeContainer> GetData()
        {
            var result = new Dictionary<string, BarcodeContainer>();

            foreach( var rec in records)
            {
                if( !rec.IsEmpty )
                {
                    result.Add( rec.Barcode, new BarcodeContainer( rec.Barcode, rec.Kind ) { Container = rec.Container.IsEmptyContainer ? null : rec.Container, } );
                }
            }

            if( result.Count == 0 )
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Clears the container choices, the rows and the model, so a later SetData starts from
        /// nothing.
        /// </summary>
        internal void UnloadData()
        {
            repositoryItemContainer.Items.Clear();
            records.Clear();
            brarovoGridBarcode.RefreshDataSource();
            productModel = null;
        }

        /// <summary>
        /// Each subscribed tab calls TabChangedHandler, which reacts only to a changed
        /// measure-units tab.
        /// </summary>
        internal void SubscribeToTabChanges( ProductEditorTab tab )
        {
            tab.TabChangedEvent += TabChangedHandler;
            tabsToListen.Add( tab );
        }

        internal void UnsubscribeFromTabsChanges()
        {
            tabsToListen.ForEach( tab => tab.TabChangedEvent -= TabChangedHandler );
        }

        #region Work with barcode

        /// <summary>
        /// A scanned value goes into the open cell editor only when that editor belongs to the
        /// barcode column. Otherwise the value is dropped. ValidatingEditor checks the value when
        /// the editor commits.
        /// </summary>
        public void UpdateBarcodeFromReader( string barcode )
        {
            if( gridViewBarcode.IsEditorFocused && gridViewBarcode.FocusedColumn == columnBarcode )
            {
                gridViewBarcode.ActiveEditor.EditValue = barcode;
            }
        }

        #endregion

        public delegate void ChangedEvent();

        public event ChangedEvent OnChanged;

        private void Changed()
        {
            OnChanged?.Invoke();
        }

        /// <summary>
        /// Does nothing when no row is focused. Otherwise the row is removed and OnChanged is
        /// raised only if the user confirms with Yes.
        /// </summary>
        private void DeleteRow()
        {
            var rec = gridViewBarcode.GetFocusedRow<Record>();
            if( rec != null )
            {
                var res = GuiUtil.ShowConfirmationDialog( this,
                                                          Resources.DeleteBarcodeConfirmatiionMessage,
                                                          GuiCommon.Properties.Resources.DeleteActionCaption,
                                                          GuiCommon.Properties.Resources.YesButtonCaption );

                if( res == DialogResult.Yes )
                {
                    records.Remove( rec );
                    brarovoGridBarcode.RefreshDataSource();
                    Changed();
                }
            }
        }

        /// <summary>
        /// Builds the container choices with the main-unit container first, followed by the
        /// non-deleted containers. Union removes duplicates and keeps that order. Each row is then
        /// remapped: a null container, or the previous main-unit container, becomes the new
        /// main-unit container. Any other container is replaced by the instance with the same Id
        /// from the given collection, so later Contains checks match that instance.
        /// </summary>
        private void UpdateData( ICollection<Container> containers )
        {
            var mainUnitContainer = Brarovo.Data.Container.GetMeasureUnitContainer( productModel.MainUnit );
            var nonDeletedContainers = mainUnitContainer.AsSequence().Union( containers.Where( c => !c.Deleted ) ).ToArray();

            repositoryItemContainer.Items.Clear();
            repositoryItemContainer.Items.AddRange( nonDeletedContainers );
            try
            {
                // The Begin/End pair wraps the remap, and EndDataUpdate sits in finally so the
                // grid is released even if the remap throws.
                gridViewBarcode.BeginDataUpdate();

                foreach( var record in records )
                {
                    if( record.Container == null || record.Container == LastMainUnitContainer )
                    {
                        record.Container = mainUnitContainer;
                    }
                    else
                    {
                        var container = containers.FirstOrDefault( c => c.Id == record.Container.Id );
                        if( container != null )
                        {
                            record.Container = container;
                        }
                    }
                }

                // Rows whose container is not among the choices, such as one whose container was
                // deleted, are removed without asking the user.
                records.RemoveAll( rec => !nonDeletedContainers.Contains( rec.Container ) );
            }
            finally
            {
                gridViewBarcode.EndDataUpdate();
            }

            // Stored only after the remap, so the next call can recognise rows that still point at
            // this main unit.
            LastMainUnitContainer = mainUnitContainer;
        }

        private void UpdateView()
        {
            // Delete is enabled only while at least one row is selected.
            buttonDelete.Enabled = gridViewBarcode.SelectedRowsCount > 0;
        }

        #region TabChanged

        /// <summary>
        /// Only a measure-units tab that reports IsChanged triggers a rebuild of the containers.
        /// Other tabs are ignored.
        /// </summary>
        private void TabChangedHandler( ProductEditorTab page )
        {
            var editorMeasure = page as ProductEditorMeasureUnits;
            if( editorMeasure != null && page.IsChanged )
            {
                UpdateData( editorMeasure );
            }
        }

        private void UpdateData( ProductEditorMeasureUnits containers )
        {
            UpdateData( containers.CurrentContainers );
        }

        #endregion

        #region Validation

        /// <summary>
        /// Passes the record itself, so the duplicate checks ignore the row being validated.
        /// </summary>
        private bool ValidateRecord( Record record, out string errorMessage )
        {
            return ValidateBarcodeInternal( record.Kind, record.Barcode, out errorMessage, record );
        }

        /// <summary>
        /// Passes null as the current record, so every existing row counts as a possible duplicate.
        /// This suits barcodes that are not yet in the list.
        /// </summary>
        private bool ValidateBarcode( BarcodeKind kind, String barcode, out string errorMessage )
        {
            return ValidateBarcodeInternal( kind, barcode, out errorMessage, null );
        }

        /// <summary>
        /// The checks run in this order, and the first failure returns its message: blank value,
        /// CR/LF/tab characters, a repeated non-Unknown kind, the same barcode in another row, and
        /// the same barcode owned by another product.
        /// </summary>
        private bool ValidateBarcodeInternal( BarcodeKind kind, String barcode, out String errorMessage, Record currentRecord )
        {
            if( String.IsNullOrWhiteSpace( barcode ) )
            {
                errorMessage = Resources.BarcodeValueIsNotSpecified;
                return false;
            }

            if( barcode.Contains( '\r' ) || barcode.Contains( '\n' ) || barcode.Contains( '\t' ) )
            {
                errorMessage = Resources.BarcodeContainsInvalidChars;
                return false;
            }

            // Each kind other than Unknown may appear at most once per product. Unknown barcodes
            // may repeat.
            if( kind != BarcodeKind.Unknown && records.Any( rec => rec.Kind == kind && rec != currentRecord ) )
            {
                errorMessage = string.Format( Resources.BarcodeKindLocalDuplicationError, BarcodeKinds[kind] );
                return false;
            }

            // Каждый штрих-код уникален в рамках "сетки" и справочника штрих-кодов одновременно.
            if( records.Any( rec => rec.Barcode == barcode && rec != currentRecord ) )
            {
                errorMessage = string.Format( Resources.BarcodeLocalDuplicationError, barcode );
                return false;
            }

            // A barcode found on this same product, matched by Id, passes the check.
            var product = Product.GetProductContainerByBarcode( barcode );

            if( product != null )
            {
                var productWithThisBarcode = product.Value.First;

                if( productWithThisBarcode.Id != productModel.Id )
                {
                    errorMessage = String.Format( Resources.BarcodeGlobalDuplicationError,
                                                  barcode,
                                                  productWithThisBarcode );

                    return false;
                }
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// The article must be 1 to 5 digits. A shorter one is left-padded with zeros and written
        /// back to the model, so "42" becomes "00042". Returns false when the article is empty,
        /// longer than five characters, or contains a non-digit.
        /// </summary>
        private bool CheckAndFormatArticleByRules( ProductDataModel model )
        {
            var num = model.Num;

            if( string.IsNullOrEmpty( num ) || num.Length > 5 || num.Any( ch => !Char.IsDigit( ch ) ) )
            {
                return false;
            }

            if( num.Length < 5 )
            {
                num = num.PadLeft( 5, '0' );
                model.Num = num;
            }

            return true;
        }

        /// <summary>
        /// Returns false without a message for kinds other than Unknown. It also returns true when
        /// the generated barcode equals the current one, and in that case nothing is refreshed and
        /// OnChanged is not raised.
        /// </summary>
        private bool GenerateBarcodeForRecord( Record record, ProductDataModel model )
        {
            if( record == null )
            {
                GuiUtil.ShowErrorMessage( this, Resources.ContainerValueIsNotSpecified, GuiCommon.Properties.Resources.ErrorMessageCaption );
                return false;
            }

            if( record.Kind != BarcodeKind.Unknown )
            {
                return false;
            }

            if( CheckAndFormatArticleByRules( model ) )
            {
                var article = model.Num;
                var containerAmount = record.Container.Count;
                // A fractional container count means a weight item: 0.5 is a weight item, while 6
                // is a piece item.
                var isWeightItem = containerAmount != Math.Round( containerAmount );

                // For weight items 99999 / 1000m gives 99.999, so 99.999 is the largest weight
                // allowed.
                var amountMax = isWeightItem ? 99999 / 1000m : BarcodeEan13.ProductPieceAmountMax;

                if( containerAmount > 0 && containerAmount <= amountMax )
                {
                    // The % 10 keeps only the last digit of the configured prefix.
                    var barcodeEan = isWeightItem ? BarcodeEan13.CreateWeightBarcodeForProduct( CafeSetup.INSTANCE.PrefixBarcodeWeightGoods % 10, article, containerAmount ) : BarcodeEan13.CreatePieceBarcodeForProduct( CafeSetup.INSTANCE.PrefixBarcodePieceGoods % 10, article, ( int )containerAmount );

                    if( record.Barcode != barcodeEan.BarcodeString )
                    {
                        string error;

                        // Validating with kind Unknown skips the kind-uniqueness check. A barcode
                        // that is already used by another row or another product is still
                        // rejected.
                        if( !ValidateBarcode( BarcodeKind.Unknown, barcodeEan.BarcodeString, out error ) )
                        {
                            GuiUtil.ShowErrorMessage( this, error, GuiCommon.Properties.Resources.ErrorMessageCaption );
                            return false;
                        }
                        record.Barcode = barcodeEan.BarcodeString;

                        brarovoGridBarcode.RefreshDataSource();
                        Changed();
                    }

                    return true;
                }
                // The message states the allowed range, from 0 to amountMax.
                GuiUtil.ShowErrorMessage( this, String.Format( Resources.ProductEditorMainWrongAmountCount, record.Container.Name, 0m, amountMax ) );
            }
            else
            {
                GuiUtil.ShowErrorMessage( this, String.Format( Resources.ProductEditorMainWrongNomenclatureCodeErrorMessage, productModel.Num ) );
            }

            return false;
        }

        /// <summary>
        /// Finds the first Unknown-kind row whose container has the same Id, gives it the passed
        /// instance so the current Count is used, and regenerates its barcode. If no such row
        /// exists, nothing happens.
        /// </summary>
        public void RegenerateBarcode( Container container )
        {
            var record = records.FirstOrDefault( rec => rec.Kind == BarcodeKind.Unknown && rec.Container.Id == container.Id );

            if( record == null )
            {
                return;
            }

            record.Container = container;

            GenerateBarcodeForRecord( record, productModel );
        }

        #endregion

        #region Events Handlers

        private void buttonAdd_Click( object sender, EventArgs e )
        {
            // The dialog reopens after each validation error, until the user enters valid data or
            // cancels. Only a valid entry adds a row.
            using( var addDialog = new ProductEditorBarcodeAddDialog( repositoryItemContainer.Items, BarcodeKinds, BarcodeKind.Unknown ) )
            {
                while( addDialog.ShowDialog() == DialogResult.OK )
                {
                    string error;
                    if( ValidateBarcode( addDialog.Kind, addDialog.Barcode, out error ) )
                    {
                        records.Add( new Record( addDialog.Barcode, addDialog.Kind, addDialog.Container ) );
                        brarovoGridBarcode.RefreshDataSource();
                        Changed();
                        break;
                    }

                    GuiUtil.ShowErrorMessage( this, error, GuiCommon.Properties.Resources.ErrorMessageCaption );
                }
            }
        }

        private void buttonDelete_Click( object sender, EventArgs e )
        {
            DeleteRow();
        }

        /// <summary>
        /// The Delete key removes a row only when no cell editor is open, so Delete inside a cell
        /// still edits its text.
        /// </summary>
        private void brarovoGridBarcode_ProcessGridKey( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Delete && !gridViewBarcode.IsEditorFocused )
            {
                DeleteRow();
            }
        }

        /// <summary>
        /// Stops at the first failure, so one bad row produces a single error message instead of
        /// one message per row.
        /// </summary>
        private void contextMenuSaveAll_Click( object sender, EventArgs e )
        {
            foreach( var rec in records.Where( r => r.Kind == BarcodeKind.Unknown ) )
            {
                if( !GenerateBarcodeForRecord( rec, productModel ) )
                {
                    break;
                }
            }
        }

        private void brarovoGridBarcode_ContextAction( object sender, ContextMenuActionArgs arg )
        {
            if( arg.Action == ActionType.REMOVE )
            {
                DeleteRow();
            }
        }

        #endregion

        /// <summary>
        /// With no focused row, control falls through, and GenerateBarcodeForRecord shows the
        /// container-not-specified error. Kinds other than Unknown get a warning and no generation.
        /// </summary>
        private void generateBarcode_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            var rec = gridViewBarcode.GetFocusedRow<Record>();

            switch( rec?.Kind )
            {
            case null:
            case BarcodeKind.Unknown:
                break;

            default:
                {
                    var message = String.Format( Resources.BarcodeGenerationIsNotSupported, BarcodeKinds[rec.Kind] );

                    GuiUtil.ShowWarningMessage( this, message );
                }

                return;
            }

            GenerateBarcodeForRecord( rec, productModel );
        }

        private void gridViewBarcode_FocusedDataRecordChanged( object sender, FocusedDataRecordChangedEventArgs e )
        {
            UpdateView();
        }

        /// <summary>
        /// A new row gets the first container choice, which is the main-unit container because
        /// UpdateData puts it first.
        /// </summary>
        private void gridViewBarcode_InitNewRow( object sender, InitNewRowEventArgs e )
        {
            var rec = ( Record )gridViewBarcode.GetRow( e.RowHandle );

            if( rec != null && repositoryItemContainer.Items.Count > 0 )
            {
                rec.Container = ( Container )repositoryItemContainer.Items[0];
            }
        }

        /// <summary>
        /// Checks the pending value against the other field of the same row: a new barcode with the
        /// row's kind, or a new kind with the row's barcode. Container edits always pass. Any error
        /// message makes the value invalid.
        /// </summary>
        private void gridViewBarcode_ValidatingEditor( object sender, BaseContainerValidateEditorEventArgs e )
        {
            String error = null;

            if( gridViewBarcode.FocusedColumn == columnBarcode )
            {
                var rec = gridViewBarcode.GetFocusedRow<Record>();
                ValidateBarcodeInternal( rec.Kind, ( string )e.Value, out error, rec );
            }
            else if( gridViewBarcode.FocusedColumn == columnKind )
            {
                var rec = gridViewBarcode.GetFocusedRow<Record>();
                ValidateBarcodeInternal( ( BarcodeKind )e.Value, rec.Barcode, out error, rec );
            }

            e.Valid = String.IsNullOrEmpty( error );
            e.ErrorText = error;
        }

        /// <summary>
        /// Repeats the full check when a row is committed, and shows the error on the barcode
        /// column.
        /// </summary>
        private void gridViewBarcode_ValidateRow( object sender, ValidateRowEventArgs e )
        {
            var record = ( Record )e.Row;

            string error;

            if( !ValidateRecord( record, out error ) )
            {
                e.Valid = false;
                gridViewBarcode.SetColumnError( columnBarcode, error );
                return;
            }

            e.Valid = true;
        }

        /// <summary>
        /// When focus leaves the control, the open editor is closed and uncommitted row changes are
        /// discarded if the view is in its default state.
        /// </summary>
        private void ProductEditorBarcode_Leave( object sender, EventArgs e )
        {
            if( gridViewBarcode.IsEditing )
            {
                gridViewBarcode.HideEditor();
            }

            if( gridViewBarcode.IsDefaultState )
            {
                gridViewBarcode.CancelUpdateCurrentRow();
            }
        }

        /// <summary>
        /// Turns off the grid's own exception handling and moves focus to the barcode column, where
        /// ValidateRow placed the error.
        /// </summary>
        private void gridViewBarcode_InvalidRowException( object sender, InvalidRowExceptionEventArgs e )
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            gridViewBarcode.FocusedColumn = columnBarcode;
        }

        /// <summary>
        /// Every committed row edit raises OnChanged.
        /// </summary>
        private void gridViewBarcode_RowUpdated( object sender, RowObjectEventArgs e )
        {
            Changed();
        }
    }
}
