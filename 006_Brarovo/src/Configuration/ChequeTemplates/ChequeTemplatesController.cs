using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Front.PrintTemplates.Cheques.Razor;
using Brarovo.Front.PrintTemplates.Cheques.Xslt;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Front.PrintTemplates.Exceptions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.ChequeTemplates
{
  /// <summary>
  /// Контроллер для редактирования шаблонов чеков.
  /// </summary>
  internal class ChequeTemplatesController
  {
    #region Fields

    /// <summary>
    /// Обертка для всех редактируемых данных.
    /// </summary>
    private ChequeTemplatesData chequeTemplatesData;

    #endregion


    #region Properties

    /// <summary>
    /// Обертка для всех редактируемых данных.
    /// </summary>
    public ChequeTemplatesData ChequeTemplatesData
    {
      get { return chequeTemplatesData; }
    }

    /// <summary>
    /// Признак того, что редактируемый <see cref="ChequeTemplateRecord"/> является новым.
    /// Пока чек новый, можно изменять его тип, иначе - нельзя.
    /// </summary>
    public bool IsNewChequeTemplate { get; set; }

    #endregion


    #region Methods

    /// <summary>
    /// Создает обертку и инициализирует ее значениями из текущего состояния ресторана.
    /// </summary>
    public void InitializeData()
    {
      // Replaces the whole wrapper, so any unsaved edits held by the previous instance are dropped
      // and bindings to the old Records list must be re-established.
      chequeTemplatesData = new ChequeTemplatesData();
      chequeTemplatesData.Records.Set(GetRecords());
      chequeTemplatesData.FooterTemplate = CafeSetup.INSTANCE.ChequePrintSettings.BillFooter;
      chequeTemplatesData.HeaderTemplate = CafeSetup.INSTANCE.ChequePrintSettings.BillHeader;
      chequeTemplatesData.ReportHeaderTemplate = CafeSetup.INSTANCE.ChequePrintSettings.ReportHeader;
    }

    /// <summary>
    /// Получить текущие шаблоны.
    /// </summary>
    /// <returns>Текущие шаблоны.</returns>
    private static IEnumerable<ChequeTemplateRecord> GetRecords()
    {
      // A record is default only when the settings hold a default for its cheque type and that
      // default equals this template; types with no default entry yield no default records.
      var mainTemplates = CafeSetup.INSTANCE.ChequePrintSettings.MainTemplates;

      return EntityManager.INSTANCE.GetAll<ChequeTemplate>()
        .Select(chequeTemplate => new ChequeTemplateRecord(chequeTemplate,
          mainTemplates.ContainsKey(chequeTemplate.Type) && mainTemplates[chequeTemplate.Type].Equals(chequeTemplate)));
    }

    /// <summary>
    /// Добавляет переданную запись в коллекцию записей источника данных. При добавлении записи также запускается валидация и редактирование полей записи
    /// в соответствии с индивидуальны ми характеристиками записи.
    /// </summary>
    /// <param name="record">Добавляемая запись.</param>
    public void AddRecord(ChequeTemplateRecord record)
    {
      if (record == null)
      {
        throw new ArgumentNullException("record");
      }

      // Both dates get the same moment only approximately, since DateTime.Now is read twice.
      record.CreatedDate = DateTime.Now;
      record.ModifedDate = DateTime.Now;
      // Marked changed so SaveData sends it; records loaded by InitializeData are not included
      // until flagged.
      record.IsChanged = true;

      // Demotes any other default of the same type before the record is added, so at most one
      // non-deleted default per type remains when the new one is default.
      SetDefaultIfNeed(record);

      chequeTemplatesData.Records.Add(record);
    }

    /// <summary>
    /// Обновляет свойства существующей записи переданными значениями, в случае необходимости устанавливает запись шаблоном по умолчанию.
    /// </summary>
    /// <param name="updatingRecordId">Идентификатор обновляемой записи.</param>
    /// <param name="update">Новые значения свойства обновляемого шаблона.</param>
    public void UpdateRecord(Guid updatingRecordId, ChequeTemplateRecord update)
    {
      if (update == null)
      {
        throw new ArgumentNullException("update");
      }

      // Throws InvalidOperationException when no record has this id.
      var updatingRecord = chequeTemplatesData.Records.First(r => r.Id == updatingRecordId);

      updatingRecord.AssignProperties(update);

      updatingRecord.ModifedDate = DateTime.Now;
      // Runs after the properties are copied, so the demotion uses the updated IsMain and
      // ChequeType.
      SetDefaultIfNeed(updatingRecord);
    }

    /// <summary>
    /// Удаляет шаблон. Основной шаблон удалить нельзя, в этом случае выбрасывается исключение.
    /// </summary>
    /// <param name="record">Шаблон для выполнения операции.</param>
    public void DeleteRecord(ChequeTemplateRecord record)
    {
      if (record == null)
      {
        throw new ArgumentNullException("record");
      }

      if (record.IsMain)
      {
        // Deleting a default would leave its cheque type without one, so it is refused rather than
        // silently demoted.
        throw new BrarovoException("ChequeTemplateRecord is Main");
      }

      // Only a flag; the record stays in Records so RestoreRecord can bring it back.
      record.IsDeleted = true;
    }

    /// <summary>
    /// Восстанавливает переданный шаблон.
    /// </summary>
    /// <param name="record">Восстанавливаемый шаблон.</param>
    public void RestoreRecord(ChequeTemplateRecord record)
    {
      if (record == null)
      {
        throw new ArgumentNullException("record");
      }

      record.IsDeleted = false;
    }

    /// <summary>
    /// Устанавливает свойство <see cref="ChequeTemplateRecord.IsMain"/>
    /// у записи, соответствующей переданному шаблону по умолчанию, в случае, если уже был основной шаблон для данного типа чека и его необходимо сделать неосновным.
    /// </summary>
    /// <param name="record">Основной шаблон для выполнения операции.</param>
    private void SetDefaultIfNeed(ChequeTemplateRecord record)
    {
      if (record == null)
      {
        throw new ArgumentNullException("record");
      }

      // A deleted record never demotes another default, even when its own IsMain is set.
      if (record.IsDeleted)
      {
        return;
      }

      var oldDefaultRecord = GetFirstDifferentMainRecordWithSameType(record);

      if (record.IsMain && oldDefaultRecord != null)
      {
        oldDefaultRecord.IsMain = false;
      }
    }

    /// <summary>
    /// Возвращает, можно ли менять у переданного шаблона свойство <see cref="ChequeTemplateRecord.IsMain"/> для переданной записи.
    /// </summary>
    /// <param name="record">Шаблон для выполнения операции.</param>
    /// <returns>true - можно менять, false - нельзя менять.</returns>
    public bool CanChangeIsMain(ChequeTemplateRecord record)
    {
      if (record == null)
      {
        throw new ArgumentNullException("record");
      }

      // Deleted records are read-only for the default flag until restored.
      return !record.IsDeleted;
    }

    /// <summary>
    /// Возвращает первый шаблон, который соответствует типу чека шаблона, указанного в параметре <paramref name="recordToDiffer"/>,
    /// но при этом не является им и одновременно является основным шаблоном..
    /// </summary>
    /// <param name="recordToDiffer">Шаблон, которому соответствует основной шаблон.</param>
    /// <returns>Основной шаблон.</returns>
    private ChequeTemplateRecord GetFirstDifferentMainRecordWithSameType(ChequeTemplateRecord recordToDiffer)
    {
      // Deleted records are skipped, so a deleted old default is never demoted and never counted
      // as a competitor.
      return chequeTemplatesData.Records.FirstOrDefault(r => !r.IsDeleted && !r.Equals(recordToDiffer) && r.ChequeType == recordToDiffer.ChequeType && r.IsMain);
    }

    /// <summary>
    /// Сохраняет текущее состояние данных контроллера в чекового сервисе.
    /// </summary>
    /// <returns>Признак того, что данные сохранились корректно.</returns>
    public bool SaveData()
    {
      // Only Critical blocks saving; Information, returned when the user declines making a record
      // default, lets the save go on with that record no longer default.
      var dataErrorInfo = ValidateData();

      if (dataErrorInfo.ErrorType == ErrorType.Critical)
      {
        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, dataErrorInfo.ErrorText);
        return false;
      }

      // Only changed records are sent; the header, footer and report header are always sent
      // whatever their state.
      var changedRecords = chequeTemplatesData.Records
        .Where(r => r.IsChanged)
        .Select(record => new ChequeTemplateUpdateDto(record.IsMain, new ByValue<ChequeTemplate>(record.UpdateOrCreateChequeTemplate())))
        .ToList();

      var call = ServiceClientFactory.ChequeTemplateService.CreateOrUpdateTemplates(
        changedRecords,
        chequeTemplatesData.FooterTemplate,
        chequeTemplatesData.HeaderTemplate,
        chequeTemplatesData.ReportHeaderTemplate);

      return new AsyncCallHelper().Call(call);
    }

    /// <summary>
    /// Валидирует данные контроллера и всех измененных записей.
    /// </summary>
    /// <returns>Информация об ошибке валидации: время возникновения, описание и индекс первого невалидного объекта.
    /// Если валидация закончилась успешно, то возвращается <see cref="DXErrorProvider.ErrorInfo"/>, тип ошибки которого равен <see cref="ErrorType.None"/>.</returns>
    public ErrorInfo ValidateData()
    {
      // Wrapper texts are checked before any record, so an empty header is reported ahead of
      // record errors.
      var chequeTemplatesDataValidationResult = GetFirstError(chequeTemplatesData);

      if (chequeTemplatesDataValidationResult.ErrorType != ErrorType.None)
      {
        return chequeTemplatesDataValidationResult;
      }

      var changedRecords = chequeTemplatesData.Records.Where(r => r.IsChanged);

      // Stops at the first invalid record; later records are neither checked nor shown a
      // confirmation prompt.
      foreach (var record in changedRecords)
      {
        var validationResult = ValidateData(record);

        if (validationResult.ErrorType != ErrorType.None)
        {
          return validationResult;
        }
      }

      return new ErrorInfo { ErrorType = ErrorType.None };
    }

    /// <summary>
    /// Валидирует данные записи. Если запись становится основным шаблоном вместо другого, запрашивает подтверждение у пользователя.
    /// </summary>
    /// <param name="record">Запись для выполнения операции.</param>
    /// <returns>Информация об ошибке валидации: время возникновения, описание и индекс первого невалидного объекта.
    /// Если валидация закончилась успешно, то возвращается <see cref="DXErrorProvider.ErrorInfo"/>, тип ошибки которого равен <see cref="ErrorType.None"/>.</returns>
    public ErrorInfo ValidateData(ChequeTemplateRecord record)
    {
      var validationResult = GetFirstError(record);

      if (validationResult.ErrorType != ErrorType.None)
      {
        return validationResult;
      }

      // Compares against every record, including deleted ones, and is case-sensitive; two null
      // names also count as a duplicate.
      if (chequeTemplatesData.Records.Any(r => !r.Equals(record) && string.Equals(r.TemplateName, record.TemplateName)))
      {
        return new ErrorInfo { ErrorType = ErrorType.Critical, ErrorText = Resources.TemplateNameIsNotUnique };
      }

      // Without a cheque type the template compilation check is skipped entirely.
      if (record.ChequeType != null)
      {
        try
        {
          if (record.ChequeType.IsRazorChequeType())
          {
            RazorRunner.ValidateTemplate(record.Template, record.ChequeType.GetRazorModelType(), record.EngineVersion);
          }
          else
          {
            XslRunner.ValidateTemplate(record.Template);
          }
        }
        catch (TemplateCompilationException e)
        {
          return new ErrorInfo { ErrorType = ErrorType.Critical, ErrorText = string.Format(Resources.TemplateCannotBeCompiled, Environment.NewLine, e) };
        }
      }

      var isMainButHasDifferentMainTemplate =
        record.IsMain &&
        GetFirstDifferentMainRecordWithSameType(record) != null;

      // The confirmation appears during validation, so calling validation also prompts the user
      // and may clear IsMain.
      if (isMainButHasDifferentMainTemplate &&
          GuiUtil.ShowYesNoMessageBox(MainFormInstance.MainForm, Resources.ConfirmSetTemplateAsMain) != DialogResult.Yes)
      {
        // Declining clears the default flag on the record itself, not only the result.
        record.IsMain = false;
        return new ErrorInfo { ErrorType = ErrorType.Information };
      }

      return validationResult;
    }

    /// <summary>
    /// Получает первую ошибку из объекта.
    /// </summary>
    /// <param name="validatedObject">Объект для проверки на наличие ошибок.</param>
    /// <typeparam name="T">Тип объекта для проверки на наличие ошибок. Должен реализовывать <see cref="IDXDataErrorInfo"/>.</typeparam>
    /// <returns>Информация об ошибке валидации: время возникновения, описание и индекс первого невалидного объекта.
    /// Если валидация закончилась успешно, то возвращается <see cref="DXErrorProvider.ErrorInfo"/>, тип ошибки которого равно <see cref="ErrorType.None"/>.</returns>
    private static ErrorInfo GetFirstError<T>(T validatedObject) where T : IDXDataErrorInfo
    {
      // Reflects over the static type T, so properties added only in a derived class are not
      // checked.
      var objectProperties = typeof(T).GetProperties();

      ErrorInfo validationResult = new ErrorInfo { ErrorType = ErrorType.None };

      foreach (var property in objectProperties)
      {
        // The same ErrorInfo is reused; the loop ends on the first property that sets a non-None
        // type, so property order decides which error is shown.
        validatedObject.GetPropertyError(property.Name, validationResult);

        if (validationResult.ErrorType != ErrorType.None)
        {
          return validationResult;
        }
      }

      return validationResult;
    }
    #endregion
  }
}
