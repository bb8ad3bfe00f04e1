namespace Brarovo.UI.Properties
{
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видеоконтроль: Настройки видеосервера.
        /// </summary>
        internal static string AdvancedVideoSettingsRepositoryConfiguration {
            get {
                return ResourceManager.GetString("AdvancedVideoSettingsRepositoryConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap amjpg {
            get {
                object obj = ResourceManager.GetObject("amjpg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть видео.
        /// </summary>
        internal static string ButtonToggleVideoHide {
            get {
                return ResourceManager.GetString("ButtonToggleVideoHide", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать видео.
        /// </summary>
        internal static string ButtonToggleVideoShow {
            get {
                return ResourceManager.GetString("ButtonToggleVideoShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CameraGray {
            get {
                object obj = ResourceManager.GetObject("CameraGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CameraGreen {
            get {
                object obj = ResourceManager.GetObject("CameraGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon CameraPlay {
            get {
                object obj = ResourceManager.GetObject("CameraPlay", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon CameraStop {
            get {
                object obj = ResourceManager.GetObject("CameraStop", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скачано {0} файлов.
        /// </summary>
        internal static string DownloadingFilesPrepared {
            get {
                return ResourceManager.GetString("DownloadingFilesPrepared", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ни одного файла не найдено.
        /// </summary>
        internal static string DownloadingNotFound {
            get {
                return ResourceManager.GetString("DownloadingNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Получение информации о наличии видеофайлов.
        /// </summary>
        internal static string DownloadingReceivingInformation {
            get {
                return ResourceManager.GetString("DownloadingReceivingInformation", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Переетащите событие в область видеоплеера.
        /// </summary>
        internal static string DropEventString {
            get {
                return ResourceManager.GetString("DropEventString", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Дважды щелкните по событию для его отображения в окно видеосообщений..
        /// </summary>
        internal static string EventsGridToolTip {
            get {
                return ResourceManager.GetString("EventsGridToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Документ #{0} от {1}.
        /// </summary>
        internal static string EventsGridUnknownDocument {
            get {
                return ResourceManager.GetString("EventsGridUnknownDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to По-умолчанию.
        /// </summary>
        internal static string EventsGridUnknownSoftware {
            get {
                return ResourceManager.GetString("EventsGridUnknownSoftware", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет &quot;Журнал событий&quot;.
        /// </summary>
        internal static string EventsJournal {
            get {
                return ResourceManager.GetString("EventsJournal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Список событий ({0} - {1}).
        /// </summary>
        internal static string EventsJournalFormat {
            get {
                return ResourceManager.GetString("EventsJournalFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Все сотрудники.
        /// </summary>
        internal static string EventsJournalPageAllStaff {
            get {
                return ResourceManager.GetString("EventsJournalPageAllStaff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все терминалы.
        /// </summary>
        internal static string EventsJournalPageAllTerminals {
            get {
                return ResourceManager.GetString("EventsJournalPageAllTerminals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не создан вручную.
        /// </summary>
        internal static string EventsJournalPageDocumentIsNotCreatedManually {
            get {
                return ResourceManager.GetString("EventsJournalPageDocumentIsNotCreatedManually", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Видеоконтроль: события.
        /// </summary>
        internal static string EventsJournalPageEvents {
            get {
                return ResourceManager.GetString("EventsJournalPageEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Список событий пуст. Возможно не выполнен поиск, или параметры поиска слишком строгие. Нажмите кнопку поиска слева вверху списка, проверте настройки и попробуйте снова..
        /// </summary>
        internal static string EventsJournalPageNoMatchingEventsFoundMessage {
            get {
                return ResourceManager.GetString("EventsJournalPageNoMatchingEventsFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введен неверный номер заказа {0}. Введите номер заказа используя цифры от 1 до 9999999..
        /// </summary>
        internal static string EventsJournalPageWrongNumberOfOrder {
            get {
                return ResourceManager.GetString("EventsJournalPageWrongNumberOfOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введен неверный номер смены &quot;{0}&quot;. Введите номер смены используя цифры от 1 до 99999..
        /// </summary>
        internal static string EventsJournalPageWrongNumberOfSession {
            get {
                return ResourceManager.GetString("EventsJournalPageWrongNumberOfSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Сумма изменения.
        /// </summary>
        internal static string EventsShortListOrderChangeSum {
            get {
                return ResourceManager.GetString("EventsShortListOrderChangeSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Заказ.
        /// </summary>
        internal static string EventsShortListOrderNo {
            get {
                return ResourceManager.GetString("EventsShortListOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Сумма заказа.
        /// </summary>
        internal static string EventsShortListOrderSum {
            get {
                return ResourceManager.GetString("EventsShortListOrderSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Позиция {0} из {1} сумма {2}.
        /// </summary>
        internal static string EventsShortListOrdetItem {
            get {
                return ResourceManager.GetString("EventsShortListOrdetItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Сторнировано {0} из {1} сумма {2}.
        /// </summary>
        internal static string EventsShortListStorned {
            get {
                return ResourceManager.GetString("EventsShortListStorned", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string ExportExcelNo {
            get {
                return ResourceManager.GetString("ExportExcelNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        internal static string ExportExcelYes {
            get {
                return ResourceManager.GetString("ExportExcelYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap h264 {
            get {
                object obj = ResourceManager.GetObject("h264", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал событий.
        /// </summary>
        internal static string JournalTabName {
            get {
                return ResourceManager.GetString("JournalTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на IP камера.
        /// </summary>
        internal static string LiveCameraItemIpCamera {
            get {
                return ResourceManager.GetString("LiveCameraItemIpCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет соединения.
        /// </summary>
        internal static string LiveCameraItemNoConnection {
            get {
                return ResourceManager.GetString("LiveCameraItemNoConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить IP-Камеру.
        /// </summary>
        internal static string LiveVideoPageAddIPCamera {
            get {
                return ResourceManager.GetString("LiveVideoPageAddIPCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Располагать каскадом.
        /// </summary>
        internal static string LiveVideoPageCascade {
            get {
                return ResourceManager.GetString("LiveVideoPageCascade", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать настройки.
        /// </summary>
        internal static string LiveVideoPageEditSettings {
            get {
                return ResourceManager.GetString("LiveVideoPageEditSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Располагать по горизонтали.
        /// </summary>
        internal static string LiveVideoPageHorizontally {
            get {
                return ResourceManager.GetString("LiveVideoPageHorizontally", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Рестартовать камеру.
        /// </summary>
        internal static string LiveVideoPageRestartCamera {
            get {
                return ResourceManager.GetString("LiveVideoPageRestartCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Располагать по вертикали.
        /// </summary>
        internal static string LiveVideoPageVertically {
            get {
                return ResourceManager.GetString("LiveVideoPageVertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видеоконтроль: онлайн-видеонаблюдение.
        /// </summary>
        internal static string LiveViewCaption {
            get {
                return ResourceManager.GetString("LiveViewCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на текст ошибки.
        /// </summary>
        internal static string LiveViewError {
            get {
                return ResourceManager.GetString("LiveViewError", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается остановить телекамеру {0}, текст ошибки: .
        /// </summary>
        internal static string LiveViewFaildStop {
            get {
                return ResourceManager.GetString("LiveViewFaildStop", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно выполнить смену потока.
        /// </summary>
        internal static string LiveViewFailedChangeStream {
            get {
                return ResourceManager.GetString("LiveViewFailedChangeStream", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на вкл. звук.
        /// </summary>
        internal static string LiveViewSoundOff {
            get {
                return ResourceManager.GetString("LiveViewSoundOff", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на выкл. звук.
        /// </summary>
        internal static string LiveViewSoundOn {
            get {
                return ResourceManager.GetString("LiveViewSoundOn", resourceCulture);
            }
        }

        internal static string LiveViewStop {
            get {
                return ResourceManager.GetString("LiveViewStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на потока.
        /// </summary>
        internal static string LiveViewStream {
            get {
                return ResourceManager.GetString("LiveViewStream", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск.
        /// </summary>
        internal static string LivewViewStart {
            get {
                return ResourceManager.GetString("LivewViewStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на поток.
        /// </summary>
        internal static string LivewViewStreamTo {
            get {
                return ResourceManager.GetString("LivewViewStreamTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap mjpg {
            get {
                object obj = ResourceManager.GetObject("mjpg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap mp4 {
            get {
                object obj = ResourceManager.GetObject("mp4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Next {
            get {
                object obj = ResourceManager.GetObject("Next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет соединения с видеосерверами.
        /// </summary>
        internal static string NoConnection {
            get {
                return ResourceManager.GetString("NoConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Заказ #{0}.
        /// </summary>
        internal static string OrderNumFormat {
            get {
                return ResourceManager.GetString("OrderNumFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pause {
            get {
                object obj = ResourceManager.GetObject("Pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не возможно запустить плеер.
        /// </summary>
        internal static string PlayerControlFailedToLaunchPlayer {
            get {
                return ResourceManager.GetString("PlayerControlFailedToLaunchPlayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Видеоконтроль: подготовка к видеонаблюдению.
        /// </summary>
        internal static string PlayerControlPrepareToVideoControl {
            get {
                return ResourceManager.GetString("PlayerControlPrepareToVideoControl", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при воспроизведении видеофайла от:.
        /// </summary>
        internal static string PlayerControlVideoFilePlayError {
            get {
                return ResourceManager.GetString("PlayerControlVideoFilePlayError", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при воспроизведении видео, попробуйте позже.
        /// </summary>
        internal static string PlayerControlVideoPlayErrorTryLater {
            get {
                return ResourceManager.GetString("PlayerControlVideoPlayErrorTryLater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PlayList {
            get {
                object obj = ResourceManager.GetObject("PlayList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Previous {
            get {
                object obj = ResourceManager.GetObject("Previous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SoundOff {
            get {
                object obj = ResourceManager.GetObject("SoundOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SoundOn {
            get {
                object obj = ResourceManager.GetObject("SoundOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ToFilter {
            get {
                object obj = ResourceManager.GetObject("ToFilter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Между {0} и {1} событием.
        /// </summary>
        internal static string VideoViewTypeBy2Events {
            get {
                return ResourceManager.GetString("VideoViewTypeBy2Events", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Относительно {0} события.
        /// </summary>
        internal static string VideoViewTypeByEvent {
            get {
                return ResourceManager.GetString("VideoViewTypeByEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Со времени события.
        /// </summary>
        internal static string VideoViewTypeByTime {
            get {
                return ResourceManager.GetString("VideoViewTypeByTime", resourceCulture);
            }
        }
    }
}
