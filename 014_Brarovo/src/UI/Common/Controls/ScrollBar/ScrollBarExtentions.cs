using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.ScrollBar
{
    public static class ScrollBarExtentions
    {
        /// <summary>
        /// Проверяет, что ползунок дошел до конца полосы прокрутки.
        /// </summary>
        /// <param name="scrollBar">Вертикальная полоса прокрутки.</param>
        /// <returns>Результат проверки.</returns>
        public static bool IsBottom(this VScrollBar scrollBar)
        {
            // With Maximum 100 and LargeChange 10, the thumb is at the bottom when Value is 91,
            // since the thumb spans values 91 through 100. Any other Value, including one past
            // that point, returns false.
            return scrollBar.Value + scrollBar.LargeChange - 1 == scrollBar.Maximum;
        }
    }
}
