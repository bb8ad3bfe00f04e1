using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls
{
    public class WizardControl : XtraForm
    {
        public class WizardPage : XtraUserControl
        {
            protected WizardControl parentWizard;

            // Заголовок страницы
            private string caption = string.Empty;
            // и Description этой страницы
            private string description = string.Empty;

            /// <summary>
            /// Попытка перейти на следующую страницу
            /// </summary>
            /// <returns>Возможность перехода</returns>
            public virtual bool BeforeNext()
            {
                // разрешается
                return true;
            }

            /// <summary>
            /// Страница выведена
            /// </summary>
            /// <param name="byNextButton">Нажата кнопка далее</param>
            public virtual void OnActivate(bool byNextButton)
            {
                // ничего не делаем;
            }

            /// <summary>
            /// Страница корректна?
            /// </summary>
            /// <param name="validationResult">Если страница некорректна, сообщение ошибки</param>
            public virtual bool ValidatePageState(out string validationResult)
            {
                // копируем пустую строчку
                validationResult = "";
                // возвращаем безусловную корректность
                return true;
            }

            /// <summary>
            /// Мастер владелец
            /// </summary>
            public WizardControl Wizard
            {
                get
                {
                    return parentWizard;
                }
                set
                {
                    parentWizard = value;
                }
            }

            /// <summary>
            /// Заголовок страницы
            /// </summary>
            [Localizable(true)]
            public string Caption
            {
                get
                {
                    return caption;
                }
                set
                {
                    caption = value;
                }
            }
            /// <summary>
            /// Описание страницы
            /// </summary>
            [Localizable(true)]
            public string Description
            {
                get
                {
                    return description;
                }
                set
                {
                    description = value;
                }
            }
        }

        /// <summary>
        /// Индекс текущей страницы
        /// </summary>
        private int pageIndex;
        /// <summary>
        /// Страницы
        /// </summary>
        private readonly List<WizardPage> wizardPages = new List<WizardPage>();
        /// <summary>
        /// Визуализируюющая страница
        /// </summary>
        private WizardPage visiblePage = null;
        /// <summary>
        /// Имя кнопки Далее на последней странице
        /// </summary>
        private string lastNextName = Resources.WizardControlLastNextText;

        /// <summary>
        /// конструктор
        /// </summary>
        public WizardControl()
        {
            Owner = MainFormInstance.MainForm;
            InitializeComponent();
        }
        /// <summary>
        /// Получение страницы по индексу
        /// </summary>
        /// <param name="index">Индекс</param>
        /// <returns>Страница</returns>
        public WizardPage this[int index]
        {
            get
            {
                if ((index >= 0) && (index < wizardPages.Count))
                    return wizardPages[index];
                return null;
            }
        }
        /// <summary>
        /// Размер списка страниц
        /// </summary>
        public int PageCount
        {
            get
            {
                if (wizardPages == null)
                    return 0;
                return wizardPages.Count;
            }
        }

        /// <summary>
        /// Заголовок страницы
        /// </summary>
        public string PageCaption
        {
            get
            {
                return lbPageCaption.Text;
            }
            set
            {
                lbPageCaption.Text = value;
            }
        }
        /// <summary>
        /// Описание страницы
        /// </summary>
        public string PageDescription
        {
            get
            {
                return lbPageDescription.Text;
            }
            set
            {
                lbPageDescription.Text = value;
            }
        }

        /// <summary>
        /// Имя кнопки последнего перехода
        /// </summary>
        public string LastNextName
        {
            get
            {
                return lastNextName;
            }
            set
            {
                lastNextName = value;
            }
        }

        /// <summary>
        /// Добавление страницы
        /// </summary>
        /// <param name="page">Добавляемая страница</param>
        public void AddPage(WizardPage page)
        {
            if (page == null)
                throw new NullReferenceException(string.Empty);

            wizardPages.Add(page);
            page.Wizard = this;
        }
        /// <summary>
        /// Удаление страницы
        /// </summary>
        /// <param name="page">Удаляемая из мастера страница</param>
        public void RemovePage(WizardPage page)
        {
            if (page == null) 
                return;
            
            wizardPages.Remove(page);
            page.Wizard = null;
        }

        /// <summary>
        /// Перейти на следующую страницу
        /// </summary>
        public void Next()
        {
            // индекс указывает на последнюю страницу
            if (pageIndex == wizardPages.Count - 1)
            {
                // ручное закрытие страницы
                if (visiblePage != null)
                {
                    visiblePage.Visible = false;
                    visiblePage = null;
                }
                // модальный диалог закончен; удовлетворено запрошенное действие
                DialogResult = DialogResult.OK;
                return;
            }
            // иначе увеличиваем индекс
            if (pageIndex < wizardPages.Count)
            {
                pageIndex++;
                PageIndexChanged(true);
            }
        }
        /// <summary>
        /// Перейти на предыдущую страницу
        /// </summary>
        public void Prev()
        {
            // уменьшаем индекс
            if (pageIndex > 0)
            {
                pageIndex--;
                PageIndexChanged(false);
            }
        }

        /// <summary>
        /// Выполняется модальное диалоговое окно
        /// </summary>
        /// <param name="parentControl">Владелец будущего диалогового окна</param>
        /// <returns>Результат выполнения</returns>
        public DialogResult DoModal(Control parentControl)
        {
            // если страниц нет, бросаем исключение
            if (wizardPages.Count == 0)
                throw new BrarovoException("Wizard must have at least one page to run.");

            // стартовый индекс = нуль
            pageIndex = 0;
            // выполняем модальное диалоговое окно
            return ShowDialog(parentControl);
        }

        /// <summary>
        /// Индекс страницы изменился
        /// </summary>
        /// <param name="byNextButton">Переход по кнопке вперед</param>
        private void PageIndexChanged(bool byNextButton)
        {
            // если это первая страница, делаем недоступной кнопку назад // кнопка вперед всегда доступна
            buttonBack.Enabled = pageIndex != 0;
            buttonBack.Visible = wizardPages.Count > 1;
            buttonNext.Enabled = true;
            // если это последняя страница, меняем текст кнопки вперед
            buttonNext.Text = pageIndex == wizardPages.Count - 1 ? lastNextName : Resources.WizardControlNextText;
            // скрываем текущую страницу
            if (visiblePage != null)
                visiblePage.Visible = false;
            // устанавливаем следующую страницу
            visiblePage = wizardPages[pageIndex];
            visiblePage.Dock = DockStyle.Fill;
            visiblePage.Parent = panelControl;
            visiblePage.Visible = true;
            // меняем шапку
            lbPageCaption.Text = visiblePage.Caption;
            // и описание страницы
            lbPageDescription.Text = visiblePage.Description;
            // выбираем страницу
            visiblePage.Focus();
            // страница отображена и готова к работе
            visiblePage.OnActivate(byNextButton);
        }

        /// <summary>
        /// Нажата кнопка вперед
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (visiblePage != null && !visiblePage.BeforeNext())
                return;
            
            // страница заполнена корректно ?
            string error;
            if (visiblePage.ValidatePageState(out error))
                // то можно шагать дальше
                Next();
            else if (!string.IsNullOrEmpty(error))
                GuiUtil.ShowErrorMessage(this, error);
        }
        /// <summary>
        /// Кнопка назад
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            Prev();
        }

        /// <summary>
        /// Нажата кнопка отмены
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // сбрасываем страницу
            if (visiblePage != null)
            {
                visiblePage.Visible = false;
                visiblePage = null;
            }
            // отмена модального диалогового окна
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Закрытие формы
        /// </summary>
        private void WizardControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (visiblePage != null && e.CloseReason == CloseReason.UserClosing)
            {
                // закрытие пользователем: скрываем страницу
                visiblePage.Visible = false;
                visiblePage = null;
            }
        }
        /// <summary>
        /// Мастер показан
        /// </summary>
        private void WizardControl_Shown(object sender, EventArgs e)
        {
            PageIndexChanged(true);
        }

        private IContainer components = null;
        public SimpleButton buttonBack;
        private SimpleButton buttonCancel;
        private PanelControl panelControl;
        public SimpleButton buttonNext;
        private PanelControl panelControl1;
        private LabelControl lbPageDescription;
        private LabelControl lbPageCaption;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WizardControl));
            buttonCancel = new SimpleButton();
            buttonNext = new SimpleButton();
            buttonBack = new SimpleButton();
            panelControl = new PanelControl();
            panelControl1 = new PanelControl();
            lbPageDescription = new LabelControl();
            lbPageCaption = new LabelControl();
            ((ISupportInitialize)(panelControl)).BeginInit();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // buttonCancel
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;
            // buttonNext
            resources.ApplyResources(buttonNext, "buttonNext");
            buttonNext.Name = "buttonNext";
            buttonNext.Click += buttonNext_Click;
            // buttonBack
            resources.ApplyResources(buttonBack, "buttonBack");
            buttonBack.Name = "buttonBack";
            buttonBack.Click += buttonBack_Click;
            // panelControl
            resources.ApplyResources(panelControl, "panelControl");
            panelControl.BorderStyle = BorderStyles.NoBorder;
            panelControl.Name = "panelControl";
            // panelControl1
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Appearance.BackColor = Color.White;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(lbPageDescription);
            panelControl1.Controls.Add(lbPageCaption);
            panelControl1.Name = "panelControl1";
            // lbPageDescription
            resources.ApplyResources(lbPageDescription, "lbPageDescription");
            lbPageDescription.Appearance.Options.UseTextOptions = true;
            lbPageDescription.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            lbPageDescription.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            lbPageDescription.BorderStyle = BorderStyles.NoBorder;
            lbPageDescription.Name = "lbPageDescription";
            // lbPageCaption
            resources.ApplyResources(lbPageCaption, "lbPageCaption");
            lbPageCaption.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            lbPageCaption.Appearance.Options.UseFont = true;
            lbPageCaption.Name = "lbPageCaption";
            // WizardControl
            AcceptButton = buttonNext;
            CancelButton = buttonCancel;
            resources.ApplyResources(this, "$this");
            Controls.Add(panelControl1);
            Controls.Add(panelControl);
            Controls.Add(buttonNext);
            Controls.Add(buttonCancel);
            Controls.Add(buttonBack);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WizardControl";
            ShowIcon = false;
            ShowInTaskbar = false;
            Shown += WizardControl_Shown;
            FormClosing += WizardControl_FormClosing;
            ((ISupportInitialize)(panelControl)).EndInit();
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
