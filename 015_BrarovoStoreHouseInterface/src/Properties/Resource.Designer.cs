namespace Brarovo.StoreHouseInterface.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически с помощью такого средства, как ResGen
    // или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.StoreHouseInterface.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кассир.
        /// </summary>
        internal static string EndDayDefaultCashier {
            get {
                return ResourceManager.GetString("EndDayDefaultCashier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВУПОДВХ УП.
        /// </summary>
        internal static string EndDayDefaultWaiter {
            get {
                return ResourceManager.GetString("EndDayDefaultWaiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на путь к шаблону EndDay.xls.
        /// </summary>
        internal static string EndDayTemplatePath {
            get {
                return ResourceManager.GetString("EndDayTemplatePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}\Report{1}.xml.
        /// </summary>
        internal static string MultipleCashServerFolderMask {
            get {
                return ResourceManager.GetString("MultipleCashServerFolderMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Z.
        /// </summary>
        internal static string PaymentTypeDiscountIdPrefix {
            get {
                return ResourceManager.GetString("PaymentTypeDiscountIdPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скидка .
        /// </summary>
        internal static string PaymentTypeDiscountNamePrefix {
            get {
                return ResourceManager.GetString("PaymentTypeDiscountNamePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скид .
        /// </summary>
        internal static string PaymentTypeDiscountShortNamePrefix {
            get {
                return ResourceManager.GetString("PaymentTypeDiscountShortNamePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}\Report.zip.
        /// </summary>
        internal static string SingleCashServerFolderMask {
            get {
                return ResourceManager.GetString("SingleCashServerFolderMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Report{0}.Charges.TXT.
        /// </summary>
        internal static string TableChargesName {
            get {
                return ResourceManager.GetString("TableChargesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Report{0}.dcheck.TXT.
        /// </summary>
        internal static string TableDCheckName {
            get {
                return ResourceManager.GetString("TableDCheckName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  кассовый сервер.
        /// </summary>
        internal static string TableFileNames {
            get {
                return ResourceManager.GetString("TableFileNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Report{0}.fin.TXT.
        /// </summary>
        internal static string TableFinName {
            get {
                return ResourceManager.GetString("TableFinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Report{0}.times.txt.
        /// </summary>
        internal static string TableTimesName {
            get {
                return ResourceManager.GetString("TableTimesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на dd-MM-yyyy HH:mm.
        /// </summary>
        internal static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }
    }
}
