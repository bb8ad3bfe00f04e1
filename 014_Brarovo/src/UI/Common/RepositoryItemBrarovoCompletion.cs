/*
 * Turns a DevExpress lookup editor into a searchable completion list that is fed by an
 * ICompletionDataModel. Assigning DataModel unsubscribes and disposes any previous model and
 * applies the new model's button permissions. It then builds the popup columns in SetupView and
 * copies the model's data, sorted unless disabled, into an ArrayList data source through
 * UpdateDataSource. A nested data adapter supplies each row's name, deleted flag and extra column
 * texts, and turns the typed prefix into filter criteria. When the model raises OnDataChanged the
 * list is rebuilt and refreshed, and the owner's text is restored if the rebuild cleared it.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering.Helpers;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common {

	/// <summary>
	/// Names the static method that adds this editor to the DevExpress editor registry.
	/// </summary>
	[UserRepositoryItem("RegisterBrarovoCompletion")]

	public sealed class RepositoryItemBrarovoCompletion : RepositoryItemLookUpEdit, Controls.Completion.BrarovoCompletionRepositoryItem {
		/// <summary>
		/// Unbound field names answered by GetUnboundData: the display text comes from the model's
		/// StringHandler, and the deleted flag is used by the filter to hide rows.
		/// </summary>
		private const string NAME_FIELD = "EntityName";
		private const string DELETED_FIELD = "EntityDelete";
		/// <summary>
		/// Button kinds used to find, insert and remove buttons by their Kind in GetIndexOfButton.
		/// </summary>
		public const ButtonPredefines ButtonKindAdd = (ButtonPredefines) 4;
		public const ButtonPredefines ButtonKindEdit = (ButtonPredefines) 1;
		public const ButtonPredefines ButtonKindClear = (ButtonPredefines) (-10);
		/// <summary>
		/// SetupView keeps DropDownRows between these bounds: at least five rows even for shorter
		/// data, at most thirteen.
		/// </summary>
		private static readonly int ROWS_IN_LIST = 13;
		private static readonly int MINIMUM_ROWS_IN_LIST = 5;

	    /// <summary>
	    /// Maps each extra model column name to its column; SetupView rebuilds it so that
	    /// GetUnboundData can fetch the text for a popup column by name.
	    /// </summary>
	    private Dictionary<string, CompletionColumn> columnMap = new Dictionary<string, CompletionColumn>();

		/// <summary>
		/// When true, an item whose text equals the typed filter exactly is checked only against
		/// hard filters, so soft filters cannot hide an exact name match.
		/// </summary>
		private bool exactNameDeletedITemsShow = true;

		private bool showEditButton;
		private bool showAddButton;
		private bool showClearButton;
		private bool sortData = true;
		private bool addIfNotExists;

		/// <summary>
		/// Width of the name column; SetupView reads it when building the columns, so changing it
		/// later has no effect until the next DataModel assignment.
		/// </summary>
		private int firstColumnWidth = 20;
		private int pixelsPerColumn = 250;

        private ICompletionDataModel dataModel;

        /// <summary>
        /// Registers the editor type before the first instance is created.
        /// </summary>
        static RepositoryItemBrarovoCompletion() {
            RegisterBrarovoCompletion();
        }

		/// <summary>
		/// The add and edit flags are set through the fields rather than the properties, so no
		/// buttons are created here; the property setters or SetupView decide later whether the
		/// buttons exist.
		/// </summary>
		public RepositoryItemBrarovoCompletion () {
			this.FirstColumnCaption = Resources.NameCaption;
			this.HotTrackItems = false;
            ImmediatePopup = true;
            TextEditStyle = TextEditStyles.Standard;
            PopupSizeable = true;

			this.ValidateOnEnterKey = true;

			this.ShowFooter = false;
			this.ShowHeader = false;
			this.ShowPopupShadow = false;
			this.DropDownRows = ROWS_IN_LIST;
			this.AllowNullInput = DefaultBoolean.True;
			this.NullText = string.Empty;

			showAddButton = true;
			showEditButton = true;

			OnPropertiesChanged();
		}

        /// <summary>
        /// Keys into the inherited Events handler list for the two custom events.
        /// </summary>
        private static readonly object customCreateEntity = new object();
        private static readonly object customEditEntity = new object();

        public event Action<BrarovoCompletionCreateEntityEventArgs> CustomCreateEntity {
            add { Events.AddHandler(customCreateEntity, value); }
            remove { Events.RemoveHandler(customCreateEntity, value); }
        }

        public event Action<BrarovoCompletionEditEntityEventArgs> CustomEditEntity {
            add { Events.AddHandler(customEditEntity, value); }
            remove { Events.RemoveHandler(customEditEntity, value); }
        }

        /// <summary>
        /// Refilling the data source can reset the owner's text, so the text is captured first. It
        /// is put back only when the edit value is now null, the old text was not the model's "all"
        /// text, and the current text differs ignoring case. Example: typing "box", then a data
        /// change leaving the text empty, sets the text back to "box".
        /// </summary>
        private void dataModel_OnDataChanged() {
            var prevControlText = OwnerEdit != null ? OwnerEdit.Text : string.Empty;
            UpdateDataSource();
            RefreshCompletion();
            //восстанавливаем текст контрола, если он не пустой, но сбросился
            if (OwnerEdit != null && OwnerEdit.EditValue == null
                && prevControlText != Resources.RepositoryItemBrarovoCompletionComplitionTextAll
                && string.Compare(OwnerEdit.Text, prevControlText, StringComparison.CurrentCultureIgnoreCase) != 0) {
                OwnerEdit.Text = prevControlText;
            }
        }

	    private Dictionary<string, CompletionColumn> ColumnMap {
	        get { return columnMap; }
	    }

	    /// <summary>
	    /// The list that UpdateDataSource fills, an ArrayList unless DataSource was assigned
	    /// otherwise; the adapter indexes into it by row.
	    /// </summary>
	    private IList GetDataSource() {
	        return DataSource as IList;
	    }

		[Description("Ширина первой колонки комплишена")]
		public int FirstColumnWidth {
			get {
				return firstColumnWidth;
			}
			set {
				firstColumnWidth = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FirstColumnCaption { get; set; }

		[Description("Количество пикселей на одну колонку")]
		[DefaultValue(250)]

		public int PixelsPerColumn {
			get {
				return pixelsPerColumn;
			}
			set {
				pixelsPerColumn = value;
			}
		}

		public bool ExactNameDeletedITemsShow {
			get { return exactNameDeletedITemsShow; }
			set { exactNameDeletedITemsShow = value; }
		}

		/// <summary>
		/// With a model that has no EditorFactory the value is forced to false. An edit button is
		/// added as the only button, or inserted at index 1, only when neither an edit nor an add
		/// button is present yet. Turning the property off removes the existing edit button.
		/// </summary>
		public bool ShowEditButton {
			get {
				return showEditButton;
			}
			set {
                if (this.dataModel != null && this.dataModel.EditorFactory == null) {
				    showEditButton = false;
				} else {
				    showEditButton = value;
				}

				int editButtonIndex = GetIndexOfButton(ButtonKindEdit);
				if (showEditButton && editButtonIndex < 0 && !ContainsButton(RepositoryItemBrarovoCompletion.ButtonKindAdd)) {
					EditorButton editButton = new EditorButton(ButtonKindEdit, Resources.RepositoryItemBrarovoCompletionShowEditButton);
					if (Buttons.Count == 0) Buttons.Add(editButton);
					else Buttons.Insert(1, editButton);
				} else
					if (!showEditButton && editButtonIndex >= 0) {
						Buttons.RemoveAt(editButtonIndex);
					}
			}
		}
        
        [Browsable(false), DefaultValue(false)]
        public bool ForceShowAddButton { get; set; }

		/// <summary>
		/// Mirrors ShowEditButton, except that ForceShowAddButton keeps the add button even without
		/// an EditorFactory. The add button is never inserted while an edit button exists.
		/// </summary>
		public bool ShowAddButton {
			get {
				return showAddButton;
			} set {
                if (this.dataModel != null && this.dataModel.EditorFactory == null && !ForceShowAddButton) {
                    showAddButton = false;
                } else {
                    showAddButton = value;
                }

				int addButtonIndex = GetIndexOfButton(ButtonKindAdd);
				if (showAddButton && addButtonIndex < 0 && !ContainsButton(ButtonKindEdit)) {
					EditorButton addButton = new EditorButton(ButtonKindAdd, Resources.RepositoryItemBrarovoCompletionAddButton);
					if (Buttons.Count == 0) Buttons.Add(addButton);
					else Buttons.Insert(1, addButton);
				} else
					if (!showAddButton && addButtonIndex>=0) {
						Buttons.RemoveAt(addButtonIndex);
					}
			}
		}

		[Browsable(true)]
		[Description("Определяет, нужно ли показывать кнопку очистки.")]
        [DefaultValue(false)]
		public bool ShowClearButton {
			get {
				return showClearButton;
            }
			set {
				showClearButton = value;

				int clearButtonIndex = GetIndexOfButton(ButtonKindClear);
				if (value && clearButtonIndex < 0) {
					this.Buttons.Add(new EditorButton(ButtonKindClear, Resources.RepositoryItemBrarovoCompletionClearButton));
				}
				else if (!value && clearButtonIndex >= 0) {
					this.Buttons.RemoveAt(clearButtonIndex);
				}
			}
		}

		/// <summary>
		/// A new item goes to the front of the model data if it is not already there. The whole
		/// list is then rebuilt, so when sorting is on, its final position follows the sort order.
		/// </summary>
		public void AddDataToDataSource(object data) {
            if (dataModel != null) {
                if (dataModel.Data != null && !dataModel.Data.Contains(data)) {
                    dataModel.Data.Insert(0, data);
                }
            }
		    UpdateDataSource();
		}

		/// <summary>
		/// Removes the item from both the model data and the displayed list, but only when the
		/// displayed list holds it; the list is neither re-sorted nor refreshed.
		/// </summary>
		public void RemoveDataFromDataSource(object data) {
			if (((IList)DataSource).Contains(data)) {
                
			    if (dataModel != null) {
			        if (dataModel.Data != null) {
			            dataModel.Data.Remove(data);
			        }
			    }

				((IList)DataSource).Remove(data);
			}
		}

        /// <summary>
        /// The old model is unsubscribed and disposed first, and the item then owns the one it is
        /// given. Permissions are applied while dataModel is still null, so the button setters skip
        /// their EditorFactory check. SetupView then clears both buttons if the new model has no
        /// EditorFactory.
        /// </summary>
        public ICompletionDataModel DataModel {
            get { return dataModel; }
            set {
                if (dataModel != null) {
                    dataModel.OnDataChanged -= dataModel_OnDataChanged;
                    dataModel.Dispose();
                    dataModel = null;
                }
                if (value == null) return;
                var permissions = value as CompletionPermissions;
                if (permissions != null) {
                    if (permissions.CanShowAddButton != null) {
                        ShowAddButton = permissions.CanShowAddButton.Value;
                    }
                    if (permissions.CanShowEditButton != null) {
                        ShowEditButton = permissions.CanShowEditButton.Value;
                    }
                }

                dataModel = value;
                dataModel.OnDataChanged += dataModel_OnDataChanged;
                SetupView();
                UpdateDataSource();
            }
        }

        /// <summary>
        /// True when at least one handler is attached, so callers can choose between a custom
        /// action and the default one.
        /// </summary>
        public bool IsCustomCreateEntitySubscribed {
            get { return Events[customCreateEntity] != null; }
        }

        public bool IsCustomEditEntitySubscribed {
            get { return Events[customEditEntity] != null; }
        }

        /// <summary>
        /// Stored on the adapter, whose IsDeleted never treats this object as deleted, so the
        /// current value stays visible even if the filters exclude it.
        /// </summary>
        public object CurrentObject {
            get { return ((LookUpListBrarovoCompletionDataAdapter)DataAdapter).currentObject; }
            set { ((LookUpListBrarovoCompletionDataAdapter)DataAdapter).currentObject = value; }
        }

	    /// <summary>
	    /// Supplies row values and filter criteria computed from the completion's data model
	    /// instead of bound properties.
	    /// </summary>
	    private sealed class LookUpListBrarovoCompletionDataAdapter : LookUpListDataAdapter {
            internal object currentObject;
            private readonly MethodInfo refilterMethod;
	        public LookUpListBrarovoCompletionDataAdapter(RepositoryItemBrarovoCompletion item) : base(item) {
	            // Looks up the base class's non-public Refilter method by reflection; if it is not
	            // found, DoFilter does nothing.
	            refilterMethod = typeof(LookUpListDataAdapter).GetMethod("Refilter", BindingFlags.NonPublic | BindingFlags.Instance);
	        }

	        public void DoFilter() {
	            if (refilterMethod != null)
                refilterMethod.Invoke(this, null);
	        }

	        /// <summary>
	        /// Several space-separated words must each be contained in the name, in any order; a
	        /// single word becomes a LIKE '%word%' match. Example: "red box" gives
	        /// Contains(EntityName,'red') AND Contains(EntityName,'box').
	        /// </summary>
	        private static CriteriaOperator GetNameFieldAdaptiveCriteria(string text) {
	            var words = text.Split(' ').Where(s => !s.IsNullOrWhiteSpace()).ToArray();
	            //поиск с разделителем ' '
                if (words.Length > 1) {
                    var criteriaOperators = words.Select(s => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(NAME_FIELD), (CriteriaOperator)s));
                    return CriteriaOperator.And(criteriaOperators);
                }
                return CriteriaOperator.Parse("[" + NAME_FIELD + "] LIKE '%" + text + "%'");
	        }

	        protected override CriteriaOperator CreateFilterCriteria() {
	            if (RepositoryItem.DataModel == null)
	                return base.CreateFilterCriteria();

	            // A prefix equal to the model's null text is treated as empty, so the null row's
	            // text is not used as a search.
	            if (FilterPrefix == RepositoryItem.DataModel.StringHandler(null))
	                FilterPrefix = string.Empty;

	            //в ряде случев (ввод текста и клик мышкой по записи) в начале фильтра могут оказаться подчёркивания.
	            //Чтобы это не фильтровалось, брутально отрезаем их
	            FilterPrefix = Regex.Replace(this.FilterPrefix, "^_+", string.Empty);

	            return GetSearchFilterCriteria(FilterPrefix, RepositoryItem.DataModel.StringHandler(null));
	        }

		    /// <summary>
		    /// The prefix is formatted for LIKE and its trailing spaces are trimmed.
		    /// defaultCriteria hides rows flagged deleted and the row whose name is the null text.
		    /// </summary>
		    private CriteriaOperator GetSearchFilterCriteria(string prefix, string nullText) {
	            var text = GridUtils.FormatToLikeFilter(prefix).TrimEnd();

	            CriteriaOperator defaultCriteria =
	                CriteriaOperator.And(CriteriaOperator.Parse("[" + DELETED_FIELD + "] <> true"),
	                    CriteriaOperator.Parse(NAME_FIELD + " <> '" + GridUtils.FormatToLikeFilter(nullText) + "'"));

	            var repositoryItem = (RepositoryItemBrarovoCompletion) Item;
                
	            if (prefix.Length > 0) { //empty string would match all rows, causing slow performance when opening the completion
                    //критерии по всем текстовым колонкам
                    if (repositoryItem.DataModel.Columns.Any(c => c.Searchable)) {
	                    var textColumns = repositoryItem.DataModel.Columns.Where(c => c.Searchable).Select(c => c.Name);
	                    CriteriaOperatorCollection criteria = new CriteriaOperatorCollection();
	                    criteria.AddRange(textColumns.Select(column => CriteriaOperator.Parse("[" + column + "] LIKE '%" + text + "%'")));

	                    if (prefix.Length == 1) {
	                        criteria.Add(CriteriaOperator.Parse("[" + NAME_FIELD + "] LIKE '" + text + "%'"));
	                        return CriteriaOperator.And(CriteriaOperator.Or(criteria), defaultCriteria);
	                    }

	                    criteria.Add(GetNameFieldAdaptiveCriteria(text));
	                    return CriteriaOperator.And(CriteriaOperator.Or(criteria), defaultCriteria);
	                }
	            }

	            // Used when there are no searchable columns or the prefix is empty. An empty
	            // prefix only hides deleted rows, so the null-text row stays listed; one character
	            // means "name starts with", and more uses the word matching.
	            switch (prefix.Length) {
	                case 0:
	                    return CriteriaOperator.Parse("[" + DELETED_FIELD + "] <> true");
	                case 1:
	                    return CriteriaOperator.And(CriteriaOperator.Parse("[" + NAME_FIELD + "] LIKE '" + text + "%'"), defaultCriteria);
	                default:
	                    return CriteriaOperator.And(GetNameFieldAdaptiveCriteria(text), defaultCriteria);
	            }
		    }

	        /// <summary>
	        /// Answers the lookup's unbound fields by row index into the data source: the name
	        /// through StringHandler, the deleted flag through IsDeleted, and extra columns through
	        /// the column's GetText. Unknown field names give null.
	        /// </summary>
	        protected override object GetUnboundData(string propName, int index, object value) {
	            var item = RepositoryItem;
	            if (item.DataModel == null)
	                return base.GetUnboundData(propName, index, value);
	            
	            var dataSource = item.GetDataSource();
	            if (propName == NAME_FIELD)
	                return item.DataModel.StringHandler(dataSource[index]);
	            if (propName == DELETED_FIELD)
	                return this.IsDeleted(index);
	            
                var columnMap = item.ColumnMap;
	            if (columnMap.ContainsKey(propName))
	                return columnMap[propName].GetText(dataSource[index]);

	            return null;
	        }

	        private bool IsDeleted(int recordIndex) {
	            return IsDeleted(RepositoryItem.GetDataSource()[recordIndex]);
	        }

	        /// <summary>
	        /// Null and the current object are never deleted. Otherwise a row counts as deleted
	        /// when any soft or hard filter excludes it, or only when a hard filter excludes it for
	        /// an exact name match.
	        /// </summary>
	        public bool IsDeleted(object value) {
	            if (value == null)
                    return false;
	            if (value.Equals(currentObject))
	                return false;
	            if (RepositoryItem.exactNameDeletedITemsShow && !string.IsNullOrEmpty(FilterPrefix) && RepositoryItem.DataModel.StringHandler(value) == FilterPrefix)
	                return RepositoryItem.DataModel.HardFilters.Any(filter => !filter.IsIncluded(value));
	            return RepositoryItem.DataModel.SoftFilters.Any(filter => !filter.IsIncluded(value)) ||
	                   RepositoryItem.DataModel.HardFilters.Any(filter => !filter.IsIncluded(value));
	        }

	        private RepositoryItemBrarovoCompletion RepositoryItem {
	            get { return Item as RepositoryItemBrarovoCompletion; }
	        }
	    }

        /// <summary>
        /// Runs from the DataModel setter inside BeginUpdate/EndUpdate. Without an EditorFactory
        /// both flags are cleared through the fields, and the button at index 1 is removed, since
        /// that is where the add and edit setters insert theirs.
        /// </summary>
        private void SetupView() {
			BeginUpdate();

			if (dataModel.EditorFactory == null) {
                showEditButton = false;
                showAddButton = false;

				if (Buttons.Count > 1) Buttons.RemoveAt(1);
			}

			var configurable = dataModel as ICompletionDataModelWithConfigurableFirstColumnWidth;
			if (configurable != null) FirstColumnWidth = configurable.FirstColumnWidth;

			// The name column comes first and the deleted column is hidden. Each model column
			// follows and keeps the default width when its Width is null or not positive.
			LookUpColumnInfo nameColumn = new LookUpColumnInfo(NAME_FIELD, firstColumnWidth) {Caption = FirstColumnCaption};
			LookUpColumnInfo deleteColumn = new LookUpColumnInfo(DELETED_FIELD) {Visible = false};

			LookUpColumnInfoCollection lookUpColumnInfoCollection = new LookUpColumnInfoCollection() {
				nameColumn, deleteColumn
			};

			DisplayMember = NAME_FIELD;

            columnMap.Clear();
            foreach (var column in dataModel.Columns) {
                LookUpColumnInfo info = new LookUpColumnInfo(column.Name) { 
                    Caption = column.Caption,
                    Alignment = column.Alignment
                };
                info.Width = column.Width > 0 ? column.Width.Value : info.Width;

                columnMap.Add(column.Name, column);
                lookUpColumnInfoCollection.Add(info);
            }
            Columns.Assign(lookUpColumnInfoCollection);
            
			var widthConfigurable = dataModel as ICompletionDataModelWithConfigurablePopupWidth;
			if (widthConfigurable != null) {
				PopupWidth = widthConfigurable.PopupWidth;
			} else {
				// Default width: with the name, deleted and two model columns, (4 - 1) * 250 gives
				// 750 pixels.
				PopupWidth = (Columns.Count - 1) * pixelsPerColumn;
			}

			var headerConfigurable = dataModel as ICompletionDataModelWithConfigurableHeaderVisibility;
			if (headerConfigurable != null) {
				ShowHeader = headerConfigurable.ShowHeader;
			}

			// Examples: 3 items give 5 rows, 8 items give 8 rows, and 20 items give 13 rows.
			if (dataModel.Data.Count < MINIMUM_ROWS_IN_LIST) {
				DropDownRows = MINIMUM_ROWS_IN_LIST;
			} else
				if (dataModel.Data.Count < ROWS_IN_LIST) {
					DropDownRows = dataModel.Data.Count;
				} else {
					DropDownRows = ROWS_IN_LIST;
				}

			EndUpdate();
		}

		/// <summary>
		/// Sets NullText, then clears the existing list in place and refills it. A model that can
		/// sort itself sorts its own Data. Otherwise a copy is sorted case-insensitively:
		/// SortColumnIndex 0 sorts by display text, and n sorts by model column n-1. The first null
		/// entry is taken out before sorting and put back at the front.
		/// </summary>
		public void UpdateDataSource() {
            
			this.NullText = dataModel.StringHandler(null);
			if (DataSource == null) {
				DataSource = new ArrayList();
			}

			((IList)DataSource).Clear();
			IList newArray = dataModel.Data;

			if (sortData) {
				ISortable sortableDataModel = dataModel as ISortable;
				if (sortableDataModel != null && sortableDataModel.CanSort()) {
					sortableDataModel.SortData();
				} else {
					ToStringHandler sortBy = SortColumnIndex == 0 ? dataModel.StringHandler : new ToStringHandler(dataModel.Columns[SortColumnIndex - 1].GetText);
					IComparer sortComparer = new BrarovoCompletionComparer(sortBy);

                    //создаем промежуточный массив и сортируем его
					ArrayList sortableArray = new ArrayList(dataModel.Data);
                    bool nullContains = sortableArray.Contains(null);
                    if (nullContains) sortableArray.Remove(null);
					sortableArray.Sort(sortComparer);
                    if (nullContains) sortableArray.Insert(0, null);
					newArray = sortableArray;
				}
			}

			FillDataSource(newArray);
		}

		private void FillDataSource(IList newArray) {
			foreach (object value in newArray) {
				((IList)DataSource).Add(value);
			}
		}

		/// <summary>
		/// Linear search over Buttons by Kind; GetIndexOfButton returns -1 when the kind is absent.
		/// </summary>
		public bool ContainsButton(ButtonPredefines buttonKind) {
			return GetIndexOfButton(buttonKind) >= 0;
		}

	    public int GetIndexOfButton(ButtonPredefines buttonKind) {
			for (int i = 0; i < Buttons.Count; i++) {
				if (Buttons[i].Kind == buttonKind) return i;
			}
			return -1;
		}

        /// <summary>
        /// Raises the event with whatever handlers are stored under the key; nothing happens when
        /// none are attached.
        /// </summary>
        public void OnCustomCreateEntity(BrarovoCompletionCreateEntityEventArgs e) {
            var eh = (Events[customCreateEntity] as Action<BrarovoCompletionCreateEntityEventArgs>);
            if (eh != null) eh(e);
        }

        public void OnCustomEditEntity(BrarovoCompletionEditEntityEventArgs e) {
            var eh = (Events[customEditEntity] as Action<BrarovoCompletionEditEntityEventArgs>);
            if (eh != null) eh(e);
        }

        /// <summary>
        /// Must match the name used in RegisterBrarovoCompletion so that the registry pairs this
        /// item with its editor.
        /// </summary>
        public override string EditorTypeName { get { return CustomEditName; } }

		protected override LookUpListDataAdapter CreateDataAdapter () {
            return new LookUpListBrarovoCompletionDataAdapter(this);
		}

	    /// <summary>
	    /// Copies fields directly, so the button setters, SetupView and UpdateDataSource do not
	    /// run; the model and column map are taken by reference. The source's event handlers are
	    /// added to this item's handler list.
	    /// </summary>
	    public override void Assign(RepositoryItem item) {
		    BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemBrarovoCompletion src = item as RepositoryItemBrarovoCompletion;
                if (src == null)
                    return;
                dataModel = src.DataModel;
                showEditButton = src.showEditButton;
                showAddButton = src.showAddButton;
                showClearButton = src.ShowClearButton;
                columnMap = src.ColumnMap;
                exactNameDeletedITemsShow = src.exactNameDeletedITemsShow;

                TextEditStyle = src.TextEditStyle;
                AddIfNotExists = src.AddIfNotExists;

                Events.AddHandler(customCreateEntity, src.Events[customCreateEntity]);
                Events.AddHandler(customEditEntity, src.Events[customEditEntity]);
            }
            finally {
                EndUpdate();
            }
		}

		private Font deletedFont;

		/// <summary>
		/// Only rows whose entity implements IDeletable with Deleted set are drawn struck out; this
		/// is separate from the filter-based IsDeleted, and other cells keep their appearance.
		/// </summary>
		protected override void RaiseCustomDrawCell (LookUpCustomDrawCellArgs e) {

			if (IsEntityDeleted(e.RowInfo)) {
				// The strikeout font is created once, for the first drawn cell of a deleted entity.
				if (deletedFont == null)
					deletedFont = new Font(e.Appearance.Font, FontStyle.Strikeout);
				e.Appearance.Font = deletedFont;
			}
		}

        /// <summary>
        /// Releases the model the same way the DataModel setter does before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && dataModel != null) {
                dataModel.OnDataChanged -= dataModel_OnDataChanged;
                dataModel.Dispose();
                dataModel = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads the adapter's rows, for example after UpdateDataSource has replaced the list
        /// contents.
        /// </summary>
        public void RefreshCompletion() {
            DataAdapter.RefreshData();
        }

	    /// <summary>
	    /// Re-applies the current filter through the adapter's reflected Refilter call.
	    /// </summary>
	    public void DoFilter() {
	        ((LookUpListBrarovoCompletionDataAdapter)DataAdapter).DoFilter();
	    }

        private bool IsEntityDeleted(LookUpRowInfo rowInfo) {
		    var entity = rowInfo.GetRow();

		    if (entity == null)
		        return false;

		    IDeletable target = entity as IDeletable;
            return target != null && target.Deleted;
		}

		/// <summary>
		/// Uses the adapter's filter rules, including the CurrentObject and exact-name exceptions.
		/// </summary>
		public bool IsDeleted(object value) {
			return ((LookUpListBrarovoCompletionDataAdapter) DataAdapter).IsDeleted(value);
		}

        /// <summary>
        /// Read by UpdateDataSource, so a change applies only at the next rebuild.
        /// </summary>
        public bool SortData {
            get { return sortData; }
            set { sortData = value; }
        }

		public bool AddIfNotExists {
			get { return addIfNotExists; }
			set { addIfNotExists = value; }
		}

		public const string CustomEditName = "BrarovoCompletion";

		/// <summary>
		/// Registers the editor with the BrarovoCompletion edit type, this repository item, the
		/// lookup view info, a button painter and no image.
		/// </summary>
		public static void RegisterBrarovoCompletion() {
			Image image = null;
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(BrarovoCompletion), typeof(RepositoryItemBrarovoCompletion),
                typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, image, typeof(DevExpress.Accessibility.PopupEditAccessible)));
		}

	    /// <summary>
	    /// Compares the strings that the handler produces for each item, ignoring case under the
	    /// current culture.
	    /// </summary>
	    private sealed class BrarovoCompletionComparer : IComparer {
	        private readonly ToStringHandler handler;
	        private readonly CaseInsensitiveComparer comparer = new CaseInsensitiveComparer();

	        public BrarovoCompletionComparer(ToStringHandler handler) {
	            this.handler = handler;
	        }

	        int IComparer.Compare(object x, object y) {
	            return comparer.Compare(handler(x), handler(y));
	        }
	    }

	    /// <summary>
	    /// Exposes the protected base adapter publicly so the item's own members can cast it to the
	    /// nested adapter type.
	    /// </summary>
	    public new LookUpListDataAdapter DataAdapter {
			get { return base.DataAdapter; }
		}
	
		public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
	}
}
