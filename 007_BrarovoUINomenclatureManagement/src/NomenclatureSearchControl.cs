/*
 * Extends the shared search control for the nomenclature tree: it raises refresh, previous and
 * next events after the base class has done its own navigation, tracks whether the search box has
 * focus, and clears the box on Escape. HasSearchResult and LastSearchValue hold state that callers
 * read and write between searches.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {
    public class NomenclatureSearchControl : Common.BrarovoSearchControl {
        public delegate void RefreshSearch();
        public delegate void SearchNext();
        public delegate void SearchPrevious();

        public event RefreshSearch OnRefreshSearch;
        public event SearchPrevious OnSearchPrevious;
        public event SearchNext OnSearchNext;

        private XtraTabControl tabControl;
        public XtraTabControl TabControl {
            get { return tabControl; }
            set { tabControl = value; }
        }

        public BrarovoTextEdit TextEditSearch { 
			get { return textEditSearch; }
		}

        public bool TextEditSearchIsActive { get; private set; }

        public void EnableButtons(bool enable) {
            // Both buttons are switched together; neither can be enabled on its own.
            buttonPrev.Enabled = buttonNext.Enabled = enable;
        }

        protected override void RefreshNavigation() {
            base.RefreshNavigation();
            // Drops any selection after the base refresh, so further typing is added to the text
            // instead of replacing it.
            textEditSearch.DeselectAll();
			if (OnRefreshSearch != null) OnRefreshSearch();
        }

        protected override void Previous() {
            base.Previous();
            if (OnSearchPrevious != null) OnSearchPrevious();
        }

        protected override void Next() {
            base.Next();
            if (OnSearchNext != null) OnSearchNext();
        }

		public NomenclatureSearchControl() {
			// With SelectAllOnEnter off, focusing the box keeps the caret where it is instead of
			// selecting the whole text.
			textEditSearch.Properties.SelectAllOnEnter = false;
			textEditSearch.Enter += textEditSearch_Enter;
			textEditSearch.Leave += textEditSearch_Leave;
			textEditSearch.KeyDown += textEditSearch_KeyDown;

		}

		/// <summary>
		/// TextEditSearchIsActive follows focus, being true on Enter and false on Leave, so other
		/// code can tell whether keystrokes are meant for the box.
		/// </summary>
		void textEditSearch_Enter(object sender, EventArgs e) { TextEditSearchIsActive = true; }

		void textEditSearch_Leave(object sender, EventArgs e) { TextEditSearchIsActive = false; }

		private void textEditSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				TextEditSearch.Text = String.Empty;
			}
		}

		/// <summary>
		/// Whether the last search found a node; the designer starts it at false.
		/// </summary>
		public bool HasSearchResult { get; set; }

		/// <summary>
		/// The text of the last search run, read to skip a new text that extends a failed one.
		/// </summary>
		public string LastSearchValue { get; set; }
    }
}
