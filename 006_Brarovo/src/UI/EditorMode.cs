/*
 * Kinds of content an editor works on: color, text, image, table or font.
 */
namespace Brarovo.UI {
    public enum EditorMode {
        COLOR,
        TEXT,
        IMAGE,
        TABLE,
        FONT
    }
}
