/*
 * Hosts the start page tab: a DevExpress user control lays out three rich-text blocks, and each
 * block is wrapped in a widget object kept in a list. The constructor builds the widgets, except
 * at design time, when the list stays empty. The Load handler starts one task per widget, and each
 * task runs that widget's Init on a pool thread under the application culture. A background task
 * waits for those tasks, so the UI thread is not blocked. GetWidget and RefreshWidget find a
 * widget by Id, and Close shuts down the initialized widgets and then disposes the news item
 * getter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Localization;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartPage
{
    public class StartPageControl : XtraUserControl, IExtendedBrarovoTabPageControl
    {
        /// <summary>
        /// This stays null unless the news widget is created; Close checks for null before
        /// disposing it.
        /// </summary>
        readonly NewsStartPageWidget.RssParsingStartPageNewsInfoItemsGetter newsInfoItemsGetter;
        /// <summary>
        /// Widgets are added in order: news (when created), then diagnostics, then announcements.
        /// Their Init calls still run concurrently.
        /// </summary>
        readonly List<IStartPageWidget> widgets = new List<IStartPageWidget>();

        private System.ComponentModel.IContainer components;
        private StartPageRichTextBlock startPageRichTextBlockGlobalNews;
        private TableLayoutPanel tableLayoutPanel;
        private StartPageRichTextBlock startPageRichTextBlockAnnouncements;
        private StartPageRichTextBlock startPageRichTextBlockDiagnostics;

        public StartPageControl()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            if (!("https://integration.talrodex.online/v1/news/get").IsNullOrWhiteSpace())
            {
                newsInfoItemsGetter = new NewsStartPageWidget.RssParsingStartPageNewsInfoItemsGetter();
                widgets.Add(new NewsStartPageWidget(startPageRichTextBlockGlobalNews, newsInfoItemsGetter));
                // Title is used as a format string, so a {0} placeholder in it receives the name;
                // a title with no placeholder comes back unchanged.
                startPageRichTextBlockGlobalNews.Title = string.Format(startPageRichTextBlockGlobalNews.Title, "Talrodex");
            }
            else
                startPageRichTextBlockGlobalNews.Visible = false;

            widgets.Add(new DiagnosticsStartPageWidget(startPageRichTextBlockDiagnostics));
            widgets.Add(new AnnouncementsStartPageWidget(startPageRichTextBlockAnnouncements, false));
        }

        /// <summary>
        /// Widgets whose IsInitialized is false are skipped. The getter is disposed only after the
        /// widgets are closed, because the news widget was built with it.
        /// </summary>
        public void Close()
        {
            foreach (var w in widgets.Where(w => w.IsInitialized))
                w.Close();
            if (newsInfoItemsGetter != null)
                newsInfoItemsGetter.Dispose();
        }

        /// <summary>
        /// This returns null when no Id matches; when Ids repeat, the widget added first wins.
        /// </summary>
        public IStartPageWidget GetWidget(string widgetId)
        {
            return widgets.FirstOrDefault(w => w.Id == widgetId);
        }

        public static void RefreshWidget(string widgetId)
        {
            // The cast throws InvalidCastException if the control registered under this Id is of
            // another type; a null result just ends the call.
            var startPageControl = (StartPageControl) TabManager.INSTANCE.GetControlById("StartPage");
            if (startPageControl == null)
                return;
            var widget = startPageControl.GetWidget(widgetId);
            if (widget == null)
                return;
            widget.Refresh();
        }

        /// <summary>
        /// Pool threads do not take on the application culture, so without this, Init and date text
        /// such as DateStr would use the thread's default culture.
        /// </summary>
        private static void SetThreadCultures()
        {
            Thread.CurrentThread.CurrentUICulture
                = Thread.CurrentThread.CurrentCulture
                = Localizer.Culture;
        }

        private void StartPageControl_Load(object sender, EventArgs e)
        {
            ((XtraTabPage)TabManager.INSTANCE.GetTabById("StartPage")).Image = CommonBackOfficeResources.startpage_tab_icon;

            this.StartBackgroundTask(context =>
            {
                try
                {
                    context.DisableUiCancellation();

                    var tasks = new List<Task>();
                    tasks.AddRange(StartInitWidgetTasks());
                    // WaitAll waits for every task and throws an AggregateException if any of them
                    // faulted.
                    Task.WaitAll(tasks.ToArray());
                }
                catch (ObjectDisposedException)
                {
                }
                catch (AggregateException ex)
                {
                    // Flatten opens nested aggregates. Only disposal errors, for example from the
                    // control closing during initialization, are swallowed; any other failure is
                    // rethrown to the background task.
                    if (!ex.Flatten().InnerExceptions.All(i => i is ObjectDisposedException))
                        throw;
                }
            });
        }

        private ICollection<Task> StartInitWidgetTasks()
        {
            ICollection<Task> tasks = new List<Task>();
            try
            {
                widgets.ForEach(delegate(IStartPageWidget widget)
                {
                    try
                    {
                        // StartNew starts each task at once, so a widget's Init can be running
                        // before the next task is created.
                        tasks.Add(Task.Factory.StartNew(delegate
                        {
                            // The culture has to be set inside the task, on the thread that will
                            // run Init.
                            SetThreadCultures();
                            widget.Init();
                        }));
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                });
            }
            catch (ObjectDisposedException)
            {
            }
            return tasks;
        }

        public bool TabWithoutGroup
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the layout, diagnostics takes column 0 row 0, announcements column 0 row 1, and news
        /// column 1 across both rows.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPageControl));
            tableLayoutPanel = new TableLayoutPanel();
            startPageRichTextBlockGlobalNews = new StartPageRichTextBlock();
            startPageRichTextBlockDiagnostics = new StartPageRichTextBlock();
            startPageRichTextBlockAnnouncements = new StartPageRichTextBlock();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            //
            // tableLayoutPanel
            //
            tableLayoutPanel.BackColor = Color.FromArgb(246, 246, 246);
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(startPageRichTextBlockGlobalNews, 1, 0);
            tableLayoutPanel.Controls.Add(startPageRichTextBlockDiagnostics, 0, 0);
            tableLayoutPanel.Controls.Add(startPageRichTextBlockAnnouncements, 0, 1);
            tableLayoutPanel.Name = "tableLayoutPanel";
            //
            // startPageRichTextBlockGlobalNews
            //
            startPageRichTextBlockGlobalNews.Appearance.BackColor = (Color)resources.GetObject("startPageRichTextBlockBraratroNews.Appearance.BackColor");
            startPageRichTextBlockGlobalNews.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(startPageRichTextBlockGlobalNews, "startPageRichTextBlockGlobalNews");
            startPageRichTextBlockGlobalNews.MainBackColor = Color.FromArgb(246, 246, 246);
            startPageRichTextBlockGlobalNews.Name = "startPageRichTextBlockGlobalNews";
            tableLayoutPanel.SetRowSpan(startPageRichTextBlockGlobalNews, 2);
            startPageRichTextBlockGlobalNews.TitleFont = new Font("Calibri", 16f, FontStyle.Bold);
            //
            // startPageRichTextBlockDiagnostics
            //
            startPageRichTextBlockDiagnostics.Appearance.BackColor = (Color)resources.GetObject("startPageRichTextBlockDiagnostics.Appearance.BackColor");
            startPageRichTextBlockDiagnostics.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(startPageRichTextBlockDiagnostics, "startPageRichTextBlockDiagnostics");
            startPageRichTextBlockDiagnostics.MainBackColor = Color.FromArgb(246, 246, 246);
            startPageRichTextBlockDiagnostics.Name = "startPageRichTextBlockDiagnostics";
            startPageRichTextBlockDiagnostics.TitleFont = new Font("Calibri", 16f, FontStyle.Bold);
            //
            // startPageRichTextBlockAnnouncements
            //
            startPageRichTextBlockAnnouncements.Appearance.BackColor = (Color)resources.GetObject("startPageRichTextBlockAnnouncements.Appearance.BackColor");
            startPageRichTextBlockAnnouncements.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(startPageRichTextBlockAnnouncements, "startPageRichTextBlockAnnouncements");
            startPageRichTextBlockAnnouncements.MainBackColor = Color.FromArgb(246, 246, 246);
            startPageRichTextBlockAnnouncements.Name = "startPageRichTextBlockAnnouncements";
            startPageRichTextBlockAnnouncements.TitleFont = new Font("Calibri", 16f, FontStyle.Bold);
            //
            // StartPageControl
            //
            Appearance.BackColor = (Color)resources.GetObject("StartPageControl.Appearance.BackColor");
            Appearance.Font = (Font)resources.GetObject("StartPageControl.Appearance.Font");
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            Controls.Add(tableLayoutPanel);
            Name = "StartPageControl";
            resources.ApplyResources(this, "$this");
            Load += StartPageControl_Load;
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
