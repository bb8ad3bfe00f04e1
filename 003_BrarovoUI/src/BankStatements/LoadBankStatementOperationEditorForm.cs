/*
 * Lets the user edit several loaded bank statement records at once. The constructor copies the
 * selection, gives each lookup editor its data model, then pre-fills a field only when every
 * selected record holds the same value for it. Save writes each field that has a value into every
 * record, leaves records unchanged for fields left empty, and then recomputes each record's
 * ReadyToLoad flag. Cancel closes the dialog without touching the records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.BankStatements
{
	/// <summary>
	/// Окно редактирования выбранных строк банковской выписки.
	/// </summary>
	internal class LoadBankStatementOperationEditorForm : XtraForm
	{
	    /// <summary>
	    /// Set once from multi-department mode. It enables the department combo and gates writing
	    /// the department back on save. It stays false when the form is built in the designer.
	    /// </summary>
	    private readonly bool isDepartmentSelectable;

	    private IContainer components;
	    protected TableLayoutPanel tableLayoutMain;
	    private LabelControl labelCashFlowCategory;
	    private LabelControl labelConception;
	    private LabelControl labelCorrAccount;
	    private BrarovoCompletion completionConception;
	    private BrarovoCompletion completionCashFlowCategory;
	    private BrarovoCompletion completionCorrAccount;
	    private LabelControl labelInternalCounterpart;
	    private LabelControl labelAccount;
	    private LabelControl labelDepartment;
	    private BrarovoCompletion completionAccount;
	    private BrarovoCompletion completionInternalCounterpart;
	    private ComboBoxEdit comboBoxDepartment;
	    private SimpleButton buttonCancel;
	    private SimpleButton buttonSave;
    
	    /// <summary>
	    /// Ассоциированные с окном операции.
	    /// </summary>
	    private readonly IList<LoadBankStatementRecord> operations = new List<LoadBankStatementRecord>();

	    /// <summary>
	    /// Конструктор без операций.
	    /// </summary>
	    private LoadBankStatementOperationEditorForm()
	    {
	      // Builds the controls only. The public constructor chains here before loading any data.
	      InitializeComponent();
	    }

	    /// <summary>
	    /// Конструктор в котором задаются несколько операций.
	    /// </summary>
	    public LoadBankStatementOperationEditorForm( IEnumerable<LoadBankStatementRecord> selectedOperations ) : this()
	    {
	      // Если разработка, то ничего не делаем
	      if( VsHelper.IsDesigntime )
	        return;

	      // Materialized into a list so that SetCommonValues and the save loop enumerate the same
	      // records. The selection must not be empty, because SetCommonValues calls First.
	      operations = selectedOperations.ToList();
	      isDepartmentSelectable = MultiDepartments.Instance.IsMultiDepartmentMode;

	      InitializeDataModels();
	      SetCommonValues();
	    }

	    /// <summary>
	    /// Инициализируем модели данных.
	    /// </summary>
	    private void InitializeDataModels()
	    {
	      // The counterpart list is sorted in descending order on its first column, using the
	      // comparer supplied by the bank statement loading form.
	      var counteragentDataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent( true, null );
	      counteragentDataModel.InitCustomString( string.Empty );
	      counteragentDataModel.AddSorting( 
          counteragentDataModel.Columns[0].Name, 
          CompletionSortOrder.DESC,
          LoadBankStatementsForm.CompareCounterparts );
	      completionInternalCounterpart.Properties.DataModel = counteragentDataModel;

	      var accountsDataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
	      // Only cash accounts with an editable cash book pass this soft filter.
	      accountsDataModel.AddSoftFilter(
	        string.Empty,
	        account => account.Type == AccountType.CASH && account.IsEditableCashBook );
	      completionAccount.Properties.DataModel = accountsDataModel;

	      completionCorrAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateBankStatementAccounts();

	      // The combo is filled even when it is disabled, so a shared department can still be
	      // displayed.
	      comboBoxDepartment.Properties.Items.AddRange( MultiDepartments.Instance.ChainOrRmsDepartments.ToList() );
	      comboBoxDepartment.Enabled = isDepartmentSelectable;

	      completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions( true, null );
	      completionCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
	    }

	    /// <summary>
	    /// Проставляем одинаковые значения.
	    /// </summary>
	    private void SetCommonValues()
	    {
	      // Example: counterparts A, A, A show A, while A, A, B leave the editor empty. The static
	      // Equals treats two nulls as equal, so if all records are null the editor also stays
	      // empty.
	      var commonBraratroCounterpart = operations.Select( operation => operation.BraratroCounterpart ).First();
	      if( operations.All( operation => Equals(operation.BraratroCounterpart, commonBraratroCounterpart) ) )
	      {
	        completionInternalCounterpart.EditValue = commonBraratroCounterpart;
	      }

	      var commonAccount = operations.Select( operation => operation.Account ).First();
	      if( operations.All( operation => Equals(operation.Account, commonAccount) ) )
	      {
	        completionAccount.EditValue = commonAccount;
	      }

	      var commonCorrAccount = operations.Select( operation => operation.CorrAccount ).First();
	      if( operations.All( operation => Equals(operation.CorrAccount, commonCorrAccount) ) )
	      {
	        completionCorrAccount.EditValue = commonCorrAccount;
	      }

	      var commonDeparment = operations.Select( operation => operation.Department ).First();
	      if( operations.All( operation => Equals(operation.Department, commonDeparment) ) )
	      {
	        comboBoxDepartment.SelectedItem = commonDeparment;
	      }

	      var commonConception = operations.Select( operation => operation.Conception ).First();
	      if( operations.All( operation => Equals( operation.Conception, commonConception ) ) )
	      {
	        completionConception.EditValue = commonConception;
	      }

	      var commonCashFlowCategory = operations.Select( operation => operation.CashFlowCategory ).First();
	      if( operations.All( operation => Equals( operation.CashFlowCategory, commonCashFlowCategory ) ) )
	      {
	        completionCashFlowCategory.EditValue = commonCashFlowCategory;
	      }
	    }

	    /// <summary>
	    /// Обработка нажатия на кнопку сохранить.
	    /// </summary>
	    private void buttonSave_Click( object sender, EventArgs e )
	    {
	      // The as casts yield null for an empty editor or an unexpected value type. Null means
	      // the field is not changed on any record.
	      var braratroCounterpart = completionInternalCounterpart.EditValue as User;

	      var account = completionAccount.EditValue as Account;

	      var corrAccount = completionCorrAccount.EditValue as Account;

	      var department = comboBoxDepartment.SelectedItem as DepartmentEntity;

	      var conception = completionConception.EditValue as Conception;

	      var cashFlowCategory = completionCashFlowCategory.EditValue as CashFlowCategory;

	      foreach (var operation in operations)
	      {
	        if (braratroCounterpart != null)
	        {
	          operation.BraratroCounterpart = braratroCounterpart;
	        }
	        // The department is applied per record only if that record accepts it. For this
	        // reason, some records in the selection may keep their old department.
	        if (isDepartmentSelectable && department != null && LoadBankStatementsForm.IsCorrectDepartmentForRecord(operation, department))
	        {
	          operation.Department = department;
	        }
	        if (account != null)
	        {
	          operation.Account = account;
	        }
	        if (corrAccount != null)
	        {
	          operation.CorrAccount = corrAccount;
	        }
	        if (conception != null)
	        {
	          // This cast reads the same value already held in conception, which is non-null here.
	          operation.Conception = (Conception)completionConception.EditValue;
	        }
	        if( cashFlowCategory != null )
	        {
	          operation.CashFlowCategory = cashFlowCategory;
	        }

	        // Recomputed for every record, even when nothing was changed, so the flag reflects the
	        // record's current data.
	        operation.ReadyToLoad = LoadBankStatementsForm.IsCorrectBankStatementRecordData(operation);
	      }

	      // Assigning DialogResult closes the modal dialog, and the caller sees OK. The Cancel
	      // button sets Cancel and skips this handler entirely.
	      DialogResult = DialogResult.OK;
	    }

	    protected override void Dispose( bool disposing )
	    {
	      // The components container is only created by designer code. Here it stays null, so only
	      // the base disposal runs.
	      if( disposing && components != null )
	      {
	        components.Dispose();
	      }
	      base.Dispose( disposing );
	    }

	    /// <summary>
	    /// Each of rows 0 to 5 holds a label in column 0 and an editor spanning two columns. Row 6
	    /// holds Save and Cancel. The AcceptButton and CancelButton settings map those two buttons
	    /// to the form's accept and cancel keys.
	    /// </summary>
	    private void InitializeComponent()
	    {
	      var resources = new ComponentResourceManager( typeof( LoadBankStatementOperationEditorForm ) );
	      var appearanceInternalCounterpart = new SerializableAppearanceObject();
	      var appearanceAccount = new SerializableAppearanceObject();
	      var appearanceCashFlowCategory = new SerializableAppearanceObject();
	      var appearanceCorrAccount = new SerializableAppearanceObject();
	      var appearanceConception = new SerializableAppearanceObject();
	      tableLayoutMain = new TableLayoutPanel();
	      completionInternalCounterpart = new BrarovoCompletion();
	      completionAccount = new BrarovoCompletion();
	      completionCashFlowCategory = new BrarovoCompletion();
	      completionCorrAccount = new BrarovoCompletion();
	      completionConception = new BrarovoCompletion();
	      labelCashFlowCategory = new LabelControl();
	      labelConception = new LabelControl();
	      labelDepartment = new LabelControl();
	      labelInternalCounterpart = new LabelControl();
	      labelCorrAccount = new LabelControl();
	      labelAccount = new LabelControl();
	      comboBoxDepartment = new ComboBoxEdit();
	      buttonCancel = new SimpleButton();
	      buttonSave = new SimpleButton();
	      tableLayoutMain.SuspendLayout();
	      ( (ISupportInitialize)completionInternalCounterpart.Properties ).BeginInit();
	      ( (ISupportInitialize)completionAccount.Properties ).BeginInit();
	      ( (ISupportInitialize)completionCashFlowCategory.Properties ).BeginInit();
	      ( (ISupportInitialize)completionCorrAccount.Properties ).BeginInit();
	      ( (ISupportInitialize)completionConception.Properties ).BeginInit();
	      ( (ISupportInitialize)comboBoxDepartment.Properties ).BeginInit();
	      SuspendLayout();
	      // 
	      // tableLayoutMain
	      // 
	      resources.ApplyResources( tableLayoutMain, "tableLayoutMain" );
	      tableLayoutMain.Controls.Add( completionInternalCounterpart, 1, 0 );
	      tableLayoutMain.Controls.Add( completionAccount, 1, 1 );
	      tableLayoutMain.Controls.Add( completionCashFlowCategory, 1, 5 );
	      tableLayoutMain.Controls.Add( completionCorrAccount, 1, 2 );
	      tableLayoutMain.Controls.Add( completionConception, 1, 4 );
	      tableLayoutMain.Controls.Add( labelCashFlowCategory, 0, 5 );
	      tableLayoutMain.Controls.Add( labelConception, 0, 4 );
	      tableLayoutMain.Controls.Add( labelDepartment, 0, 3 );
	      tableLayoutMain.Controls.Add( labelInternalCounterpart, 0, 0 );
	      tableLayoutMain.Controls.Add( labelCorrAccount, 0, 2 );
	      tableLayoutMain.Controls.Add( labelAccount, 0, 1 );
	      tableLayoutMain.Controls.Add( comboBoxDepartment, 1, 3 );
	      tableLayoutMain.Controls.Add( buttonCancel, 2, 6 );
	      tableLayoutMain.Controls.Add( buttonSave, 1, 6 );
	      tableLayoutMain.Name = "tableLayoutMain";
	      // 
	      // completionInternalCounterpart
	      // 
	      tableLayoutMain.SetColumnSpan( completionInternalCounterpart, 2 );
	      resources.ApplyResources( completionInternalCounterpart, "completionInternalCounterpart" );
	      completionInternalCounterpart.EnterMoveNextControl = true;
	      completionInternalCounterpart.Name = "completionInternalCounterpart";
	      completionInternalCounterpart.Properties.AddIfNotExists = false;
	      completionInternalCounterpart.Properties.AllowNullInput = DefaultBoolean.True;
	      completionInternalCounterpart.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "completionInternalCounterpart.Properties.Buttons" ) ),
	        new EditorButton(
	          (ButtonPredefines)resources.GetObject( "completionInternalCounterpart.Properties.Buttons1" ),
	          resources.GetString( "completionInternalCounterpart.Properties.Buttons2" ),
	          (int)resources.GetObject( "completionInternalCounterpart.Properties.Buttons3" ),
	          (bool)resources.GetObject( "completionInternalCounterpart.Properties.Buttons4" ),
	          (bool)resources.GetObject( "completionInternalCounterpart.Properties.Buttons5" ),
	          (bool)resources.GetObject( "completionInternalCounterpart.Properties.Buttons6" ),
	          (ImageLocation)resources.GetObject( "completionInternalCounterpart.Properties.Buttons7" ),
	          (Image)resources.GetObject( "completionInternalCounterpart.Properties.Buttons8" ),
	          new KeyShortcut( Keys.None ),
	          appearanceInternalCounterpart,
	          resources.GetString( "completionInternalCounterpart.Properties.Buttons9" ),
	          resources.GetObject( "completionInternalCounterpart.Properties.Buttons10" ),
	          (SuperToolTip)resources.GetObject( "completionInternalCounterpart.Properties.Buttons11" ),
	          (bool)resources.GetObject( "completionInternalCounterpart.Properties.Buttons12" ) ) } );
	      completionInternalCounterpart.Properties.CurrentObject = null;
	      completionInternalCounterpart.Properties.DataModel = null;
	      completionInternalCounterpart.Properties.DropDownRows = 13;
	      completionInternalCounterpart.Properties.ExactNameDeletedITemsShow = true;
	      completionInternalCounterpart.Properties.FirstColumnWidth = 20;
	      completionInternalCounterpart.Properties.HotTrackItems = false;
	      completionInternalCounterpart.Properties.ImmediatePopup = true;
	      completionInternalCounterpart.Properties.NullText = resources.GetString( "completionInternalCounterpart.Properties.NullText" );
	      completionInternalCounterpart.Properties.ShowAddButton = true;
	      completionInternalCounterpart.Properties.ShowEditButton = true;
	      completionInternalCounterpart.Properties.ShowFooter = false;
	      completionInternalCounterpart.Properties.ShowHeader = false;
	      completionInternalCounterpart.Properties.ShowPopupShadow = false;
	      completionInternalCounterpart.Properties.SortData = true;
	      completionInternalCounterpart.Properties.TextEditStyle = TextEditStyles.Standard;
	      completionInternalCounterpart.Properties.ValidateOnEnterKey = true;
	      // 
	      // completionAccount
	      // 
	      tableLayoutMain.SetColumnSpan( completionAccount, 2 );
	      resources.ApplyResources( completionAccount, "completionAccount" );
	      completionAccount.EnterMoveNextControl = true;
	      completionAccount.Name = "completionAccount";
	      completionAccount.Properties.AddIfNotExists = false;
	      completionAccount.Properties.AllowNullInput = DefaultBoolean.True;
	      completionAccount.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "completionAccount.Properties.Buttons" ) ),
	        new EditorButton(
	          (ButtonPredefines)resources.GetObject( "completionAccount.Properties.Buttons1" ),
	          resources.GetString( "completionAccount.Properties.Buttons2" ),
	          (int)resources.GetObject( "completionAccount.Properties.Buttons3" ),
	          (bool)resources.GetObject( "completionAccount.Properties.Buttons4" ),
	          (bool)resources.GetObject( "completionAccount.Properties.Buttons5" ),
	          (bool)resources.GetObject( "completionAccount.Properties.Buttons6" ),
	          (ImageLocation)resources.GetObject( "completionAccount.Properties.Buttons7" ),
	          (Image)resources.GetObject( "completionAccount.Properties.Buttons8" ),
	          new KeyShortcut( Keys.None ),
	          appearanceAccount,
	          resources.GetString( "completionAccount.Properties.Buttons9" ),
	          resources.GetObject( "completionAccount.Properties.Buttons10" ),
	          (SuperToolTip)resources.GetObject( "completionAccount.Properties.Buttons11" ),
	          (bool)resources.GetObject( "completionAccount.Properties.Buttons12" ) ) } );
	      completionAccount.Properties.CurrentObject = null;
	      completionAccount.Properties.DataModel = null;
	      completionAccount.Properties.DropDownRows = 13;
	      completionAccount.Properties.ExactNameDeletedITemsShow = true;
	      completionAccount.Properties.FirstColumnWidth = 20;
	      completionAccount.Properties.HotTrackItems = false;
	      completionAccount.Properties.ImmediatePopup = true;
	      completionAccount.Properties.NullText = resources.GetString( "completionAccount.Properties.NullText" );
	      completionAccount.Properties.ShowAddButton = true;
	      completionAccount.Properties.ShowEditButton = true;
	      completionAccount.Properties.ShowFooter = false;
	      completionAccount.Properties.ShowHeader = false;
	      completionAccount.Properties.ShowPopupShadow = false;
	      completionAccount.Properties.SortData = true;
	      completionAccount.Properties.TextEditStyle = TextEditStyles.Standard;
	      completionAccount.Properties.ValidateOnEnterKey = true;
	      // 
	      // completionCashFlowCategory
	      // 
	      tableLayoutMain.SetColumnSpan( completionCashFlowCategory, 2 );
	      resources.ApplyResources( completionCashFlowCategory, "completionCashFlowCategory" );
	      completionCashFlowCategory.EnterMoveNextControl = true;
	      completionCashFlowCategory.Name = "completionCashFlowCategory";
	      completionCashFlowCategory.Properties.AddIfNotExists = false;
	      completionCashFlowCategory.Properties.AllowNullInput = DefaultBoolean.True;
	      completionCashFlowCategory.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "completionCashFlowCategory.Properties.Buttons" ) ),
	        new EditorButton(
	          (ButtonPredefines)resources.GetObject( "completionCashFlowCategory.Properties.Buttons1" ),
	          resources.GetString( "completionCashFlowCategory.Properties.Buttons2" ),
	          (int)resources.GetObject( "completionCashFlowCategory.Properties.Buttons3" ),
	          (bool)resources.GetObject( "completionCashFlowCategory.Properties.Buttons4" ),
	          (bool)resources.GetObject( "completionCashFlowCategory.Properties.Buttons5" ),
	          (bool)resources.GetObject( "completionCashFlowCategory.Properties.Buttons6" ),
	          (ImageLocation)resources.GetObject( "completionCashFlowCategory.Properties.Buttons7" ),
	          (Image)resources.GetObject( "completionCashFlowCategory.Properties.Buttons8" ),
	          new KeyShortcut( Keys.None ),
	          appearanceCashFlowCategory,
	          resources.GetString( "completionCashFlowCategory.Properties.Buttons9" ),
	          resources.GetObject( "completionCashFlowCategory.Properties.Buttons10" ),
	          (SuperToolTip)resources.GetObject( "completionCashFlowCategory.Properties.Buttons11" ),
	          (bool)resources.GetObject( "completionCashFlowCategory.Properties.Buttons12" ) ) } );
	      completionCashFlowCategory.Properties.CurrentObject = null;
	      completionCashFlowCategory.Properties.DataModel = null;
	      completionCashFlowCategory.Properties.DropDownRows = 13;
	      completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
	      completionCashFlowCategory.Properties.FirstColumnWidth = 20;
	      completionCashFlowCategory.Properties.HotTrackItems = false;
	      completionCashFlowCategory.Properties.ImmediatePopup = true;
	      completionCashFlowCategory.Properties.NullText = resources.GetString( "completionCashFlowCategory.Properties.NullText" );
	      completionCashFlowCategory.Properties.ShowAddButton = true;
	      completionCashFlowCategory.Properties.ShowEditButton = true;
	      completionCashFlowCategory.Properties.ShowFooter = false;
	      completionCashFlowCategory.Properties.ShowHeader = false;
	      completionCashFlowCategory.Properties.ShowPopupShadow = false;
	      completionCashFlowCategory.Properties.SortData = true;
	      completionCashFlowCategory.Properties.TextEditStyle = TextEditStyles.Standard;
	      completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
	      // 
	      // completionCorrAccount
	      // 
	      tableLayoutMain.SetColumnSpan( completionCorrAccount, 2 );
	      resources.ApplyResources( completionCorrAccount, "completionCorrAccount" );
	      completionCorrAccount.EnterMoveNextControl = true;
	      completionCorrAccount.Name = "completionCorrAccount";
	      completionCorrAccount.Properties.AddIfNotExists = false;
	      completionCorrAccount.Properties.AllowNullInput = DefaultBoolean.True;
	      completionCorrAccount.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "completionCorrAccount.Properties.Buttons" ) ),
	        new EditorButton(
	          (ButtonPredefines)resources.GetObject( "completionCorrAccount.Properties.Buttons1" ),
	          resources.GetString( "completionCorrAccount.Properties.Buttons2" ),
	          (int)resources.GetObject( "completionCorrAccount.Properties.Buttons3" ),
	          (bool)resources.GetObject( "completionCorrAccount.Properties.Buttons4" ),
	          (bool)resources.GetObject( "completionCorrAccount.Properties.Buttons5" ),
	          (bool)resources.GetObject( "completionCorrAccount.Properties.Buttons6" ),
	          (ImageLocation)resources.GetObject( "completionCorrAccount.Properties.Buttons7" ),
	          (Image)resources.GetObject( "completionCorrAccount.Properties.Buttons8" ),
	          new KeyShortcut( Keys.None ),
	          appearanceCorrAccount,
	          resources.GetString( "completionCorrAccount.Properties.Buttons9" ),
	          resources.GetObject( "completionCorrAccount.Properties.Buttons10" ),
	          (SuperToolTip)resources.GetObject( "completionCorrAccount.Properties.Buttons11" ),
	          (bool)resources.GetObject( "completionCorrAccount.Properties.Buttons12" ) ) } );
	      completionCorrAccount.Properties.CurrentObject = null;
	      completionCorrAccount.Properties.DataModel = null;
	      completionCorrAccount.Properties.DropDownRows = 13;
	      completionCorrAccount.Properties.ExactNameDeletedITemsShow = true;
	      completionCorrAccount.Properties.FirstColumnWidth = 20;
	      completionCorrAccount.Properties.HotTrackItems = false;
	      completionCorrAccount.Properties.ImmediatePopup = true;
	      completionCorrAccount.Properties.NullText = resources.GetString( "completionCorrAccount.Properties.NullText" );
	      completionCorrAccount.Properties.ShowAddButton = true;
	      completionCorrAccount.Properties.ShowEditButton = true;
	      completionCorrAccount.Properties.ShowFooter = false;
	      completionCorrAccount.Properties.ShowHeader = false;
	      completionCorrAccount.Properties.ShowPopupShadow = false;
	      completionCorrAccount.Properties.SortData = true;
	      completionCorrAccount.Properties.TextEditStyle = TextEditStyles.Standard;
	      completionCorrAccount.Properties.ValidateOnEnterKey = true;
	      // 
	      // completionConception
	      // 
	      tableLayoutMain.SetColumnSpan( completionConception, 2 );
	      resources.ApplyResources( completionConception, "completionConception" );
	      completionConception.EnterMoveNextControl = true;
	      completionConception.Name = "completionConception";
	      completionConception.Properties.AddIfNotExists = false;
	      completionConception.Properties.AllowNullInput = DefaultBoolean.True;
	      completionConception.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "completionConception.Properties.Buttons" ) ),
	        new EditorButton(
	          (ButtonPredefines)resources.GetObject( "completionConception.Properties.Buttons1" ),
	          resources.GetString( "completionConception.Properties.Buttons2" ),
	          (int)resources.GetObject( "completionConception.Properties.Buttons3" ),
	          (bool)resources.GetObject( "completionConception.Properties.Buttons4" ),
	          (bool)resources.GetObject( "completionConception.Properties.Buttons5" ),
	          (bool)resources.GetObject( "completionConception.Properties.Buttons6" ),
	          (ImageLocation)resources.GetObject( "completionConception.Properties.Buttons7" ),
	          (Image)resources.GetObject( "completionConception.Properties.Buttons8" ),
	          new KeyShortcut( Keys.None ),
	          appearanceConception,
	          resources.GetString( "completionConception.Properties.Buttons9" ),
	          resources.GetObject( "completionConception.Properties.Buttons10" ),
	          (SuperToolTip)resources.GetObject( "completionConception.Properties.Buttons11" ),
	          (bool)resources.GetObject( "completionConception.Properties.Buttons12" ) ) } );
	      completionConception.Properties.CurrentObject = null;
	      completionConception.Properties.DataModel = null;
	      completionConception.Properties.DropDownRows = 13;
	      completionConception.Properties.ExactNameDeletedITemsShow = true;
	      completionConception.Properties.FirstColumnWidth = 20;
	      completionConception.Properties.HotTrackItems = false;
	      completionConception.Properties.ImmediatePopup = true;
	      completionConception.Properties.NullText = resources.GetString( "completionConception.Properties.NullText" );
	      completionConception.Properties.ShowAddButton = true;
	      completionConception.Properties.ShowEditButton = true;
	      completionConception.Properties.ShowFooter = false;
	      completionConception.Properties.ShowHeader = false;
	      completionConception.Properties.ShowPopupShadow = false;
	      completionConception.Properties.SortData = true;
	      completionConception.Properties.TextEditStyle = TextEditStyles.Standard;
	      completionConception.Properties.ValidateOnEnterKey = true;
	      // 
	      // labelCashFlowCategory
	      // 
	      resources.ApplyResources( labelCashFlowCategory, "labelCashFlowCategory" );
	      labelCashFlowCategory.Name = "labelCashFlowCategory";
	      // 
	      // labelConception
	      // 
	      resources.ApplyResources( labelConception, "labelConception" );
	      labelConception.Name = "labelConception";
	      // 
	      // labelDepartment
	      // 
	      resources.ApplyResources( labelDepartment, "labelDepartment" );
	      labelDepartment.Name = "labelDepartment";
	      // 
	      // labelInternalCounterpart
	      // 
	      resources.ApplyResources( labelInternalCounterpart, "labelInternalCounterpart" );
	      labelInternalCounterpart.Name = "labelInternalCounterpart";
	      // 
	      // labelCorrAccount
	      // 
	      resources.ApplyResources( labelCorrAccount, "labelCorrAccount" );
	      labelCorrAccount.Name = "labelCorrAccount";
	      // 
	      // labelAccount
	      // 
	      resources.ApplyResources( labelAccount, "labelAccount" );
	      labelAccount.Name = "labelAccount";
	      // 
	      // comboBoxDepartment
	      // 
	      tableLayoutMain.SetColumnSpan( comboBoxDepartment, 2 );
	      resources.ApplyResources( comboBoxDepartment, "comboBoxDepartment" );
	      comboBoxDepartment.Name = "comboBoxDepartment";
	      comboBoxDepartment.Properties.Buttons.AddRange( new[] {
	        new EditorButton( (ButtonPredefines)resources.GetObject( "comboBoxDepartment.Properties.Buttons" ) ) } );
	      // 
	      // buttonCancel
	      // 
	      resources.ApplyResources( buttonCancel, "buttonCancel" );
	      buttonCancel.DialogResult = DialogResult.Cancel;
	      buttonCancel.Name = "buttonCancel";
	      // 
	      // buttonSave
	      // 
	      resources.ApplyResources( buttonSave, "buttonSave" );
	      buttonSave.Name = "buttonSave";
	      buttonSave.Click += buttonSave_Click;
	      // 
	      // LoadBankStatementOperationEditorForm
	      // 
	      AcceptButton = buttonSave;
	      resources.ApplyResources( this, "$this" );
	      AutoScaleMode = AutoScaleMode.Font;
	      CancelButton = buttonCancel;
	      Controls.Add( tableLayoutMain );
	      MaximizeBox = false;
	      MinimizeBox = false;
	      Name = "LoadBankStatementOperationEditorForm";
	      ShowIcon = false;
	      ShowInTaskbar = false;
	      tableLayoutMain.ResumeLayout( false );
	      tableLayoutMain.PerformLayout();
	      ( (ISupportInitialize)completionInternalCounterpart.Properties ).EndInit();
	      ( (ISupportInitialize)completionAccount.Properties ).EndInit();
	      ( (ISupportInitialize)completionCashFlowCategory.Properties ).EndInit();
	      ( (ISupportInitialize)completionCorrAccount.Properties ).EndInit();
	      ( (ISupportInitialize)completionConception.Properties ).EndInit();
	      ( (ISupportInitialize)comboBoxDepartment.Properties ).EndInit();
	      ResumeLayout( false );
	    }
	}
}
