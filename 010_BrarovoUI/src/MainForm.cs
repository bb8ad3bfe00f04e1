using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Brarovo.Common;
using Brarovo.Common.WatchDog;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Framework.Common.CardReaders;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.Localization;
using Brarovo.Framework.UI.Common;
using Brarovo.Common.Licensing;
using Brarovo.Input.Processors;
using Brarovo.Input.Processors.Services.Keyboard;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Common.Localization;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Common.src.CardProcessing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit.Keyboard.Handlers;
using DevExpress.XtraTreeList;
using Brarovo.Data.Versions;
using Brarovo.UI.Editions;
using Brarovo.UI.PrintTemplates.Core;
using Stimulsoft.Report;

namespace Brarovo.UI
{
    /// <summary>
    /// Представляет главную форму программы.
    /// </summary>
    public class MainForm : XtraForm
    {
        #region Инициализация формы
        public MainForm()
        {
            // The splash form stays null at design time. The early return below is what keeps
            // splashForm.Close from being reached in that case.
            Splash splashForm = null;
            // инициализируем штуковины только в runtime
            if (VsHelper.IsRuntime)
            {
                // Инициализируем текущую культуру
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = BrarovoGridExportFormatter.XlsFormattingCulture =
                    LongTaskDialog.CurrentCulture = Localizer.Culture;

                // Инициализируем локализацию специально для локанцовых контролов
                BrarovoControlsLocalizer.Init();

                // Устанавливаем резолвер валюты
                CurrencyHelper.SetCurrencyProviderResolver(() => CompanySetup.Corporation);

                GuiUtil.ShowErrorForm = ErrorForm.ShowErrorForm;

                EntitiesRegistry.RegisterClasses();

                // Регистрация классов транспортных объектов для Json-ного преобразования
                TransferEntitiesRegistry.RegisterClasses();

                // Регистрация провайдера для возвращения необходимых ентитей
                EntityManager.EntitiesProviderFactory = new CommonEntitiesProviderFactory();

                // Регистрация сервиса лицензии
                LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
                licenseServiceAdapter = new BackOfficeLicenseServiceAdapter(LicenseServiceInstance.Instance);

                InitStimulsoft();

                // Регистрация фабрики для всех вкладок в системе
                TabManager.TabManagerFactory = new RMSTabManagerFactory();

                // Регистрация фабрики для сейвлейаутов
                LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();

                // Сохраняем форму в инстансе
                MainFormInstance.MainForm = this;
                // Culture must be set before this line and before the splash and
                // InitializeComponent, so that localized strings and formats are resolved in the
                // configured culture.
                MainFormInstance.MainForm.Text = EditionManager.CurrentEdition.GetProductName() + " " + VersionInfo.OFFICIAL_VERSION;

                // The form is kept hidden while components are built and the splash is showing,
                // and is made visible only after the splash is closed.
                Visible = false;
                WindowState = FormWindowState.Maximized;

                // Показываем заставку
                splashForm = new Splash { ShowInTaskbar = false };
                splashForm.Show();
                // The splash is pumped once so that it paints before the long synchronous
                // initialization below blocks the UI thread.
                Application.DoEvents();
            }

            // создаем все компоненты
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            Icon = EditionManager.CurrentEdition.ApplicationIcon;

            // Включаем альтернативную отрисовку формы
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            MakeEditorCollection();

            // Убираем заставку
            splashForm.Close();

            Visible = true;


            mainControl.CloseClicked += mainControl_CloseClicked;

            CreateControl();

            InitLookAndFeelManager();

            mainControl.NavigationPanel.SetFontStyleBold();

            mouseWheelFilter.MainControl = mainControl;
            // The filter is static and is registered for the whole application. It reads
            // MainControl on every wheel message, so this property must be set before the filter
            // is added.
            Application.AddMessageFilter(mouseWheelFilter);

            KeyboardInputService.Instance.Configurate(ReaderDevicesConfig.Instance, false);
            // The keyboard input service is configured before the key processor is created and
            // attached, because both use the same reader device configuration.
            CardProcessor.INSTANCE.CreateKeyProcessor(Loader.GetBackOfficeProcessors(), CardReaderConfig.Instance, ReaderDevicesConfig.Instance);
            CardProcessor.INSTANCE.Attach();

            LookAndFeelManager.Instance.ConfiguredTheme.GeneralApply();
            WatchDogCheckResultsManager.Init();

            // The login is shown only after the theme, watchdog and card processing are in place,
            // so the first screen comes up fully configured.
            mainControl.ShowLogin();

            AppManager.Instance.BeforeAppRestarted += BeforeAppRestarted;

            SizeChanged += MainForm_SizeChanged;
            LocationChanged += MainForm_LocationChanged;
            LookAndFeelManager.Instance.ShownThemeChanged += (sender, args) => { mainControl.NavigationPanel.SetFontStyleBold(); };

            SubscribeSystemEvents(true);
        }


