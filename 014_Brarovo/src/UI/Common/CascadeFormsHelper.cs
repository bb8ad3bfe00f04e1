using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Класс позволяет каскадировать переданные формы
    /// </summary>
    public class CascadeFormsHelper
    {
        /// <summary>
        /// Each cascaded form sits one pixel right and one pixel down from the client-area origin
        /// of the form before it.
        /// </summary>
        private const int POINT_INCREMENT = 1;

        /// <summary>
        /// A form is never sized below half the bounds in either direction, even when many forms
        /// are cascaded.
        /// </summary>
        private const double MinFormSideLengthCoefficient = 0.5;

        /// <summary>
        /// Создает экземпляр класса с настройками по умолчанию
        /// </summary>
        public CascadeFormsHelper()
        {
            Bounds = Screen.PrimaryScreen.WorkingArea;
        }
        /// <summary>
        /// Формы для каскадирования
        /// </summary>
        public Form[] TargetForms { get; set; }
        /// <summary>
        /// Границы каскадирования
        /// </summary>
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// Минимальная ширина формы
        /// </summary>
        protected virtual int MinFormWidth
        {
            get { return (int)(Bounds.Width * MinFormSideLengthCoefficient); }
        }
        /// <summary>
        /// Минимальная высота формы
        /// </summary>
        protected virtual int MinFormHeight
        {
            get { return (int)(Bounds.Height * MinFormSideLengthCoefficient); }
        }
        /// <summary>
        /// Возвращает следующую точку в направлении нижнего правого угла
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private Point GetNextPoint(int x, int y)
        {
            return new Point(x + POINT_INCREMENT, y + POINT_INCREMENT);
        }
        /// <summary>
        /// Возвращает следующую точку в направлении нижнего правого угла
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private Point GetNextPoint(Point p)
        {
            return GetNextPoint(p.X, p.Y);
        }
        /// <summary>
        /// Получить ширину границы формы
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        private int GetActualBorderWidth(Form form)
        {
            // The frame width is taken as half the difference between outer and client widths.
            // Example: 816 outer, 800 client gives 8.
            return (form.Width - form.ClientSize.Width) / 2;
        }
        /// <summary>
        /// Получить высоту заголовка формы
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        private int GetActualCaptionHeight(Form form)
        {
            // The caption height is the non-client height minus one bottom border. Example: 639
            // outer, 600 client, 8 border gives 31.
            return form.Height - form.ClientSize.Height - GetActualBorderWidth(form);
        }
        /// <summary>
        /// Если некуда каскадировать - начать с начала
        /// </summary>
        /// <param name="forms">Формы для каскадировани</param>
        ///<param name="bounds">
        /// Ссылка на прямогоульник в пределах которого производти каскадирование
        ///</param>
        public static void Cascade(IEnumerable<Form> forms, Rectangle bounds)
        {
            var chelper = new CascadeFormsHelper
                {
                    TargetForms = forms.ToArray(),
                    Bounds = bounds
                };
            chelper.Cascade();
        }
        /// <summary>
        /// Если некуда каскадировать - начать с начала
        /// </summary>
        public void Cascade()
        {
            int width = 0, height = 0;
            for (int i = 0; i < TargetForms.Length; i++)
            {
                var child = TargetForms[i];
                Point currentPoint;

                if (i == 0)
                {
                    currentPoint = GetNextPoint(Bounds.Left, Bounds.Top);

                    // All forms share one size. The bounds are reduced by the caption and border
                    // of every form plus one pixel each, so the last form still fits when all
                    // offsets add up.
                    int caption = TargetForms.Sum(f => GetActualCaptionHeight(f) + POINT_INCREMENT),
                        border = TargetForms.Sum(f => GetActualBorderWidth(f) + POINT_INCREMENT);
                    height = Bounds.Height - caption;
                    width = Bounds.Width - border;
                    width = Math.Max(width, MinFormWidth);
                    height = Math.Max(height, MinFormHeight);
                }
                else
                {
                    var prevForm = TargetForms[i - 1];
                    // The next form starts just inside the previous form's client area on screen,
                    // so every caption stays visible.
                    currentPoint =
                        GetNextPoint(prevForm.PointToScreen(new Point(prevForm.ClientRectangle.Left,
                                                                      prevForm.ClientRectangle.Top)));
                }

                // When the shared size would spill past the bounds, cascading wraps back to the
                // top-left corner.
                if (currentPoint.X + width > Bounds.Right ||
                    currentPoint.Y + height > Bounds.Bottom)
                {
                    currentPoint = GetNextPoint(Bounds.Left, Bounds.Top);
                }

                child.SetDesktopBounds(currentPoint.X, currentPoint.Y, width, height);
                child.BringToFront();
            }
        }
    }
}
