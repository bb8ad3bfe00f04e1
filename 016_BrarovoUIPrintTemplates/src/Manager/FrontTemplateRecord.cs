using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Manager {
    /// <summary>
    /// Представляет запись специального шаблона печати на форме.
    /// </summary>
    public sealed class FrontTemplateRecord : ITemplateRecord {
        #region ctor

		/// <summary>
		/// Задает новый экземпляр класса Brarovo.UI.PrintTemplates.Manager.FrontTemplateRecord.
		/// </summary>
		/// <param name="reportsType">Тип отчета, для которого нужно задать шаблон печати.</param>
        public FrontTemplateRecord(StiReportType reportsType) {
            // The title defaults to the report type's string form until it is set.
            ReportType = reportsType;
            Title = reportsType.ToString();
            // Records built here are always marked as front templates.
            IsFrontTemplate = true;
        }

        #endregion

        #region Properties implementation

		/// <summary>
		/// Возвращает тип отчета.
		/// </summary>
		public StiReportType ReportType { get; private set; }

		/// <summary>
		/// Возвращает или задает специальный шаблон печати.
		/// </summary>
		public StiReportTemplate CustomTemplate { get; set; }

		/// <summary>
		/// Возвращает или задает значение, которое указывает, что данная запись была удалена.
		/// </summary>
        public bool Deleted { get; set; }

		/// <summary>
		/// Возвращает или задает объект, связанный с данной записью .
		/// </summary>
        public object Tag { get; set; }

		/// <summary>
		/// Возвращает или задает пользователя, отредактировавшего шаблон печати.
		/// </summary>
        public User UserModified { get; set; }
        
		/// <summary>
		/// Возвращает или задает время, в которое была отредактирован шаблон печати.
		/// </summary>
        public DateTime? DateModified { get; set; }

		/// <summary>
		/// Возвращает или задает пользователя, создавшего шаблон печати.
		/// </summary>
        public User UserCreated { get; set; }

		/// <summary>
		/// Возвращает или задает время, в которое был создан шаблон печати.
		/// </summary>
        public DateTime? DateCreated { get; set; }

		/// <summary>
		/// Возвращает или задает название шаблона печати.
		/// </summary>
        public string Title { get; set; }
        
		/// <summary>
		/// Возвращает или задает значение, которое указывает, является ли шаблон печати шаблоном печати по умолчанию.
		/// </summary>
        public bool IsDefault { get; set; }

		/// <summary>
		/// Возвращает или задает файл шаблона печати, находящийся на сервере.
		/// </summary>
        public string TemplateData { get; set; }

		/// <summary>
		/// Возвращает или задает значение, которое указывает является ли шаблон печати шаблоном печати на фронт
		/// </summary>
        public bool IsFrontTemplate { get; set; }
        #endregion

		#region Methods implementation

		/// <summary>
		/// The first call creates a template with a new Guid. Later calls keep that instance and
		/// its Guid and only overwrite the type and the template data.
		/// </summary>
		public StiReportTemplate CreateOrUpdateBaseReport()
		{
			if (this.CustomTemplate == null)
			{
				this.CustomTemplate = new StiReportTemplate(Guid.NewGuid(), this.ReportType, this.TemplateData);
			}
			else
			{
				this.CustomTemplate.Type = this.ReportType;
				// TemplateData is copied as it stands, including null.
				CustomTemplate.Template = TemplateData;
			}

			return this.CustomTemplate;
		}

		#endregion

        public bool IsSupported { get; set; }
    }
}