        private void InitStimulsoft()
        {
            StiOptions.Viewer.Windows.ShowPageDesignButton = false;
            StiOptions.Engine.UseAdvancedPrintOnEngineV1 = false;
            StiOptions.Engine.DefaultUnit = StiReportUnitType.Centimeters;
            StiOptions.Engine.DpiAware = false;
            TemplateLocalization.SetCulture(Localizer.Culture);
        }


        private void InitLookAndFeelManager()
        {
            defaultNavPanelPadding = mainControl.NavigationPanel.Padding;
            LookAndFeelManager.CreateInstance(navPanelStyle =>
            {
                var navBar = mainControl.NavigationPanel.BarControl;
                navBar.PaintStyleName = navPanelStyle.NavBarPaintStyleName;
                // When the style gives no color, UseForeColor is turned off, so the black fallback
                // is never actually applied.
                navBar.Appearance.GroupHeader.ForeColor = navPanelStyle.GroupHeaderForeColor ?? Color.Black;
                navBar.Appearance.GroupHeader.Options.UseForeColor = navPanelStyle.GroupHeaderForeColor != null;
                // A null padding in the style restores the padding captured before the manager was
                // created, so switching themes does not accumulate changes.
                mainControl.NavigationPanel.Padding = navPanelStyle.NavPanelPadding == null ? defaultNavPanelPadding : new Padding(navPanelStyle.NavPanelPadding.Value);
            });
        }


        private static void MainForm_LocationChanged(object sender, EventArgs e)
        {
            TabManager.INSTANCE.HideContextMenu();
        }


        private static void MainForm_SizeChanged(object sender, EventArgs e)
        {
            TabManager.INSTANCE.HideContextMenu();
        }


        public MainControl MainControl
        {
            get { return mainControl; }
        }


        private bool BeforeAppRestarted()
        {
            // Попросим систему закрыть все окна так, чтобы можно было перезагрузить все бд.
            // А если это не получится - отменяем перезагрузку и выходим.
            if (!CloseAllController.Instance.CloseAll(false, true))
                return false;

            return true;
        }


        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing is set before anything else so that code run while the windows close can
            // see that the application is shutting down. It is reset below if closing is
            // cancelled.
            MainFormInstance.IsClosing = true;
            SubscribeSystemEvents(false);
            try
            {
                // сохранение конфигов должно идти до всплывающего окна с проверкой на покидание формы из-за того, что в конфигах лежит id последней БД;
                mainControl.SaveConfig();

                // Закроем все вкладки в BackOffice
                if (!CloseAllController.Instance.CloseAll(true, true))
                {
                    e.Cancel = true;
                    MainFormInstance.IsClosing = false;
                    return;
                }

                // Card readers are detached only once closing can no longer be cancelled.
                CardProcessor.INSTANCE.Detach();

                // сохраняем сущности
                if (!AppManager.Instance.SuppressEntitiesSaveOnExit)
                {
                    EntityManager.INSTANCE.SaveEntities();
                    EntitiesCacheArchiver.Instance.ProcessArchiveCache(false);
                    EntitiesCacheCleaner.ClearOldCache();
                }

                licenseServiceAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // МЫ НЕ ДОЛЖНЫ БЫТЬ ЗДЕСЬ!
                log.Error("Error while closing the main form", ex);
                GuiUtil.ShowErrorMessage(this, ex.Message);
            }
        }


