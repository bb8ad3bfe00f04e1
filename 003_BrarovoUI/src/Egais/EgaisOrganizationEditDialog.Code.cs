/*
 * A modal DevExpress dialog that edits an EgaisOrganizationInfo object in place: the private
 * constructor sets up the controls, regex masks and the list of checked fields, and the public
 * constructor loads the producers and the stored values. Every edit event runs ValidateControls,
 * which tints the control through configUiExecutor. Changing the organization type swaps the INN
 * mask and enables or disables INN, KPP and region code. Save copies the controls back into the
 * same info object and returns OK. Cancel leaves the object untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Egais.Controls;

namespace Brarovo.UI.Egais
{
  /// <summary>
  /// Диалог редактрования данных об организации.
  /// </summary>
  public partial class EgaisOrganizationEditDialog : XtraForm
  {
    /// <summary>
    /// The caller's object, held by reference. Only FillOrganizationInfo writes to it, so the
    /// caller sees edits only after Save.
    /// </summary>
    private readonly EgaisOrganizationInfo info;

    /// <summary>
    /// Records each control's default back colour and later recolours controls by validity, so
    /// SaveDefaultBackColor has to run before any validation.
    /// </summary>
    private readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();
    /// <summary>
    /// Used only for the full validation pass at the end of the public constructor; single edits
    /// are checked through the event handlers.
    /// </summary>
    private readonly BaseControl[] validatedControls;

    /// <summary>
    /// Конструктор
    /// </summary>
    private EgaisOrganizationEditDialog()
    {
      InitializeComponent();
      // ставим фокус на элемент управления, так как
      // он закрыт на ввод, и не будет одним из первых
      comboBoxNativeCounteragent.Focus();

      // These colours are saved before the public constructor sets any EditValue, because those
      // assignments raise EditValueChanged and recolour controls straight away.
      configUiExecutor.SaveDefaultBackColor( comboBoxNativeCounteragent );
      configUiExecutor.SaveDefaultBackColor( textEditShortName );
      configUiExecutor.SaveDefaultBackColor( textEditFullName );
      configUiExecutor.SaveDefaultBackColor( textEditEgaisClientRegId );
      configUiExecutor.SaveDefaultBackColor( comboBoxOrganizationType );
      configUiExecutor.SaveDefaultBackColor( textEditInn );
      configUiExecutor.SaveDefaultBackColor( textEditKpp );
      configUiExecutor.SaveDefaultBackColor( textCountryCode );
      configUiExecutor.SaveDefaultBackColor( textRegionCode );
      configUiExecutor.SaveDefaultBackColor( memoEditAddress );
      // Replaces the masks and lengths set in the designer with the EgaisConstraints patterns.
      // ValidateByMask later reads the same EditMask strings, so the typing restriction and the
      // validity check share one pattern.
      PrepareFormControls();

      comboBoxOrganizationType.Properties.Items.AddRange( EgaisOrganizationType.VALUES.ToList() );

      // сформируем список элементов который следует проверять на корректное заполнение
      this.validatedControls = new BaseControl[] {
        comboBoxNativeCounteragent,
        textEditShortName, textEditFullName,
        textEditEgaisClientRegId, comboBoxOrganizationType,
        textEditInn, textEditKpp,
        textCountryCode, textRegionCode,
        memoEditAddress
      };
    }

    /// <summary>
    /// Конструктор с информацией о организации
    /// </summary>
    /// <param name="info"></param>
    /// <param name="product"></param>
    public EgaisOrganizationEditDialog( EgaisOrganizationInfo info, Product product ) : this()
    {
      // Both the constructor and FillOrganizationInfo assume info is not null.
      this.info = info;
      
      var producers = new List<User>();
      // досупные для выбора производители собираем из устанавливаемого продукта
      if( product != null )
      {
        // Only producers not marked Deleted can be chosen. With no product the list stays empty.
        producers.AddRange( product.Producers.Where( producer => !producer.Deleted ) );
        }
      this.comboBoxNativeCounteragent.Properties.Items.AddRange( producers );

      // заполняем поля информацией
      this.comboBoxNativeCounteragent.EditValue = info.Сounteragent;
      // The counteragent was assigned first because its change handler copies the producer's
      // names, INN, KPP and address into the fields. The stored values assigned here then
      // overwrite them.
      this.textEditShortName.Text = info.ShortName;
      this.textEditFullName.Text = info.FullName;
      this.textEditEgaisClientRegId.Text = info.ClientRegId;
      // Raises the type handler, which sets the INN mask and the enabled state of INN, KPP and
      // region before their text is loaded and checked.
      this.comboBoxOrganizationType.EditValue = info.EgaisOrganizationType;
      this.textEditInn.Text = info.Inn;
      this.textEditKpp.Text = info.Kpp;
      // With no stored address, the country, region and address controls keep their designer
      // contents.
      if( info.Address != null )
      {
        this.textCountryCode.Text = info.Address.Country;
        this.textRegionCode.Text = info.Address.RegionCode;
        this.memoEditAddress.EditValue = info.Address.Description;
      }

      // проверим все поля на корректность
      foreach( var control in this.validatedControls )
      {
        // Colours every field to match the loaded data before the dialog is shown.
        ValidateControls( control );
      }
    }

    /// <summary>
    /// Отображение диалога.
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="info"></param>
    /// <param name="title"></param>
    /// <param name="product"></param>
    /// <returns></returns>
    public static DialogResult ShowOrganizationInfoDialog( IWin32Window owner, EgaisOrganizationInfo info, string title, Product product )
    {
      using( var dlg = new EgaisOrganizationEditDialog( info, product ) )
      {
        dlg.Text = title;
        return dlg.ShowDialog( owner );
      }
    }

    /// <summary>
    /// Проверка корректности заполнения формы.
    /// </summary>
    /// <param name="control">Элемент управления.</param>
    /// <returns>true - в случае корректной информации, false - в противном случае.</returns>
    public bool ValidateControls( BaseControl control )
    {
      // A control not named below, including null, counts as valid and is tinted that way.
      bool isValidate = true;

      if( control == this.comboBoxNativeCounteragent ) {
        isValidate = ValidateNativeCounteragentControl();
      }
      
      if( control == this.textEditShortName ) {
        isValidate = ValidateByMask( this.textEditShortName.Text, this.textEditShortName.Properties.Mask.EditMask );
      }

      if( control == this.textEditFullName ) {
        isValidate = ValidateByMask( this.textEditFullName.Text, this.textEditFullName.Properties.Mask.EditMask );
      }

      if( control == this.textEditEgaisClientRegId ) {
        isValidate = ValidateByMask( this.textEditEgaisClientRegId.Text, this.textEditEgaisClientRegId.Properties.Mask.EditMask );
      }

      if( control == this.comboBoxOrganizationType ) {
        isValidate = ValidateOrganizationTypeControl();
      }
      
      // сначала проверим по маске, инн обязательный!
      if( control == this.textEditInn ) {
        isValidate = ValidateByMask( this.textEditInn.Text, this.textEditInn.Properties.Mask.EditMask );
      }

      // сначала проверим по маске, кпп может быть пустым
      if( control == this.textEditKpp ) {
        // A disabled KPP always passes, so for types FL, TS, FO and none any KPP text is accepted.
        isValidate = ValidateByMask( this.textEditKpp.Text, this.textEditKpp.Properties.Mask.EditMask ) || !this.textEditKpp.Enabled;
      }

      if( control == this.textCountryCode ) {
        isValidate = ValidateByMask( this.textCountryCode.Text, this.textCountryCode.Properties.Mask.EditMask );
      }

      if( control == this.textRegionCode ) {
        // Region code gets the same exemption when disabled (types FO and none). INN gets no such
        // exemption and is checked even when disabled.
        isValidate = ValidateByMask( this.textRegionCode.Text, this.textRegionCode.Properties.Mask.EditMask ) || !this.textRegionCode.Enabled;
      }

      if( control == this.memoEditAddress ) {
        isValidate = ValidateAddressControl();
      }

      this.configUiExecutor.SetControlBackColor( control, isValidate );

      return isValidate;
    }

    /// <summary>
    /// Проверка контрола выбора производителя.
    /// </summary>
    /// <returns></returns>
    private bool ValidateNativeCounteragentControl()
    {
      // Returns valid when nothing is selected. Right after a selection, the handler has already
      // copied the counteragent's INN and KPP into the fields, so the check passes. It can fail
      // when stored INN/KPP differ from the stored counteragent's, and it reruns only when this
      // combo box is revalidated.
      var counteragent = this.comboBoxNativeCounteragent.EditValue as User;
      return !IsNotSuitable( counteragent );
    }

    /// <summary>
    /// Проверка корректности заполнения типа организации.
    /// </summary>
    /// <returns>true, в случае если организация имеет значение.</returns>
    private bool ValidateOrganizationTypeControl()
    {
      // False for null or for any value that is not an EgaisOrganizationType.
      return this.comboBoxOrganizationType.EditValue is EgaisOrganizationType;
    }

    /// <summary>
    /// Проверка корректности заполнения адреса.
    /// </summary>
    /// <returns>true, в случае корректной информации, false - в случае пустав информации</returns>
    private bool ValidateAddressControl()
    {
      // Checks only for non-blank text; the ANY_STRING_2000 mask set on this control is not tested
      // here.
      return !this.memoEditAddress.Text.IsNullOrWhiteSpace();
    }

    /// <summary>
    /// Проведение валидации поля вводе по маске.
    /// </summary>
    /// <param name="EditText"></param>
    /// <param name="EditMask"></param>
    /// <returns></returns>
    private bool ValidateByMask( string EditText, string EditMask )
    {
      // Empty or whitespace-only text always fails, even when the pattern would accept it.
      // Regex.IsMatch succeeds on a match anywhere in the text unless the pattern is anchored.
      return !string.IsNullOrWhiteSpace( EditText ) && Regex.IsMatch( EditText, EditMask );
    }

    /// <summary>
    /// Подготовка полей ввода формы.
    /// </summary>
    private void PrepareFormControls()
    {
      this.textEditShortName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textEditShortName.Properties.Mask.EditMask = EgaisConstraints.ANY_STRING_64.Pattern;
      this.textEditShortName.Properties.MaxLength = EgaisConstraints.ANY_STRING_64.MaxLength;

      this.textEditFullName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textEditFullName.Properties.Mask.EditMask = EgaisConstraints.ANY_STRING_255.Pattern;
      this.textEditFullName.Properties.MaxLength = EgaisConstraints.ANY_STRING_255.MaxLength;

      this.textEditEgaisClientRegId.Properties.Mask.MaskType  = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textEditEgaisClientRegId.Properties.Mask.EditMask = EgaisConstraints.NOT_EMPTY_STRING_50.Pattern;
      this.textEditEgaisClientRegId.Properties.MaxLength = EgaisConstraints.NOT_EMPTY_STRING_50.MaxLength;

      this.textEditInn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textEditInn.Properties.Mask.EditMask = EgaisConstraints.INN.Pattern;
      this.textEditInn.Properties.MaxLength = EgaisConstraints.INN.MaxLength;

      this.textEditKpp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textEditKpp.Properties.Mask.EditMask = EgaisConstraints.KPP.Pattern;
      this.textEditKpp.Properties.MaxLength = EgaisConstraints.KPP.MaxLength;

      this.textCountryCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textCountryCode.Properties.Mask.EditMask = EgaisConstraints.COUNTRY.Pattern;
      this.textCountryCode.Properties.MaxLength = EgaisConstraints.COUNTRY.MaxLength;

      this.textRegionCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.textRegionCode.Properties.Mask.EditMask = EgaisConstraints.REGION_CODE.Pattern;
      this.textRegionCode.Properties.MaxLength = EgaisConstraints.REGION_CODE.MaxLength;

      this.memoEditAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.memoEditAddress.Properties.Mask.EditMask = EgaisConstraints.ANY_STRING_2000.Pattern;
      this.memoEditAddress.Properties.MaxLength = EgaisConstraints.ANY_STRING_2000.MaxLength;
    }

    /// <summary>
    /// Заполнение информации об организации по данным, введенным в элементы управления.
    /// </summary>
    private void FillOrganizationInfo()
    {
      // The as casts store null when the combo boxes hold no value of the expected type.
      this.info.Сounteragent = this.comboBoxNativeCounteragent.EditValue as User;
      this.info.ShortName = this.textEditShortName.Text;
      this.info.FullName = this.textEditFullName.Text;
      this.info.ClientRegId = this.textEditEgaisClientRegId.Text;
      this.info.EgaisOrganizationType = this.comboBoxOrganizationType.EditValue as EgaisOrganizationType;
      this.info.Inn = this.textEditInn.Text;
      // Text from disabled fields, for example the KPP of an FL, is still copied.
      this.info.Kpp = this.textEditKpp.Text;
      // Creates an address when the record had none, so the three address fields always get
      // written.
      if( this.info.Address == null ) { this.info.Address = new EgaisAddress(); }
      this.info.Address.Country = this.textCountryCode.Text;
      this.info.Address.RegionCode = this.textRegionCode.Text;
      this.info.Address.Description = this.memoEditAddress.Text;
    }

    /// <summary>
    /// True only when a counteragent is given, its INN differs from the INN field, and its KPP is
    /// non-blank and differs from the KPP field. Example: fields INN "111" and KPP "222",
    /// counteragent INN "333" and KPP "222" gives false, because the KPP matches.
    /// </summary>
    public bool IsNotSuitable( User counteragent )
    {
      return counteragent != null && counteragent.TaxpayerIdNumber != this.textEditInn.Text
        && !counteragent.AccountingReasonCode.IsNullOrWhiteSpace() &&
         counteragent.AccountingReasonCode != this.textEditKpp.Text;
    }

    #region Event handlers of controls
    private void buttonCancel_Click( object sender, EventArgs e )
    {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void buttonSave_Click( object sender, EventArgs e )
    {
      // info is filled before the result is set, so whenever ShowDialog returns OK the caller
      // already has the edited values.
      FillOrganizationInfo();
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void OnControlEditValueChanged( object sender, EventArgs e )
    {
      // The designer wires this to every edit field; the sender is the edited control.
      ValidateControls( sender as BaseControl );
    }

    private void comboBoxOrganizationType_EditValueChanged( object sender, EventArgs e )
    {
      EgaisOrganizationType type = this.comboBoxOrganizationType.EditValue as EgaisOrganizationType;
      // юридические лица
      if( type == EgaisOrganizationType.UL )
      {
        // Legal entities use the INN10 pattern and have INN, KPP and region code enabled.
        this.textEditInn.Properties.Mask.EditMask = EgaisConstraints.INN10.Pattern;
        this.textEditInn.Properties.MaxLength = EgaisConstraints.INN10.MaxLength;
        this.labelInn.Enabled = this.textEditInn.Enabled = true;
        this.labelKpp.Enabled = this.textEditKpp.Enabled = true;
        this.labelRegionCode.Enabled = this.textRegionCode.Enabled = true;
      }

      // физические лица
      if( type == EgaisOrganizationType.FL )
      {
        // Individuals use the INN12 pattern and have KPP disabled.
        this.textEditInn.Properties.Mask.EditMask = EgaisConstraints.INN12.Pattern;
        this.textEditInn.Properties.MaxLength = EgaisConstraints.INN12.MaxLength;
        this.labelInn.Enabled = this.textEditInn.Enabled = true;
        this.labelKpp.Enabled = this.textEditKpp.Enabled = false;
        this.labelRegionCode.Enabled = this.textRegionCode.Enabled = true;
      }

      // иностранные организации
      if( type == EgaisOrganizationType.FO || type == null )
      {
        // The INN mask is left as it was, but INN, KPP and region code are all disabled.
        this.labelInn.Enabled = this.textEditInn.Enabled = false;
        this.labelKpp.Enabled = this.textEditKpp.Enabled = false;
        this.labelRegionCode.Enabled = this.textRegionCode.Enabled = false;
      }

      // транспортные средства
      if( type == EgaisOrganizationType.TS )
      {
        // Type TS accepts any non-empty string of up to 50 characters as INN.
        this.textEditInn.Properties.Mask.EditMask = EgaisConstraints.NOT_EMPTY_STRING_50.Pattern;
        this.textEditInn.Properties.MaxLength = EgaisConstraints.NOT_EMPTY_STRING_50.MaxLength;
        this.labelInn.Enabled = this.textEditInn.Enabled = true;
        this.labelKpp.Enabled = this.textEditKpp.Enabled = false;
        this.labelRegionCode.Enabled = this.textRegionCode.Enabled = true;
      }

      // The masks and enabled states of these three fields may have just changed, so they are
      // checked again, then the type combo box itself.
      ValidateControls( this.textEditInn );
      ValidateControls( this.textEditKpp );
      ValidateControls( this.textRegionCode );

      OnControlEditValueChanged(sender, e);
    }

    private void comboBoxNativeCounteragent_EditValueChanged( object sender, EventArgs e )
    {
      // заполняем информацией о производителе
      var counteragent = this.comboBoxNativeCounteragent.EditValue as User;
      // Clearing the selection leaves the fields as they are. Each Text assignment below raises
      // that field's own validation.
      if( counteragent != null )
      {
        this.textEditShortName.Text = counteragent.CompanyOrName;
        this.textEditFullName.Text = counteragent.CompanyOrName;
        this.textEditInn.Text = counteragent.TaxpayerIdNumber;
        this.textEditKpp.Text = counteragent.AccountingReasonCode;
        this.memoEditAddress.Text = counteragent.Address;
      }
      OnControlEditValueChanged( sender, e );
    }

    #endregion
  }
}
