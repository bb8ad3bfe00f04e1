using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;

namespace Brarovo.UI.EulaDialog
{
    public static class EulaService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(EulaService));

        /// <summary>
        /// Отображать ли Eula диалог
        /// </summary>
        public static bool ShouldShowEulaView()
        {
            // По умолчанию отключаем показ Eula
            return false;
        }

        /// <summary>
        /// Обновляет информацию о принятой версии Eula
        /// </summary>
        /// <param name="user">Пользователь</param>
        /// <param name="file">Использованный файл соглашения</param>
        public static bool UpdateUserAcceptedVersion(User user, EulaFile file)
        {
            // Version and date are written to the passed user object before the server call, so
            // they stay set even if the update fails.
            user.EulaLastAcceptedVersion = file.Version;
            user.EulaLastAcceptedDate = DateTime.Now;
            var callHelper = new AsyncCallHelper<UserWithValidationInfo>();
            var call = ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(user));
            // Succeeds only when the call itself succeeds and the server also reports Success
            // validation for the user.
            return callHelper.Call(call) && callHelper.Value.ValidationInfo.Type == UserValidationType.Success;
        }

        /// <summary>
        /// Проверяет является ли версия пользователя последней
        /// </summary>
        /// <param name="user">Пользователь</param>
        /// <param name="currentEulaVersion">Текущая версия ЕУЛА</param>
        /// <returns>true - последняя, в противном случае - false</returns>
        public static bool IsUserAcceptedEula(User user, int currentEulaVersion)
        {
            // A user who has never accepted any version must accept.
            if (user.EulaLastAcceptedVersion == null) return false;
            // Accepting a version equal to or newer than the current one counts, so current 3 with
            // accepted 3 or 4 returns true and with accepted 2 returns false.
            return currentEulaVersion <= user.EulaLastAcceptedVersion && (user.EulaLastAcceptedVersion != null);
        }

        /// <summary>
        /// Собирает модель
        /// </summary>
        /// <param name="file">Файл ЕУЛА</param>
        /// <returns>Модель для вью</returns>
        public static IEulaDialogModel BuildModel(EulaFile file)
        {
            return new EulaDialogModel(file.Content);
        }

        /// <summary>
        /// Пытается десериализовать файл
        /// </summary>
        /// <param name="eulaFile">файл Eula</param>
        /// <param name="exception">если не удалось то возвращает исключение с описанием проблемы</param>
        /// <returns>true - успешно</returns>
        public static bool TryGetEulaFile(out EulaFile eulaFile, out Exception exception)
        {
            // Only these cultures have agreement files; any other falls back to the first entry.
            BrarovoLocale[] locales = new BrarovoLocale[] { BrarovoLocale.EN_US, BrarovoLocale.RU_RU, BrarovoLocale.IT_IT };
            eulaFile = null;
            // Culture names are matched without regard to case.
            var locale = locales.FirstOrDefault(s => s.CultureName.Equals(LocalizationHelper.CultureName, StringComparison.OrdinalIgnoreCase));
            locale = locale ?? locales.First();
            try
            {
                // The file is looked up next to the application, not in the working directory.
                using (var fileStream = new StreamReader(new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"eula-manifest.{locale.Language}.xml"), FileMode.Open, FileAccess.Read)))
                {
                    var ser = new XmlSerializer(typeof(EulaFile));
                    exception = null;
                    eulaFile = (EulaFile)ser.Deserialize(fileStream);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from a missing file to malformed XML, is returned rather than
                // thrown, and eulaFile is left null.
                exception = ex;
                return false;
            }
        }
    }
}
