using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.ChequeTemplates
{
  /// <summary>
  /// Обертка для всех редактируемых данных в рамках окна предварительного просмотра.
  /// </summary>
  internal class ChequeTemplatesData : INotifyPropertyChanged, IDXDataErrorInfo
  {
    #region Fields

    /// <summary>
    /// Readonly so bindings to Records stay valid; contents are replaced through Set instead of
    /// swapping the list.
    /// </summary>
    private readonly BindingList<ChequeTemplateRecord> records = new BindingList<ChequeTemplateRecord>();

    private string footerTemplate;
    private string headerTemplate;
    private string reportHeaderTemplate;

    #endregion

    #region Properties

    /// <summary>
    /// Записи шаблонов чеков.
    /// </summary>
    public BindingList<ChequeTemplateRecord> Records
    {
      get { return records; }
    }

    /// <summary>
    /// Шаблон нижней части чека по умолчанию.
    /// </summary>
    public string FooterTemplate
    {
      get { return footerTemplate; }
      set
      {
        // Skips unchanged assignments so no PropertyChanged fires for equal strings.
        if (footerTemplate == value) return;

        footerTemplate = value;
        RaisePropertyChanged();
      }
    }

    /// <summary>
    /// Шаблон верхней части чека по умолчанию.
    /// </summary>
    public string HeaderTemplate
    {
      get { return headerTemplate; }
      set
      {
        if (headerTemplate == value) return;

        headerTemplate = value;
        RaisePropertyChanged();
      }
    }

    public string ReportHeaderTemplate
    {
      get { return reportHeaderTemplate; }
      set
      {
        if (reportHeaderTemplate == value) return;

        reportHeaderTemplate = value;
        RaisePropertyChanged();
      }
    }

    /// <summary>
    /// Событие о смене значения свойства обертки.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Methods

    /// <summary>
    /// Вызывает событие о смене значения свойства обертки.
    /// </summary>
    /// <param name="propertyName">Имя свойства, которое поменялось.</param>
    private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
    {
      // Property names come from CallerMemberName, so they match the property names checked in
      // GetPropertyError.
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Метод для переопределения, чтобы возвращать ошибку.
    /// </summary>
    /// <param name="info">Информация об ошибке.</param>
    public void GetError(ErrorInfo info)
    {
    }

    /// <summary>
    /// Names are compared as literal strings; renaming a property without updating these strings
    /// silently disables its check. Null and empty texts are both rejected.
    /// </summary>
    public void GetPropertyError(string propertyName, ErrorInfo info)
    {
      if ("HeaderTemplate" == propertyName && string.IsNullOrEmpty(HeaderTemplate))
      {
        info.ErrorText = Resources.InputNotEmptyHeader;
        info.ErrorType = ErrorType.Critical;
      }

      if ("FooterTemplate" == propertyName && string.IsNullOrEmpty(FooterTemplate))
      {
        info.ErrorText = Resources.InputNotEmptyFooter;
        info.ErrorType = ErrorType.Critical;
      }

      if ("ReportHeaderTemplate" == propertyName && string.IsNullOrEmpty(ReportHeaderTemplate))
      {
        info.ErrorText = Resources.InputNotEmptyReportHeader;
        info.ErrorType = ErrorType.Critical;
      }
    }

    #endregion
  }
}
