using System.Windows.Media;

namespace Brarovo.UI.NomenclatureManagement {
    /// <summary>
    /// Вспомогательная структура, хранящая кисти цветов для фона и текста в кнопке блюда.
    /// </summary> 
    internal struct FastMenuEditorButtonColors {
        #pragma warning disable SA1401
        /// <summary>
        /// These are public fields rather than properties; the warning is suppressed for that
        /// reason.
        /// </summary>
        public SolidColorBrush Background;
        public SolidColorBrush Foreground;
        #pragma warning restore SA1401

        #region Constructors

        /// <summary>
        /// The brushes are stored as given, with no copy or freezing.
        /// </summary>
        public FastMenuEditorButtonColors(SolidColorBrush background, SolidColorBrush foreground) {
            this.Background = background;
            this.Foreground = foreground;
        }

        #endregion
    }
}
