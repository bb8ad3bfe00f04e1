/*
 * The dialog maps discount type numbers read from an external file over OLE DB onto the program's
 * discount card types, saves that mapping to the import service, and imports discount cards from
 * the same file. On load it reads the stored mappings and the non-deleted card types from the
 * server, and restores the last file path and card-number format from SharedConfig, which it
 * writes back on close. The mapping is kept twice: as a list bound to the grid and as a dictionary
 * keyed by external id, and every add or remove touches both. Reading types and importing cards
 * each run in a LongTaskDialog worker that gets the file name as its argument and returns either a
 * message string or a result that the completion handler applies. Card import uses the mapping
 * held in memory, so edits that have not been saved still apply to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Brarovo.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using TelteBex.Properties;

namespace TelteBex
{
    public class ImportFromPDSDialog : XtraForm
    {
        #region Constants

        /// <summary>
        /// Element type under which this dialog's mapping elements are read and deleted on the
        /// import service; it is also the elementType of every element SaveMapping writes.
        /// </summary>
        private const string IMPORT_TRANSFER_TYPE = "PDS";

        #endregion

        #region Variables

        /// <summary>
        /// Rows shown in the grid, which is bound to this very list. mappingsMap holds the same
        /// objects keyed by ExternalDiscountId, so every add or remove must touch both collections
        /// and then refresh the grid.
        /// </summary>
        private readonly List<MappingRecord> mappings = new List<MappingRecord>();

        /// <summary>
        /// Карта шаблонов.
        /// </summary>
        private readonly Dictionary<string, MappingRecord> mappingsMap = new Dictionary<string, MappingRecord>();

        /// <summary>
        /// Типы сервиса PDS.
        /// </summary>
        private IList<DiscountCardType> discounts;

        /// <summary>
        /// Index chosen in cmbReencoding when Load is pressed: 0 writes the card number as a plain
        /// integer and 1 as eight hex digits. DoImportCards reads this field, not the combo box.
        /// </summary>
        private int cardNumberReencoding;

        #endregion

        #region Nested classes

        /// <summary>
        /// Элемент привязки.
        /// </summary>
        private class MappingRecord
        {
            /// <summary>
            /// Discount number from the file as decimal text, for example "7" for a file value of
            /// 7; it is the key in mappingsMap.
            /// </summary>
            public string ExternalDiscountId { get; set; }

            public string ExternalDiscountName { get; set; }

            /// <summary>
            /// Display text for the grid's external column; for example, name "Gold" and id "7"
            /// give "Gold (7)".
            /// </summary>
            public string ExternalDiscount
            {
                get
                {
                    return ExternalDiscountName + " (" + ExternalDiscountId + ")";
                }
            }

            /// <summary>
            /// Chosen program type. It is null when nothing matched, or the StubDiscountType entry
            /// when the user picks the blank item, and card import treats both as unmapped.
            /// </summary>
            public DiscountCardType InternalDiscountType { get; set; }
        }

        /// <summary>
        /// Placeholder placed first in the grid's combo box. Its empty ToString makes it show as a
        /// blank choice, which lets the user clear a row's mapping.
        /// </summary>
        private class StubDiscountType : DiscountCardType
        {
            #region Implementation of IIdentified

            public override string TypeName { get { return "StubDiscountType"; } }

            #endregion

            public override string ToString()
            {
                return String.Empty;
            }
        }

        #endregion

        #region Windows Forms Designer compatibility

        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelPDSFile;
        private DevExpress.XtraEditors.TextEdit textPDSFile;
        private DevExpress.XtraEditors.SimpleButton buttonBrowsePDSFile;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonLoad;
        private DevExpress.XtraEditors.GroupControl groupExternalMapping;
        private BrarovoGrid gridCtrlExternalMapping;               
        private BrarovoGridView gridViewExternalMapping;
        private DevExpress.XtraEditors.PanelControl panelExternalMappingCommand;
        private DevExpress.XtraEditors.SimpleButton buttonReadExternalIdentifiers;                        
        private DevExpress.XtraEditors.SimpleButton buttonSaveExternalMapping;
        private BrarovoGridColumn columnExternalMappingExternal;
        private BrarovoGridColumn columnExternalMappingInternal;
        /// <summary>
        /// Combo editor of the internal column; LoadData fills it with the stub first and then with
        /// the server's card types.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox columnExternalMappingInternalEditor;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveExternalMapping;    
        private DevExpress.XtraEditors.LabelControl labelReencoding;
        /// <summary>
        /// Its two items are picked by index, and that index feeds the switch in DoImportCards.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbReencoding;

        #endregion

        #region Constructors

        public ImportFromPDSDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region event handlers

        private void ImportFromPDSDialog_Load(object sender, EventArgs e)
        {
            // Settings must be loaded before the file path and format index are read from them
            // below.
            SharedConfig.Load();

            // A server failure only shows a message. The grid is still bound afterwards and shows
            // whatever records LoadData added before the failure.
            try
            {
                LoadData();
            }
            catch
            {
                GuiUtil.ShowErrorMessage(this, Resources.ImportFromPDSServerExceptionMessage, Resources.ImportFromPDSErrorCaption);
            }

            gridCtrlExternalMapping.DataSource = mappings;
            textPDSFile.Text = SharedConfig.PDSImportLastFileName;
            cmbReencoding.SelectedIndex = SharedConfig.PDSImportCardNumberReencoding;
        }

        /// <summary>
        /// Нажата кнопка "..." для выбора файла PDS справочников.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBrowsePDSFile_Click(object sender, EventArgs e)
        {
            // Only the chosen path is copied into the text box; nothing is read from the file
            // until one of the load buttons is pressed.
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.AutoUpgradeEnabled = true;
                fileDialog.CheckFileExists = true;
                fileDialog.Filter = Resources.ImportFromPDSFileMask;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    textPDSFile.Text = fileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Нажата кнопка обнаружения внешних типов скидок.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonReadExternalIdentifiers_Click(object sender, EventArgs e)
        {
            LoadExternalStrategiesFromFile(textPDSFile.Text);
        }

        /// <summary>
        /// Нажата кнопка удаления привязки типов скидок.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRemoveExternalMapping_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the list and the map. The server keeps the mapping
            // until Save replaces the whole set.
            if (gridViewExternalMapping.GetFocusedRow() is MappingRecord externalMapping)
            {
                mappings.Remove(externalMapping);
                mappingsMap.Remove(externalMapping.ExternalDiscountId);
                gridCtrlExternalMapping.RefreshDataSource();
            }
        }

        /// <summary>
        /// Нажата кнопка сохранения привязки типов скидок.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveExternalMapping_Click(object sender, EventArgs e)
        {
            SaveMapping();
        }

        /// <summary>
        /// Нажата кнопка загрузки карт.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // The format index is copied before the work starts because the worker handler reads
            // the field.
            cardNumberReencoding = cmbReencoding.SelectedIndex;
            LoadExternalCardsFromFile(textPDSFile.Text);
        }

        /// <summary>
        /// Форма закрывается.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportFromPDSDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Path and format index are stored on every close, whichever button closed the form.
            SharedConfig.PDSImportLastFileName = textPDSFile.Text;
            SharedConfig.PDSImportCardNumberReencoding = cmbReencoding.SelectedIndex;
            SharedConfig.Save();
        }

        #endregion

        #region Internal stuff

        /// <summary>
        /// Загружает данные формы с сервера.
        /// </summary>
        private void LoadData()
        {   
            // Only non-deleted types become combo choices. A stored mapping that points at a
            // deleted or unknown type comes back with a null internal type.
            discounts = EntityManager.INSTANCE.GetAllNotDeleted<DiscountCardType>();

            // The stub goes in first so that the blank choice heads the list.
            columnExternalMappingInternalEditor.Items.Add(new StubDiscountType());
            columnExternalMappingInternalEditor.Items.AddRange(discounts.ToArray());

            // Each stored element of the PDS type becomes one grid row. A duplicate
            // ExternalElementId makes mappingsMap.Add throw, and the Load handler's catch then
            // shows the server error.
            foreach (var element in TransferServiceClientFactory.ImportService.GetMappingElements(IMPORT_TRANSFER_TYPE, null).CallSync())
            {
                var externalDiscountId = element.ExternalElementId;
                
                // Matched by Id against the loaded types. A saved Guid.Empty finds nothing unless
                // some type has that id, so the row stays unmapped.
                var internalDiscount = discounts.FirstOrDefault(discount => discount.Id == element.NativeElementId);

                var mappingRecord = new MappingRecord
                {
                    ExternalDiscountId = externalDiscountId,
                    ExternalDiscountName = element.ElementType,
                    InternalDiscountType = internalDiscount
                };

                mappings.Add(mappingRecord);
                mappingsMap.Add(mappingRecord.ExternalDiscountId, mappingRecord);
            }
        }

        /// <summary>
        /// Загружает внешние типы скидок из файла.
        /// </summary>
        /// <param name="fileName">Путь к файлу.</param>
        private void LoadExternalStrategiesFromFile(string fileName)
        {
            // A missing file gets a warning here without opening the progress dialog; the worker
            // still checks for an empty name on its own.
            if (!File.Exists(fileName))
            {
                GuiUtil.ShowMessageBox(this, string.Format(Resources.ImportFromPDSFileNotFoundMask, fileName), Resources.ImportFromPDSErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LongTaskDialog ltd = new LongTaskDialog()
            {
                Caption = Resources.ImportFromPDSLoadStrategiesCaption,
                MessageText = Resources.ImportFromPDSLoadStrategiesMessage
            };

            ltd.DoWork += DoRefreshExternalStrategies;
            ltd.RunWorkerCompleted += CompletedRefreshExternalStrategies;

            // The file name handed to ShowDialog is what DoRefreshExternalStrategies reads back as
            // e.Argument.
            ltd.ShowDialog(fileName);
        }

        /// <summary>
        /// Обечение долгой операции обновления внешних стратегий.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DoRefreshExternalStrategies(object sender, DoWorkEventArgs e)
        {
            // It touches no form state, only the file and shared settings, and reports through
            // e.Result. That holds either a message string or a Dictionary<int, string> of
            // discount numbers to names, and the completion handler tells the two apart by type.
            var backgroundWorker = sender as BackgroundWorker;
            if (backgroundWorker == null)
            {
                throw new BrarovoException("BackgroundWorker is null.");
            }

            var fileName = e.Argument as string;
            if (string.IsNullOrEmpty(fileName))
            {
                e.Result = Resources.ImportFromPDSEmptyFileNameMessage;
                return;
            }
            
            // The connection string is built from the file's folder and the query from its name
            // without extension, each through its own resource template.
            using (OleDbConnection connection = new OleDbConnection(string.Format(Resources.ImportFromPDSConnectionTemplate, Path.GetDirectoryName(fileName))))
            {
                try
                {
                    connection.Open();

                    OleDbCommand command = connection.CreateCommand();
                    command.CommandText = string.Format(Resources.ImportFromPDSSelectAllTemplate, Path.GetFileNameWithoutExtension(fileName));

                    OleDbDataReader reader = command.ExecuteReader();

                    // Keyed by discount number. The first name met for a number is kept, and later
                    // rows with that number are ignored.
                    var externalMapping = new Dictionary<int, string>();
                    while (reader.Read())
                    {
                        // Checked once per row, so a cancel stops between rows and leaves no
                        // result.
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Rows whose flag field is true are skipped entirely; card import applies
                        // the same filter.
                        if (!((bool)reader[Resources.ImportFromPDSFieldIsDepart]))
                        {
                            int externalTypeId;
                            // Numbers that don't parse as int are skipped, and so is 0, which card
                            // import treats as a delete order rather than a discount type.
                            if (int.TryParse(reader[Resources.ImportFromPDSFieldDiscountNumber].ToString(), out externalTypeId) && externalTypeId != 0 && !externalMapping.ContainsKey(externalTypeId))
                            {
                                // The name is reinterpreted across encodings: Convert turns the
                                // text into bytes with the external encoding and decodes those
                                // bytes with the internal one.
                                var externalTypeName = Convert(reader[Resources.ImportFromPDSFieldDiscountName].ToString(), Encoding.GetEncoding(SharedConfig.PDSImportInternalEncoding), Encoding.GetEncoding(SharedConfig.PDSImportExternalEncoding));

                                externalMapping.Add(externalTypeId, externalTypeName);
                            }
                        }
                    }

                    e.Result = externalMapping;
                }
                catch (DbException ex)
                {
                    // Only a lock error found by the text in its message gets a special message.
                    // Any other database error is reported as a read error.
                    if (ex.Message.ToLower().Contains(Resources.ImportFromPDSLockExceptionSearchString))
                    {
                        e.Result = Resources.ImportFromPDSLockExceptionMessage;
                        return;
                    }

                    e.Result = Resources.ImportFromPDSDataExceptionMessage;
                    return;
                }
                catch
                {
                    // Any other failure, including a missing field or a flag value that cannot be
                    // cast to bool, ends with the same read-error message.
                    e.Result = Resources.ImportFromPDSDataExceptionMessage;
                    return;
                }

                connection.Close();
            }
        }

        /// <summary>
        /// Внешние стратегии обновлены.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompletedRefreshExternalStrategies(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancel or an exception from the worker ends silently here, and the grid stays
            // unchanged.
            if (e.Cancelled || e.Error != null)
            {
                return;
            }

            // A string result is a message from the worker, such as an empty name, a lock or a
            // read error, and it is shown as information.
            if (e.Result is string error)
            {
                GuiUtil.ShowMessageBox(this, e.Result as string, Resources.ImportFromPDSInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!e.Cancelled && e.Result is Dictionary<int, string> externalMapping)
            {
                // не затираем уже имеющиеся привязки, а только обновляем имена загруженных из файла
                foreach (var eMapping in externalMapping)
                {
                    // Int keys become decimal strings to match ExternalDiscountId, so a parsed 7
                    // looks up the key "7".
                    if (!mappingsMap.ContainsKey(eMapping.Key.ToString()))
                    {
                        var mappingRecord = new MappingRecord
                            {
                                ExternalDiscountId = eMapping.Key.ToString(), 
                                ExternalDiscountName = eMapping.Value
                            };

                        // New ids go to the end of the grid with no internal type, so cards of
                        // that type count as errors until the user picks a type.
                        mappings.Add(mappingRecord);
                        mappingsMap.Add(mappingRecord.ExternalDiscountId, mappingRecord);
                    }
                    else
                    {
                        mappingsMap[eMapping.Key.ToString()].ExternalDiscountName = eMapping.Value;
                    }
                }
                
                gridCtrlExternalMapping.RefreshDataSource();
            }
        }

        /// <summary>
        /// Encodes value to bytes with trg and decodes those bytes with src, so each character is
        /// reinterpreted rather than translated. GetCharCount sizes the buffer to fit exactly.
        /// Callers pass the internal encoding as src and the external one as trg.
        /// </summary>
        private static string Convert(string value, Encoding src, Encoding trg)
        {
            Decoder decoder = src.GetDecoder();
            byte[] data = trg.GetBytes(value);
            char[] decoded = new char[decoder.GetCharCount(data, 0, data.Length)];
            decoder.GetChars(data, 0, data.Length, decoded, 0);
            return new string(decoded);
        }

        /// <summary>
        /// Replaces the server mapping as a whole: every stored PDS element is deleted first, then
        /// each grid row is written as a new element with a fresh Guid.
        /// </summary>
        private void SaveMapping()
        {
            CleanServerMapping();

            var mappingElements = new List<ByValue<MappingElement>>();

            foreach (var pair in mappings)
            {
                // A row with no internal type is saved with Guid.Empty as its native id, so
                // removing the row from the grid is the only way to drop it from the server.
                mappingElements.Add(
                    new ByValue<MappingElement>(
                        new MappingElement(
                            id: Guid.NewGuid(),
                            elementType: IMPORT_TRANSFER_TYPE,
                            externalElement: pair.ExternalDiscountName,
                            nativeElementId: pair.InternalDiscountType != null ? pair.InternalDiscountType.Id : Guid.Empty,
                            externalElementId: pair.ExternalDiscountId)));
            }

            TransferServiceClientFactory.ImportService.ImportMappingElements(mappingElements).CallSync();
        }

        private static void CleanServerMapping()
        {
            var serverMapping = TransferServiceClientFactory.ImportService.GetMappingElements(IMPORT_TRANSFER_TYPE, null).CallSync();
            // The delete call is skipped when the server holds nothing of this type.
            if (serverMapping.Count > 0)
            {
                TransferServiceClientFactory.ImportService.DeleteMappingElements(serverMapping).CallSync();
            }
        }

        #region Cards import

        /// <summary>
        /// Загружает дисконтные карты из файла.
        /// </summary>
        /// <param name="fileName">Путь к файлу.</param>
        private void LoadExternalCardsFromFile(string fileName)
        {
            // Same pre-check and hand-off as for discount types; the worker here is DoImportCards.
            if (!File.Exists(fileName))
            {
                GuiUtil.ShowMessageBox(this, string.Format(Resources.ImportFromPDSFileNotFoundMask, fileName), Resources.ImportFromPDSErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LongTaskDialog ltd = new LongTaskDialog()
            {
                Caption = Resources.ImportFromPDSCardsImportCaption,
                MessageText = Resources.ImportFromPDSCardsImportMessage
            };

            ltd.DoWork += DoImportCards;
            ltd.RunWorkerCompleted += CompletedImportCards;

            ltd.ShowDialog(fileName);
        }

        /// <summary>
        /// Обеспечение долгой операции импорта дисконтных карт.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoImportCards(object sender, DoWorkEventArgs e)
        {
            // Unlike the type reader, this is an instance method: it reads mappingsMap and
            // cardNumberReencoding from the form while it runs. Every path that sets a result sets
            // a string.
            var backgroundWorker = sender as BackgroundWorker;
            if (backgroundWorker == null)
            {
                throw new BrarovoException("BackgroundWorker is null.");
            }

            var fileName = e.Argument as string;
            if (string.IsNullOrEmpty(fileName))
            {
                e.Result = Resources.ImportFromPDSEmptyFileNameMessage;
                return;
            }
            
            // All cards are loaded, deleted ones included, and indexed by slip. When several cards
            // share a slip, only the first one seen is used.
            var cards = EntityManager.INSTANCE.GetAll<DiscountCard>();

            var cardsMap = new Dictionary<string, DiscountCard>();
            foreach(var card in cards)
            {
                if (!cardsMap.ContainsKey(card.Card.Slip))
                {
                    cardsMap.Add(card.Card.Slip, card);
                }
            }

            // processed counts rows that have an int discount number and a numeric card number.
            // hasErrors also counts rows whose card number fails to parse, which processed leaves
            // out. Rows whose discount number is not an int are counted nowhere.
            var processed = 0;
            var added = 0;
            var updated = 0;
            var deleted = 0;
            var hasErrors = 0;
            // Discount number to name for each type with no usable mapping; each is listed once in
            // the summary.
            var strategiesNotFound = new Dictionary<string, string>();
            using (OleDbConnection connection = new OleDbConnection(string.Format(Resources.ImportFromPDSConnectionTemplate, Path.GetDirectoryName(fileName))))
            {
                var command = new OleDbCommand(string.Format(Resources.ImportFromPDSSelectAllTemplate, Path.GetFileNameWithoutExtension(fileName)), connection);
                try
                {
                    connection.Open();
                    var reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        if (backgroundWorker.CancellationPending)
                        {
                            return;
                        }

                        if (!((bool)reader[Resources.ImportFromPDSFieldIsDepart]))
                        {
                            int discountNumber;
                            if (int.TryParse(reader[Resources.ImportFromPDSFieldDiscountNumber].ToString(), out discountNumber))
                            {
                                var discountKey = discountNumber.ToString();
                                double cardNumber;
                                // Parsed as double with the current culture. F0 rounds a
                                // fractional part away, while the hex path truncates it through
                                // the int cast.
                                if (!double.TryParse(reader[Resources.ImportFromPDSFieldCardNumber].ToString(), out cardNumber))
                                {
                                    hasErrors++;
                                    continue;
                                }
                                
                                string cardSlip;
                                // Index 0 turns 12345 into "12345"; index 1 turns it into
                                // "00003039", the int value as eight upper-case hex digits. Any
                                // other index, such as -1 when nothing is selected, throws inside
                                // the try and ends as the read-error message.
                                switch (cardNumberReencoding)
                                {
                                    case 0:
                                        cardSlip = cardNumber.ToString("F0");
                                        break;
                                    case 1:
                                        cardSlip = ((int)cardNumber).ToString("X8");
                                        break;
                                    default:
                                        throw new System.NotSupportedException();
                                }

                                processed++;
                                
                                // A non-zero discount number creates or updates the card; 0 marks
                                // the card for deletion.
                                if (discountNumber != 0)
                                {
                                    DiscountCardType strategy = null;
                                    // A missing entry, a null type or the stub all leave strategy
                                    // null, and the row then counts as an error.
                                    if (mappingsMap.ContainsKey(discountKey))
                                    {
                                        strategy = mappingsMap[discountKey].InternalDiscountType;

                                        if (strategy is StubDiscountType)
                                        {
                                            strategy = null;
                                        }
                                    }
                                        
                                    if (strategy != null)
                                    {
                                        // The holder name goes through the same encoding
                                        // reinterpretation as the type names.
                                        var cardHolder = Convert(reader[Resources.ImportFromPDSFieldCardHolder].ToString(), Encoding.GetEncoding(SharedConfig.PDSImportInternalEncoding), Encoding.GetEncoding(SharedConfig.PDSImportExternalEncoding));

                                        // An existing slip gets its name and type overwritten. A
                                        // deleted card is undeleted before the update call.
                                        if (cardsMap.ContainsKey(cardSlip))
                                        {
                                            var card = cardsMap[cardSlip];

                                            card.Name = new LocalizableValue(cardHolder);
                                            card.Type = strategy;

                                            if (card.Deleted)
                                            {
                                                ServiceClientFactory.UsersService.UndeleteDiscountCard(card).CallSync();
                                            }

                                            ServiceClientFactory.UsersService.UpdateDiscountCard(new ByValue<DiscountCard>(card)).CallSync();

                                            updated++;
                                        }
                                        else
                                        {
                                            // The new card is also put in cardsMap, so a later row
                                            // with the same slip updates it instead of creating
                                            // another.
                                            var card = new DiscountCard(Guid.NewGuid(), new LocalizableValue(cardHolder), new Card(cardSlip), strategy, null);

                                            ServiceClientFactory.UsersService.CreateDiscountCard(new ByValue<DiscountCard>(card)).CallSync();

                                            cardsMap.Add(cardSlip, card);

                                            added++;
                                        }
                                    }
                                    else
                                    {
                                        // Every row of an unmapped type counts as an error, but
                                        // the name is taken only from the first such row.
                                        hasErrors++;   

                                        if (!strategiesNotFound.ContainsKey(discountKey))
                                        {
                                            var discountName = Convert(reader[Resources.ImportFromPDSFieldDiscountName].ToString(), Encoding.GetEncoding(SharedConfig.PDSImportInternalEncoding), Encoding.GetEncoding(SharedConfig.PDSImportExternalEncoding));
                                            strategiesNotFound.Add(discountKey, discountName);
                                        }
                                    }
                                }
                                else
                                {
                                    // Deleting needs a known slip, and an unknown slip counts as
                                    // an error. The deleted card stays in cardsMap afterwards.
                                    if (cardsMap.ContainsKey(cardSlip))
                                    {
                                        ServiceClientFactory.UsersService.DeleteDiscountCard(cardsMap[cardSlip]).CallSync();
                                        
                                        deleted++;
                                    }
                                    else
                                    {
                                        hasErrors++;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (DbException ex)
                {
                    // The lock test matches the one used when reading types. Either way, the
                    // counts gathered so far are dropped and only the message is returned.
                    if (ex.Message.ToLower().Contains(Resources.ImportFromPDSLockExceptionSearchString))
                    {
                        e.Result = Resources.ImportFromPDSLockExceptionMessage;
                        return;
                    }

                    e.Result = Resources.ImportFromPDSDataExceptionMessage;
                    return;
                }
                catch
                {
                    e.Result = Resources.ImportFromPDSDataExceptionMessage;
                    return;
                }

                connection.Close();
            }

            // The five counters fill the result template. Then, for each unmapped type, the
            // message template is appended with a new line, the type's name and its number.
            var r = new StringBuilder(string.Format(Resources.ImportFromPDSCardsImportResultMask, processed, added, updated, deleted, hasErrors));
            foreach (var s in strategiesNotFound)
            {
                r.AppendFormat(Resources.ImportFromPDSCardsImportStrategyMessage, Environment.NewLine, s.Value, s.Key);
            }

            e.Result = r.ToString();
        }

        /// <summary>
        /// Импорт дисконтных карт завершён.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompletedImportCards(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancel shows nothing, and an exception escaping the worker is shown as the generic
            // read error. Otherwise the worker's string is shown as it is.
            if (e.Cancelled)
            {
                return;
            }

            if (e.Error != null)
            {
                GuiUtil.ShowMessageBox(this, Resources.ImportFromPDSDataExceptionMessage, Resources.ImportFromPDSInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            GuiUtil.ShowMessageBox(this, e.Result as string, Resources.ImportFromPDSInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        // описание компонентов на форме
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager dxResources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFromPDSDialog));
            DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            labelPDSFile = new DevExpress.XtraEditors.LabelControl();
            textPDSFile = new DevExpress.XtraEditors.TextEdit();
            buttonBrowsePDSFile = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            buttonLoad = new DevExpress.XtraEditors.SimpleButton();
            groupExternalMapping = new DevExpress.XtraEditors.GroupControl();
            gridCtrlExternalMapping = new BrarovoGrid();
            gridViewExternalMapping = new BrarovoGridView();
            columnExternalMappingExternal = new BrarovoGridColumn();
            columnExternalMappingInternal = new BrarovoGridColumn();
            columnExternalMappingInternalEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            panelExternalMappingCommand = new DevExpress.XtraEditors.PanelControl();
            buttonRemoveExternalMapping = new DevExpress.XtraEditors.SimpleButton();
            buttonReadExternalIdentifiers = new DevExpress.XtraEditors.SimpleButton();
            buttonSaveExternalMapping = new DevExpress.XtraEditors.SimpleButton();
            labelReencoding = new DevExpress.XtraEditors.LabelControl();
            cmbReencoding = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(textPDSFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupExternalMapping)).BeginInit();
            groupExternalMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCtrlExternalMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewExternalMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(columnExternalMappingInternalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelExternalMappingCommand)).BeginInit();
            panelExternalMappingCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbReencoding.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPDSFile
            // 
            dxResources.ApplyResources(labelPDSFile, "labelPDSFile");
            labelPDSFile.Name = "labelPDSFile";
            // 
            // textPDSFile
            // 
            dxResources.ApplyResources(textPDSFile, "textPDSFile");
            textPDSFile.Name = "textPDSFile";
            // 
            // buttonBrowsePDSFile
            // 
            dxResources.ApplyResources(buttonBrowsePDSFile, "buttonBrowsePDSFile");
            buttonBrowsePDSFile.Name = "buttonBrowsePDSFile";
            buttonBrowsePDSFile.Click += buttonBrowsePDSFile_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            dxResources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            // 
            // buttonLoad
            // 
            buttonLoad.DialogResult = DialogResult.OK;
            dxResources.ApplyResources(buttonLoad, "buttonLoad");
            buttonLoad.Name = "buttonLoad";
            buttonLoad.Click += buttonLoad_Click;
            // 
            // groupExternalMapping
            // 
            dxResources.ApplyResources(groupExternalMapping, "groupExternalMapping");
            groupExternalMapping.Controls.Add(gridCtrlExternalMapping);
            groupExternalMapping.Controls.Add(panelExternalMappingCommand);
            groupExternalMapping.Name = "groupExternalMapping";
            // 
            // gridCtrlExternalMapping
            // 
            gridCtrlExternalMapping.ColumnsRemovingAvailable = true;
            dxResources.ApplyResources(gridCtrlExternalMapping, "gridCtrlExternalMapping");
            gridCtrlExternalMapping.EmbeddedNavigator.Name = "";
            gridCtrlExternalMapping.MainView = gridViewExternalMapping;
            gridCtrlExternalMapping.MenuItemsFactory = defaultMenuItemsFactory;
            gridCtrlExternalMapping.Name = "gridCtrlExternalMapping";
            gridCtrlExternalMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { columnExternalMappingInternalEditor });
            gridCtrlExternalMapping.RestoreLayout = true;
            gridCtrlExternalMapping.ShowAddMenuItem = false;
            gridCtrlExternalMapping.ShowClipboardMenu = false;
            gridCtrlExternalMapping.ShowContextMenu = false;
            gridCtrlExternalMapping.ShowDeleteMenuItem = false;
            gridCtrlExternalMapping.ShowEditMenuItem = false;
            gridCtrlExternalMapping.UseMultyColumnSortHelper = false;
            gridCtrlExternalMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewExternalMapping });
            // 
            // gridViewExternalMapping
            // 
            gridViewExternalMapping.AllowCopy = false;
            gridViewExternalMapping.AllowCut = false;
            gridViewExternalMapping.AllowPaste = false;
            gridViewExternalMapping.Appearance.FocusedCell.BackColor = Color.LightSteelBlue;
            gridViewExternalMapping.Appearance.FocusedCell.ForeColor = Color.Black;
            gridViewExternalMapping.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewExternalMapping.Appearance.FocusedRow.BackColor = Color.LightSteelBlue;
            gridViewExternalMapping.Appearance.FocusedRow.ForeColor = Color.Black;
            gridViewExternalMapping.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewExternalMapping.Appearance.HideSelectionRow.BackColor = Color.LightSteelBlue;
            gridViewExternalMapping.Appearance.HideSelectionRow.ForeColor = Color.Black;
            gridViewExternalMapping.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewExternalMapping.Appearance.HorzLine.BackColor = Color.FromArgb(245, 245, 245);
            gridViewExternalMapping.Appearance.HorzLine.ForeColor = Color.FromArgb(245, 245, 245);
            gridViewExternalMapping.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewExternalMapping.Appearance.OddRow.BackColor = Color.FromArgb(245, 245, 245);
            gridViewExternalMapping.Appearance.OddRow.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.SelectedRow.BackColor = Color.LightSteelBlue;
            gridViewExternalMapping.Appearance.SelectedRow.ForeColor = Color.Black;
            gridViewExternalMapping.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewExternalMapping.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewExternalMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { columnExternalMappingExternal, columnExternalMappingInternal });
            gridViewExternalMapping.GridControl = gridCtrlExternalMapping;
            gridViewExternalMapping.Name = "gridViewExternalMapping";
            gridViewExternalMapping.OptionsMenu.EnableColumnMenu = false;
            gridViewExternalMapping.OptionsMenu.EnableFooterMenu = false;
            gridViewExternalMapping.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewExternalMapping.OptionsView.EnableAppearanceOddRow = true;
            gridViewExternalMapping.OptionsView.ShowGroupPanel = false;
            gridViewExternalMapping.OptionsView.ShowIndicator = false;
            // 
            // columnExternalMappingExternal
            // 
            columnExternalMappingExternal.BoundedDataId = null;
            dxResources.ApplyResources(columnExternalMappingExternal, "columnExternalMappingExternal");
            columnExternalMappingExternal.FieldName = "ExternalDiscount";
            columnExternalMappingExternal.Name = "columnExternalMappingExternal";
            // 
            // columnExternalMappingInternal
            // 
            columnExternalMappingInternal.BoundedDataId = null;
            dxResources.ApplyResources(columnExternalMappingInternal, "columnExternalMappingInternal");
            columnExternalMappingInternal.ColumnEdit = columnExternalMappingInternalEditor;
            columnExternalMappingInternal.FieldName = "InternalDiscountType";
            columnExternalMappingInternal.Name = "columnExternalMappingInternal";
            // 
            // columnExternalMappingInternalEditor
            // 
            dxResources.ApplyResources(columnExternalMappingInternalEditor, "columnExternalMappingInternalEditor");
            columnExternalMappingInternalEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)dxResources.GetObject("columnExternalMappingInternalEditor.Buttons"))});
            columnExternalMappingInternalEditor.Name = "columnExternalMappingInternalEditor";
            columnExternalMappingInternalEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // panelExternalMappingCommand
            // 
            dxResources.ApplyResources(panelExternalMappingCommand, "panelExternalMappingCommand");
            panelExternalMappingCommand.Controls.Add(buttonRemoveExternalMapping);
            panelExternalMappingCommand.Controls.Add(buttonReadExternalIdentifiers);
            panelExternalMappingCommand.Controls.Add(buttonSaveExternalMapping);
            panelExternalMappingCommand.Name = "panelExternalMappingCommand";
            // 
            // buttonRemoveExternalMapping
            // 
            dxResources.ApplyResources(buttonRemoveExternalMapping, "buttonRemoveExternalMapping");
            buttonRemoveExternalMapping.Name = "buttonRemoveExternalMapping";
            buttonRemoveExternalMapping.Click += buttonRemoveExternalMapping_Click;
            // 
            // buttonReadExternalIdentifiers
            // 
            dxResources.ApplyResources(buttonReadExternalIdentifiers, "buttonReadExternalIdentifiers");
            buttonReadExternalIdentifiers.Name = "buttonReadExternalIdentifiers";
            buttonReadExternalIdentifiers.Click += buttonReadExternalIdentifiers_Click;
            // 
            // buttonSaveExternalMapping
            // 
            dxResources.ApplyResources(buttonSaveExternalMapping, "buttonSaveExternalMapping");
            buttonSaveExternalMapping.Name = "buttonSaveExternalMapping";
            buttonSaveExternalMapping.Click += buttonSaveExternalMapping_Click;
            // 
            // labelReencoding
            // 
            dxResources.ApplyResources(labelReencoding, "labelReencoding");
            labelReencoding.Name = "labelReencoding";
            // 
            // cmbReencoding
            // 
            dxResources.ApplyResources(cmbReencoding, "cmbReencoding");
            cmbReencoding.Name = "cmbReencoding";
            cmbReencoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)dxResources.GetObject("cmbReencoding.Properties.Buttons"))});
            cmbReencoding.Properties.Items.AddRange(new object[] { dxResources.GetString("cmbReencoding.Properties.Items"), dxResources.GetString("cmbReencoding.Properties.Items1") });
            cmbReencoding.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // ImportFromPDSDialog
            // 
            AcceptButton = buttonLoad;
            dxResources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            Controls.Add(cmbReencoding);
            Controls.Add(labelReencoding);
            Controls.Add(groupExternalMapping);
            Controls.Add(buttonLoad);
            Controls.Add(buttonCancel);
            Controls.Add(buttonBrowsePDSFile);
            Controls.Add(textPDSFile);
            Controls.Add(labelPDSFile);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportFromPDSDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += ImportFromPDSDialog_Load;
            FormClosed += ImportFromPDSDialog_FormClosed;
            ((System.ComponentModel.ISupportInitialize)(textPDSFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupExternalMapping)).EndInit();
            groupExternalMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridCtrlExternalMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewExternalMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(columnExternalMappingInternalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelExternalMappingCommand)).EndInit();
            panelExternalMappingCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cmbReencoding.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
