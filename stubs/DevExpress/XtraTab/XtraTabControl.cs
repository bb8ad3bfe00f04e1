// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class XtraTabControl : System.Windows.Forms.TabControl, System.ComponentModel.ISupportInitialize
    {
        public XtraTabControl() { KeepHeaderHeight(); }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            KeepHeaderHeight();
        }

        /// <summary>
        /// The strip of tabs is a line of the font high, whatever the captions: Mono measures the first
        /// page's caption, so an empty one left a strip a few pixels high, also after that page closed.
        /// </summary>
        private void KeepHeaderHeight() => ItemSize = new System.Drawing.Size(0, System.Windows.Forms.TextRenderer.MeasureText("a", Font).Height + Padding.Y * 2);

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public object Images { get; set; }
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public event global::DevExpress.XtraTab.TabPageChangingEventHandler SelectedPageChanging;
        public void EndInit() { }
        public void BeginInit() { }
        private global::DevExpress.Utils.AppearanceObject appearancePageValue;
        public global::DevExpress.Utils.AppearanceObject AppearancePage { get => appearancePageValue ?? (appearancePageValue = new global::DevExpress.Utils.AppearanceObject()); set => appearancePageValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        /// <summary>The control's look; kept, not drawn (hides the Windows Forms tab style).</summary>
        public new global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public event DevExpress.XtraTab.TabPageChangedEventHandler SelectedPageChanged;
        private global::DevExpress.XtraTab.XtraTabPage shownPage;

        private XtraTabPageCollection tabPagesValue;
        /// <summary>The pages, read back as XtraTabPage (hides the Windows Forms collection).</summary>
        public new XtraTabPageCollection TabPages => tabPagesValue ?? (tabPagesValue = new XtraTabPageCollection(base.TabPages));

        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] as global::DevExpress.XtraTab.XtraTabPage : null; }

        public global::DevExpress.XtraTab.XtraTabPage SelectedTabPage
        {
            get => SelectedTab as global::DevExpress.XtraTab.XtraTabPage;
            set
            {
                SelectedTab = value;
                ShowSelectedPage();
                if (shownPage != SelectedTabPage) OnSelectedIndexChanged(System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the selected page alone, also before the control is created (Mono hides every page
        /// added until then, so the controls on the selected one read as hidden): under Mono the
        /// control keeps showing the page it showed when a page is inserted before it.
        /// </summary>
        private void ShowSelectedPage()
        {
            var selected = SelectedTab;
            foreach (System.Windows.Forms.Control page in base.TabPages)
                page.Visible = page == selected;
        }

        /// <summary>
        /// A page added takes the page area at once (a hidden control its docked place first): Mono
        /// leaves it at a page's default size until the control is created, and anchored controls
        /// laid out in so small a page lose their distances.
        /// </summary>
        protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is System.Windows.Forms.TabPage)
            {
                TakeDockedPlace();
                e.Control.Bounds = DisplayRectangle;
            }
            ShowSelectedPage();
        }

        /// <summary>
        /// Shown again, a docked control first takes the place its parent docks it at (a hidden one
        /// keeps the size it had), and its pages their place in it: under Mono a panel whose window is
        /// created takes its children's anchor distances anew, so pages created at a stale size would keep it.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value) TakeDockedPlace();
            base.SetVisibleCore(value);
        }

        private void TakeDockedPlace()
        {
            if (Visible || Parent == null || Dock != System.Windows.Forms.DockStyle.Fill) return;
            var area = Parent.DisplayRectangle;
            for (var i = Parent.Controls.Count - 1; i > Parent.Controls.GetChildIndex(this); i--)
            {
                var c = Parent.Controls[i];
                if (!c.Visible) continue;
                if (c.Dock == System.Windows.Forms.DockStyle.Top) { area.Y += c.Height; area.Height -= c.Height; }
                if (c.Dock == System.Windows.Forms.DockStyle.Bottom) area.Height -= c.Height;
                if (c.Dock == System.Windows.Forms.DockStyle.Left) { area.X += c.Width; area.Width -= c.Width; }
                if (c.Dock == System.Windows.Forms.DockStyle.Right) area.Width -= c.Width;
            }
            Bounds = area;
            foreach (System.Windows.Forms.Control page in base.TabPages) page.Bounds = DisplayRectangle;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowSelectedPage();
        }

        protected override void OnSelecting(System.Windows.Forms.TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new global::DevExpress.XtraTab.TabPageChangingEventArgs(shownPage, e.TabPage as global::DevExpress.XtraTab.XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ShowSelectedPage();
            if (shownPage == SelectedTabPage) return;
            var previous = shownPage;
            shownPage = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new global::DevExpress.XtraTab.TabPageChangedEventArgs(previous, shownPage));
        }
        private global::DevExpress.Utils.DefaultBoolean showTabHeader;
        /// <summary>Set to False, the strip of tabs is hidden and the page takes the whole control.</summary>
        public global::DevExpress.Utils.DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                foreach (System.Windows.Forms.Control page in base.TabPages) page.Bounds = DisplayRectangle;
            }
        }

        public override global::System.Drawing.Rectangle DisplayRectangle =>
            showTabHeader == global::DevExpress.Utils.DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle;
        public int FirstVisiblePageIndex { get; set; }
        /// <summary>Finds the page whose header contains <paramref name="location"/>, or reports the page area or nothing.</summary>
        public global::DevExpress.XtraTab.ViewInfo.XtraTabHitInfo CalcHitInfo(global::System.Drawing.Point location)
        {
            var info = new global::DevExpress.XtraTab.ViewInfo.XtraTabHitInfo();
            for (var i = 0; i < TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(location))
                {
                    info.HitTest = global::DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageHeader;
                    info.Page = TabPages[i] as global::DevExpress.XtraTab.XtraTabPage;
                    return info;
                }
            }
            if (DisplayRectangle.Contains(location))
            {
                info.HitTest = global::DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageClient;
                info.Page = SelectedTabPage;
            }
            return info;
        }
        public event DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        /// <summary>Buttons of the tab header (close and the like); kept, not drawn.</summary>
        public System.Collections.Generic.List<global::DevExpress.XtraEditors.ButtonPanel.BaseButton> CustomHeaderButtons { get; } = new System.Collections.Generic.List<global::DevExpress.XtraEditors.ButtonPanel.BaseButton>();
        public event System.EventHandler CloseButtonClick;
        /// <summary>Raises CloseButtonClick for the page, as a click on its close button does.</summary>
        public void PerformCloseButtonClick(global::DevExpress.XtraTab.XtraTabPage page)
        {
            CloseButtonClick?.Invoke(this, new global::DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(page));
        }
        protected virtual global::DevExpress.Accessibility.BaseAccessible CreateAccessibleInstance() { return default; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
