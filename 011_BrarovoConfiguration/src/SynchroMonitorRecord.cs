using System;
using System.Text.RegularExpressions;
using Brarovo.Data;
using Brarovo.UI.Common;
using File = Brarovo.Configuration.Properties.Resources;

namespace Brarovo.Configuration
{
    // Одна запись (cтрока в гриде) мониторинга
    // описывает состояние репликации данных на ресторан
    public class SynchroMonitorRecord : SynchroEntity, IDataViewData
    {
        /// <summary>
        /// Only the first match in Department.Version is used.
        /// </summary>
        private const string VersionPattern = @"\d+.\d+.\d+.\d+";

        public SynchroMonitorRecord(SynchroEntity entity, bool canEditForcedReplication, string toolTip)
            : base(
                entity.Id,
                entity.Department,
                entity.Status,
                entity.LastSendDate,
                entity.LastReceiveDate)
        {
            // Null errors become empty strings for display. ErrorMessage below tests the entity's
            // own values, so only a null error is left out of it.
            LastSendError = entity.LastSendError ?? string.Empty;
            LastReceiveError = entity.LastReceiveError ?? string.Empty;
            CanEditForcedReplication = canEditForcedReplication;
            Revision = entity.Revision;
            RevisionFrom = entity.RevisionFrom;
            RevisionTo = entity.RevisionTo;
            StateToolTip = toolTip ?? string.Empty;
            ErrorMessage = string.Empty;
            // Send comes before receive. A blank line goes between them only when both exist,
            // giving the send text, two newlines, then the receive text.
            if (entity.LastSendError != null)
            {
                ErrorMessage += string.Format(File.SynchroMonitorRecordDataSendingLastError, entity.LastSendError);
            }

            if (entity.LastReceiveError != null)
            {
                if (entity.LastSendError != null)
                {
                    ErrorMessage += Environment.NewLine + Environment.NewLine;
                }
                ErrorMessage += string.Format(File.SynchroMonitorRecordDataReceiveLastError, entity.LastReceiveError);
            }
        }

        public string ErrorMessage { get; private set; }

        public Guid ParentId
        {
            // Every record reports the same empty parent id.
            get { return Guid.Empty; }
        }

        public bool CanEditForcedReplication { get; set; }

        public string StateToolTip { get; set; }

        public string Name
        {
            get { return Department == null ? string.Empty : Department.NameLocal; }
            // Name is read-only, and assigning it always throws.
            set { throw new NotImplementedException(); }
        }

        // Вычисление строки версии релиза, которую установил пользователь на ресторане
        // Функция использует регулярные выражения для выделения из приходящей строки нужной информации и дальнейшего ее использования.
        // Входные данные: "Управление рестораном 8.4.0807.1, 20 May 2015, 17:09:32"
        // Выходные данные: "8.4.0807.1" - используется в специализированном интерфейсе для получения номера версии
        public string DepartmentVersion
        {
            get
            {
                var original = Department.Version;
                if (original == null)
                {
                    return string.Empty;
                }
                // No match gives an empty string, since Match.Value is empty on failure.
                // Department must not be null here.
                var matchVersion = Regex.Match(original, VersionPattern);
                return matchVersion.Value;
            }
        }

        /// <summary>
        /// Этот метод определяет, что будет отображено в каждом ресторане (режим Всегда всё или всегда ничего)
        /// </summary>
        /// <returns>Видимость кнопок управления репликацией</returns>
        public BrarovoDataViewElementVisible ElementVisible
        {
            get { return BrarovoDataViewElementVisible.Everywhere; }
        }

        public int ImageIndex
        {
            get { return 0; }
        }
    }
}
