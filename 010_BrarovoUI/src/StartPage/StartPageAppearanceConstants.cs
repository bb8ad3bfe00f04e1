/*
 * Holds the start page's fixed appearance values: font name and sizes, colors, paddings, counts
 * and percentage widths, grouped into nested static classes per widget. Const fields are compiled
 * into the code that reads them. The static readonly colors, font and image are created once, when
 * the class is first used, and every reader shares them. Colors given as strings are parsed by
 * ColorTranslator.FromHtml from #rrggbb form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.StartPage
{
    public static class StartPageAppearanceConstants
    {
        /// <summary>
        /// StartPageControl's title fonts and ReleaseNotes.ErrorFont spell out a font name and size
        /// themselves, so changing this value or StdFontSize leaves them unchanged.
        /// </summary>
        public const String StdFontName = "Calibri";

        public const int StdFontSize = 12;

        public const String CharacterStyleHyperlink = "Hyperlink";

        public static readonly Color InfoTableForeColor = ColorTranslator.FromHtml("#8e8e8e");

        public static readonly Color LinkColor = ColorTranslator.FromHtml("#2a2a2a");

        /// <summary>
        /// This is the .NET standard short date specifier, so StartPageInfoItem.DateStr follows the
        /// pattern of the current thread culture, not one fixed layout.
        /// </summary>
        public const String DefaultDateFormat = "d";

        /// <summary>
        /// The Windows Forms Padding order is left, top, right, bottom, which gives 12 px on the
        /// left, 8 px on the right and none above or below.
        /// </summary>
        public static readonly Padding MainViewPadding = new Padding(12, 0, 8, 0);

        /// <summary>
        /// Inside this class the name Padding means the nested class below, not
        /// System.Windows.Forms.Padding, so a Padding struct here needs its full name.
        /// </summary>
        public static class SquareButton
        {
            public const float BorderThickness = 1.0f;

            /// <summary>
            /// Unlike the other colors here, these two are not readonly.
            /// </summary>
            public static Color BorderColor = ColorTranslator.FromHtml("#acacac");

            public static Color BackgroudColor = ColorTranslator.FromHtml("#ebebeb");

            /// <summary>
            /// These are plain ints rather than a Padding struct: 20 + 17 gives 37 px across and 5
            /// + 9 gives 14 px down.
            /// </summary>
            public static class Padding
            {
                public const int Left = 20;

                public const int Right = 17;

                public const int Top = 5;

                public const int Bottom = 9;
            }
        }

        public static class NewsWidget
        {
            public static readonly Color BackColor = Color.FromArgb(246, 246, 246);

            public const int NewsCount = 5;

            public const int DatesFontSize = 8;

            /// <summary>
            /// This is a float factor, not a size; applied to the 8-point DatesFontSize it gives
            /// 10.
            /// </summary>
            public const float DateSpacingMultiplier = 1.25f;

            public static readonly Color DatesColor = ColorTranslator.FromHtml("#939390");

            public const int FirstImageCellLeftPadding = 26;

            public const int NoImageCellLeftPadding = 40;

            public const int SecondImageCellLeftPadding = 50;

            public const int HeaderFontSize = 16;

            public const float HeaderSpaceAfter = 10;

            public static readonly Color HeaderColor = ColorTranslator.FromHtml("#000000");

            public const int DetailsFontSize = 12;

            public static readonly Color DetailsColor = ColorTranslator.FromHtml("#3d3d3d");

            public const int ImageSideSize = 150;

            public const string HrefBase = "http://www.braratro.ru";

            /// <summary>
            /// High is 1, but StartPageInfoItem constructors default Priority to 0, so an item
            /// matches High only when 1 is passed explicitly.
            /// </summary>
            public static class Priority
            {
                public const int High = 1;

                public static readonly Color NormalBackgroundColor = Color.White;

                public static readonly Color HighBackgroundColor = ColorTranslator.FromHtml("#e3f2bb");
            }

            public const int NewsTableLeftRightPadding = 0;

            public const int NewsTableTopPadding = 24;

            public const int NewsTableBottomPadding = 26;

            public const int ContentLeftPadding = 25;

            public const int ContentRightPadding = 28;

            public const int ContentPercentWidth = 100;

            public const int ContentMinHeight = 120;
        }

        public static class AnnouncementsWidget
        {
            public const int AddNewsBtnHeightHolder = 80;

            public static readonly Color ContentBackColor = Color.White;

            public static readonly Color FullTabBackColor = Color.FromArgb(246, 246, 243);

            /// <summary>
            /// This is a float percentage, while the other percentage widths in this class are
            /// ints.
            /// </summary>
            public const float InfoTableWidthPercent = 97;

            public const int ZeroPlaceHolder = 0;

            public const int ContentLeftRightPadding = 30;

            public const int ContentTopPadding = 24;

            public const int ContentBottomPadding = 0;

            public const int ContentPercentWidth = 100;

            public const int NoContentPercentWidth = 80;

            public const int NoContentFirstRowTopPadding = 40;

            public const int NoContentLastRowTopPadding = 10;
        }

        public static class DiagnosticsWidget
        {
            public static readonly Color BackColor = Color.FromArgb(246, 246, 246);

            public static readonly Color NormalColor = Color.Black;

            public static readonly Color ErrorColor = ColorTranslator.FromHtml("#be0002");

            public const int ItemHeaderFontSize = 16;

            public const int ItemDetailsFontSize = 12;

            public static readonly Color ItemDetailsFontColor = Color.Black;

            public const int MainAreaTopPadding = 20;

            public const int MainAreaBottomPadding = 26;

            public const int ContentFirstCellLeftPadding = 28;

            public const int ContentLastCellLeftPadding = 20;

            public const int ContentLastCellRightPadding = 34;

            public const int ContentLastCellPercentWidth = 100;

            public const float SuccessTableWidthPercent = 100;

            /// <summary>
            /// A single 1×30 pixel bitmap is created when the class initializes, and every user
            /// gets that same instance, so disposing it in one place breaks it for all.
            /// </summary>
            public static readonly Image FillerImage = new Bitmap(1, 30);
        }

        /// <summary>
        /// These are integer thicknesses: 7 for Middle and 12 for Thick.
        /// </summary>
        public static class LineThickness
        {
            public const int Middle = 7;

            public const int Thick = 12;
        }

        public static class ReleaseNotes
        {
            /// <summary>The message shown in place of missing release notes.</summary>
            public static readonly Color ErrorColor = Color.Gray;

            /// <summary>
            /// One Font object is shared by all readers and built from literals, so it does not
            /// follow StdFontName or StdFontSize.
            /// </summary>
            public static readonly Font ErrorFont = new Font("Calibri", 14f);
        }
    }
}