        private void mainControl_CloseClicked(object sender, EventArgs e)
        {
            Close();
        }


        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F7 is caught at form level because KeyPreview is enabled in InitializeComponent.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F7)
                mainControl.SwitchNavPanelSearchVisibility();
        }


        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            log.Debug(string.Format("PowerModeChanged: {0}", e.Mode));
        }


        private void SystemEvents_PaletteChanged(object sender, EventArgs e)
        {
            log.Debug("PaletteChanged");
        }


        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            log.Debug("DisplaySettingsChanged");
        }


        private void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            log.Debug(string.Format("UserPreferenceChanged: {0}", e.Category));
        }


        private void SubscribeSystemEvents(bool subscribe)
        {
            if (subscribe)
            {
                SystemEvents.UserPreferenceChanged += SystemEvents_UserPreferenceChanged;
                SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
                SystemEvents.PaletteChanged += SystemEvents_PaletteChanged;
                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
            }
            else
            {
                // Handlers are removed on close because SystemEvents is static and would otherwise
                // keep this form reachable.
                SystemEvents.UserPreferenceChanged -= SystemEvents_UserPreferenceChanged;
                SystemEvents.DisplaySettingsChanged -= SystemEvents_DisplaySettingsChanged;
                SystemEvents.PaletteChanged -= SystemEvents_PaletteChanged;
                SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
            }
        }


        private static void MakeEditorCollection()
        {
            BrarovoCompletionModels.INSTANCE.ShowGroupsHierarchyColumnForProduct = Config.ShowGroupsHierarchyForProductInCompletion;
        }

        #endregion


        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MainForm));
            mainControl = new MainControl();
            SuspendLayout();
            //
            // mainControl
            //
            mainControl.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            mainControl.Appearance.Options.UseFont = true;
            mainControl.Dock = DockStyle.Fill;
            mainControl.Location = new Point(0, 0);
            mainControl.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            mainControl.Name = "mainControl";
            mainControl.Size = new Size(1000, 753);
            mainControl.TabIndex = 0;
            //
            // MainForm
            //
            ClientSize = new Size(1000, 753);
            Controls.Add(mainControl);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            LookAndFeel.Style = LookAndFeelStyle.Office2003;
            Name = "MainForm";
            FormClosing += MainForm_FormClosing;
            KeyDown += MainForm_KeyDown;
            ResumeLayout(false);
        }


        private static readonly ILog log = LogManager.GetLogger(typeof(MainForm));

        private static readonly MouseWheelFilter mouseWheelFilter = new MouseWheelFilter();

        /// <summary>
        /// Фильтр сообщений, позволяющий детектить и отводить прокрутку колеса мыши от некоторых элементов бэковского интерфейса.
        /// </summary>
        /// <remarks>
        /// Если активная форма содержит что-то из:
        ///     DataGrid, GridControl, DataGridView, TreeView, TreeList, в которых возможна прокрутка;
        ///     BrarovoCompletion, ComboBoxEdit, в которых возможен выбор значения из выпадающего списка.
        /// Когда приложению придёт сообщение о прокрутке, и курсор будет находиться внутри чего-то прокручиваемого или выбираемого,
        /// то сообщение будет отведено с этого компонента, то есть, ему не передастся, и вместо этого приложение, условно,
        /// само проскроллит или выберет в тех компонентах, в которые это действие введено.
        /// </remarks>
        private sealed class MouseWheelFilter : IMessageFilter
        {
            public MainControl MainControl { private get; set; }

            [DebuggerStepThrough]
            public bool PreFilterMessage(ref Message m)
            {
                // Прерываем обработчик сообщений, если сообщение не о прокрутке колеса, или если мышь во вкладке навигации слева - в ней отведение не нужно,
                // при том условии, что по навигации просто можно скроллить, а по читаемому в рабочих местах - только через скроллбар
                if (m.Msg != 0x20A || MainControl.NavigationPanel.ContainsFocus)
                    return false;

                // Bit 31 of WParam is the sign bit of the signed wheel delta in the high word, so
                // it is set when the wheel turns toward the user (negative delta), which is
                // treated as scrolling down.
                if (ScrollMenu((m.WParam.ToInt64() & 0x80000000L) != 0))
                    return true;

                // When the main form itself is active, the controls to search come from the
                // current tab rather than from the form, because the tabs live inside the main
                // form.
                Control activeForm = Form.ActiveForm != MainFormInstance.MainForm ? Form.ActiveForm : TabManager.INSTANCE.GetCurrentControl();
                if (activeForm == null)
                    return false;

                var allControls = new List<Control>();
                AddControlsRecursively(allControls, activeForm);

                // While any drop-down list is open, the wheel must reach that list, so the message
                // is passed through untouched. The cast is valid because IsDropDown only admits
                // types deriving from PopupBaseEdit.
                if (allControls.Where(IsDropDown).Cast<PopupBaseEdit>().Any(popupEdit => popupEdit.IsPopupOpen))
                    return false;

                // Bounds are in parent coordinates, so they are converted to screen coordinates
                // through the parent. Controls are tested in depth-first order, and the first
                // visible match wins.
                foreach (var control in allControls.Where(control => IsGridOrTree(control) && control.Parent.RectangleToScreen(control.Bounds).Contains(MousePosition)))
                {
                    // An open in-place grid editor would otherwise take the wheel itself, for
                    // example changing a spin or combo value, instead of the grid scrolling.
                    if(control is BrarovoGrid) ((BrarovoGrid)control).MainView.CloseEditor();

                    // If the message is already addressed to the grid under the cursor, normal
                    // dispatch delivers it, so nothing is redirected.
                    if (m.HWnd == control.Handle) // Пропускаем проскроллливание элементу под мышью
                        return false;

                    if (!control.Visible) // Пропускаем таблицы, которые скрыты вкладкой, лежащей сверху
                        continue;

                    // Перенаправляем сообщение нужному элементу в обход фильтра
                    m.HWnd = control.Handle;
                    InvokeWndProc(control, m);
                    return true;
                }

                // When nothing was scrolled and a closed drop-down has focus, the message is
                // swallowed so that the wheel does not change the editor's selected value.
                return allControls.Where(control => control.Focused && IsDropDown(control)).Cast<PopupBaseEdit>().Any(popupEdit => !popupEdit.IsPopupOpen);
            }

            private static void AddControlsRecursively(ICollection<Control> allControls, Control parentControl)
            {
                foreach (var control in parentControl.Controls.OfType<Control>())
                {
                    allControls.Add(control);
                    AddControlsRecursively(allControls, control);
                }
            }

            private static void InvokeWndProc(Control control, Message m)
            {
                // WndProc is protected, so reflection is the only way to call it from outside the
                // control.
                control.GetType().InvokeMember("WndProc", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, control, new object[] { m });
            }

            private static bool IsGridOrTree(Control control)
            {
                return control is DataGrid ||
                       control is GridControl ||
                       control is DataGridView ||
                       control is TreeView ||
                       control is TreeList;
            }

            private static bool IsDropDown(Control control)
            {
                return control is BrarovoCompletion ||
                       control is ComboBoxEdit;
            }

            /// <summary>
            /// Эмулирует прокрутку здоровенного всплывающего окна с меню, если сейчас открыто одно из них, и указывает, должна ли далее
            /// отводиться проматывающая сообщение, или её надо пропустить дальше.
            /// </summary>
            /// <remarks>
            /// Обычно до такого способа прокрутки контролов не доходит: перед этим они отводят событие кручения колёсика, на себя.
            /// Однако менюшки, если их при этом проверять, этого не делают, и событие им уходит, - это важно для пунктов списка, которые никак
            /// не проскроллить, не наведя на них курсор (если их слишком много, чтобы уместиться на экране). Для них этот метод и нужен.
            /// </remarks>
            /// <param name="scrollDown">true, если активное меню нужно проскроллить "вниз" (к следующему пункту), false - в другую сторону.</param>
            private static bool ScrollMenu(bool scrollDown)
            {
                // Only menus registered in AttachedMenus are handled, and only while one of them
                // is visible. Otherwise the caller goes on with grid redirection.
                if (BaseTabManager.AttachedMenus.FirstOrDefault(menu => menu.Visible) == null)
                    return false;

                // The wheel step is turned into a synthesized arrow-key press, which moves the
                // menu selection by one item and can scroll items that do not fit on screen.
                Keyboard.Key(scrollDown);
                return true;
            }
        }

        private static class Keyboard
        {
            private const byte VK_UP = 0x26;
            private const byte VK_DOWN = 0x28;
            private const int KEYEVENTF_EXTENDEDKEY = 0x0001;
            private const int KEYEVENTF_KEYUP = 0x0002;

            [DllImport("user32.dll")]
            private static extern uint keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

            public static void Key(bool down)
            {
                byte key = down ? VK_DOWN : VK_UP;
                // Each call sends a key-down immediately followed by a key-up, so one wheel notch
                // gives exactly one arrow press. Arrow keys are extended keys, which is why the
                // extended flag is set on both events.
                keybd_event(key, 0, KEYEVENTF_EXTENDEDKEY, 0);
                keybd_event(key, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
            }
        }

        private MainControl mainControl;
        private Padding defaultNavPanelPadding;
        private readonly IDisposable licenseServiceAdapter;
    }
}
