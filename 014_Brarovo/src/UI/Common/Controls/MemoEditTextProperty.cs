/*
 * Wraps a DevExpress text editor. Text written through EditText has each CR, LF or CRLF break
 * turned into Environment.NewLine. Reading yields EditValue only if it is a string, else null.
 */
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using System;
using System.Text.RegularExpressions;

namespace Brarovo.UI.Common.Controls {
    internal class MemoEditTextProperty {
        public MemoEditTextProperty(TextEdit memoEditControl) {
            MemoEditControl = memoEditControl;
        }
        public TextEdit MemoEditControl { get; private set; }
        public string EditText { get { return MemoEditControl.EditValue as string; } set { MemoEditControl.EditValue = FixNewLines(value); } }

        /// <summary>
        /// CRLF is tried first, so the pair becomes one newline, not two.
        /// </summary>
        private static readonly Regex replacementExpression = new Regex("\r\n|\r|\n");
        private string FixNewLines([CanBeNull] string source) {
            string result = null;
            if (source != null) {
                result = replacementExpression.Replace(source, Environment.NewLine);
            }
            return result;
        }
    }
}
