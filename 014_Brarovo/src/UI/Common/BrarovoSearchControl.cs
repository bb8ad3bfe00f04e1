using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// The search strip over a list: a search box with "previous", "next" and "clear" buttons.
    /// Subclasses find the rows; Enter goes to the next match and Escape clears the search.
    /// </summary>
    public class BrarovoSearchControl : XtraUserControl
    {
        protected Brarovo.Framework.UI.Common.BrarovoTextEdit textEditSearch;
        protected SimpleButton buttonPrev;
        protected SimpleButton buttonNext;
        protected SimpleButton buttonClearSearch;
        protected readonly Timer timer = new Timer();

        public BrarovoSearchControl()
        {
            textEditSearch = new Brarovo.Framework.UI.Common.BrarovoTextEdit { Dock = DockStyle.Fill };
            buttonPrev = new SimpleButton { Dock = DockStyle.Right, Width = 24, Text = "<" };
            buttonNext = new SimpleButton { Dock = DockStyle.Right, Width = 24, Text = ">" };
            buttonClearSearch = new SimpleButton { Dock = DockStyle.Right, Width = 24, Text = "x" };
            Controls.Add(textEditSearch);
            Controls.Add(buttonPrev);
            Controls.Add(buttonNext);
            Controls.Add(buttonClearSearch);
            Height = textEditSearch.Height;

            textEditSearch.EditValueChanged += (sender, e) => RefreshNavigation();
            textEditSearch.KeyDown += TextEditSearch_KeyDown;
            buttonPrev.Click += (sender, e) => Previous();
            buttonNext.Click += (sender, e) => Next();
            buttonClearSearch.Click += (sender, e) => Stop();
            SetNavigationButtonsEnable(false);
        }

        /// <summary>
        /// The text searched for; empty when there is none.
        /// </summary>
        public string SearchString
        {
            get { return textEditSearch.Text ?? string.Empty; }
        }

        /// <summary>
        /// Called when the search text changes: the buttons are usable only while there is text.
        /// </summary>
        protected virtual void RefreshNavigation()
        {
            SetNavigationButtonsEnable(SearchString.Length > 0);
        }

        protected virtual void Previous()
        {
        }

        protected virtual void Next()
        {
        }

        /// <summary>
        /// Clears the search.
        /// </summary>
        protected virtual void Stop()
        {
            textEditSearch.Text = string.Empty;
        }

        protected void SetNavigationButtonsEnable(bool enable)
        {
            buttonPrev.Enabled = enable;
            buttonNext.Enabled = enable;
            buttonClearSearch.Enabled = enable;
        }

        private void TextEditSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Next();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Stop();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows whether the search text matches anything: red text when it does not.
        /// </summary>
        /// <summary>The search text shows in the usual colour when something was found, in red when not.</summary>
        protected void SetTextColor(bool found)
        {
            textEditSearch.ForeColor = found ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Red;
        }
    }
}
