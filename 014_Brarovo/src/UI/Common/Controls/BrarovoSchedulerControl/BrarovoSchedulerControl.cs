using System;
using System.Windows.Forms;

using DevExpress.XtraScheduler;

using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Controls.BrarovoSchedulerControl
{
    /// <summary>
    /// Наследник DevExpress.XtraScheduler.SchedulerControl, дополняет его поддержкой сохранения пользовательских настроек
    /// в отличие от базовой реализации использует параметры формы, в которой находится, для создания хелпера настроек
    /// </summary>
    public class BrarovoSchedulerControl : SchedulerControl
    {
        //хелпер для сохранения/загрузки настроек
        private BaseLayoutSaveHelper layoutHelper;

        /// <summary>
        /// Загружает сохраненный макет таблицы
        /// </summary>
        public void LoadLayout( string uniqueLayoutName = null )
        {
            // Layout updates are suspended while the helper loads, so the control is not redrawn
            // for each restored setting.
            using( this.WithoutLayout() )
            {
                if( CheckLayoutHelper( uniqueLayoutName ) )
                {
                    layoutHelper.LoadLayout();
                }
            }
        }

        /// <summary>
        /// Сохраняет макет таблицы
        /// </summary>
        public void SaveLayout( string uniqueLayoutName = null )
        {
            using( this.WithoutLayout() )
            {
                if( CheckLayoutHelper( uniqueLayoutName ) )
                {
                    layoutHelper.SaveLayout();
                }
            }
        }

        /// <summary>
        /// Проверка и инициализация хелпера
        /// </summary>
        private bool CheckLayoutHelper( string uniqueLayoutName )
        {
            // The helper is created once. A later call with a different layout name still uses the
            // first name.
            if( layoutHelper != null )
            {
                return true;
            }
            try
            {
                // Creation errors are swallowed, and load or save is then skipped silently.
                // Because the helper stays null, creation is retried on the next call.
                layoutHelper = LayoutSaveHelperBuilder.CreateLayoutSaveHelper( this, null, false,
                                                                               uniqueLayoutName ?? GetDefaultLayoutName());
            }
            catch( Exception )
            {
                return false;
            }
            return true;
        }

        private string GetDefaultLayoutName()
        {
            // Without a parent the default name is empty, so all parentless schedulers would share
            // one layout key.
            if( Parent == null )
            {
                return string.Empty;
            }
            return Parent.Name;
        }

        /// <summary>
        /// Возвращает true, когда сущетвует сохраненный макет
        /// </summary>
        public bool SavedLayoutExists
        {
            // Stays false until LoadLayout or SaveLayout has created the helper.
            get { return layoutHelper != null && layoutHelper.SavedLayoutExists(); }
        }

        //реализация кастомного поведения по перебору строк в приделах страницы при нажатии ctrl + pagedown/pageup
        protected override void OnPreviewKeyDown( PreviewKeyDownEventArgs e )
        {
            base.OnPreviewKeyDown( e );
            // The base handler runs first, then the shared page-switch shortcut handling.
            this.ProcessSwitchShortcut(e);
        }
    }
}
