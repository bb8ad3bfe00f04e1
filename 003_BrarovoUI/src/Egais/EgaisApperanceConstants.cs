/*
 * Holds the shared colours for EGAIS screens. There is a plain and a selected background for each
 * of the error, warning and info levels, plus gray and blue text colours. In each pair, every RGB
 * channel of the selected colour is no higher than the matching channel of the plain one.
 */
using System.Drawing;

using Brarovo.Common.Egais.Regisration;

namespace Brarovo.UI.Egais {
    public class EgaisApperanceConstants {
        public static readonly Color ColorErrorBackColor = Color.FromArgb(255, 205, 210);
        public static readonly Color ColorSelectedErrorBackColor = Color.FromArgb(239, 154, 154);

        public static readonly Color ColorWarningBackColor = Color.FromArgb(255, 249, 196);
        public static readonly Color ColorSelectedWarningBackColor = Color.FromArgb(255, 245, 157);

        public static readonly Color ColorInfoBackColor = Color.FromArgb(220, 237, 200);
        public static readonly Color ColorSelectedInfoBackColor = Color.FromArgb(197, 225, 165);

        public static readonly Color ColorGrayText = Color.FromArgb(117, 117, 117);
        public static readonly Color ColorBlueText = Color.Blue;
    }
}
