using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Managers;
using System;
using System.Threading;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Класс для работы с "изданиями". Для каждого издания может быть необходимо определить
    /// свою визуальную функциональность, реализовывать такие функции непосредственно во всех формах нереально,
    /// поэтому создается экземпляр типа Edition, он берет работу с меню на себя, контролирует доступные разделы
    /// </summary>
    public class EditionManager
    {
        private static readonly EditionManager instance = new EditionManager();
        private IEdition currentEdition;        

        /// <summary>
        /// Stores the edition before applying its visual configuration, so CurrentEdition already
        /// returns it while the configuration runs; null input throws at that call after the field
        /// is set.
        /// </summary>
        public static void SetEdition(IEdition edition)
        {
            instance.currentEdition = edition;
            edition.SetVisualConfiguration();
        }

        public static IEdition CurrentEdition
        {
            get
            {
                return instance.currentEdition;
            }
        }

        /// <summary>
        /// Метод для определения редакции без доступа к сервису
        /// </summary>
        public static IEdition DetermineEditionOffline()
        {
            return DiHelper.Container.Resolve<IEditionFactory>().CreateTSEdition();
        }
        
        /// <summary>
        /// Returns null when the service call fails, so callers can fall back to the offline path.
        /// </summary>
        public static IEdition DetermineEditionOnline()
        {
            var helper = new AsyncCallHelper<GroupServiceMode>();
            // Первый раз уже успешно получили параметры, этот вызов был не дорогой
            if (!helper.Call(ServiceClientFactory.BrarovoSetupService.GetMajorServiceMode()))
                return null;

            var mode = helper.Value;

            // Значит оно изменилось, сохраним новое значение
            if (Config.ServiceMode != mode)
            {
                // Saves only on change, so an unchanged mode does not rewrite the configuration.
                Config.ServiceMode = mode;
                Config.Save();
            }

            // Both paths create the TS edition, so the result depends only on whether the service
            // call succeeds.
            return DiHelper.Container.Resolve<IEditionFactory>().CreateTSEdition();
        }
               
        /// <summary>
        /// Метод должен определить, какое сейчас издание
        /// и в случае необходимости запустить его    
        /// </summary>
        /// <returns>Признак, что была смены издания</returns>
        public static bool UpdateCurrentEdition()
        {
            // Editions are compared by runtime type only, so two instances of the same class count
            // as unchanged.
            var determineEdition = DetermineEditionOnline() ?? DetermineEditionOffline();

            if (!AreEditionsEquals(determineEdition, CurrentEdition))
            {
                // зашли в выполнение смены издания в потоке - оно требует подтверждения, которое в основном потоке блокируется                
                new Thread(ApplyEditionWithConfirmation).Start(determineEdition);
                // True means a restart has been started on a separate thread; the edition is not
                // applied here.
                return true;
            }

            return false;
        }
        
        private static void ApplyEditionWithConfirmation(object editionObj)
        {
            // Holding the shared showing lock keeps this restart from overlapping other dialogs
            // guarded by it; Invoke runs the restart on the UI thread.
            lock (AsyncCallHelper.ShowingLock)
            {
                ((MainForm)MainFormInstance.MainForm).MainControl.Invoke(new Action(() =>
                {
                    AppManager.Instance.Restart(Brarovo.GuiCommon.Properties.Resources.EditionManagerNeedsRestartApp, null);
                }));
            }
        }

        private static bool AreEditionsEquals(IEdition e1, IEdition e2)
        {
            if (ReferenceEquals(e1, e2))
                return true;
            if (e1 == null || e2 == null)
                return false;
            // Two instances of the same class count as equal; any state inside them is ignored.
            if (e1.GetType().Equals(e2.GetType()))
                return true;
            return false;
            
        }
    }
}
