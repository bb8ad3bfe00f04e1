using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    public static class ThreadingControlExtensions
    {
        private const string NullDelegateMessage = "Delegate cannot be null.";

        /// <summary>
        /// Returns silently while the main form is closing or once the control is disposed. Invoke
        /// is always called here, even when already on the UI thread.
        /// </summary>
        public static void InvokeAction(this Control control, Action action)
        {
            if (MainFormInstance.IsClosing || control.IsDisposed)
            {
                return;
            }

            control.Invoke(action);
        }

        /// <summary>
        /// Unlike the void overload, this does not check IsDisposed; it only returns
        /// default(TResult) while the main form is closing.
        /// </summary>
        public static TResult InvokeAction<TResult>(this Control control, Func<TResult> action)
        {
            if (MainFormInstance.IsClosing)
            {
                return default(TResult);
            }

            return (TResult) control.Invoke(action);
        }

        /// <summary>
        /// Безопасно выполняет делегат. Если контрол принадлежит другому потоку, 
        /// то перед выполнением переключиться в него. Безопасность заключается в том, что 
        /// метод не кидает System.InvalidOperationException если вызван в момент, 
        /// когда контрол уничтожается.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="doit"></param>
        public static void InvokeIfNeeded(this Control ctrl, Action doit)
        {
            // Disposing is checked first so that no marshalling is attempted on a control that is
            // being torn down or is gone (Mono asks for an Invoke on a disposed control).
            if (MainFormInstance.IsClosing || ctrl.Disposing || ctrl.IsDisposed)
            {
                return;
            }

            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(doit);
            }
            else
            {
                // IsDisposed is only re-checked on the owning thread; the cross-thread branch
                // relies on the check above.
                if (ctrl.IsDisposed)
                    return;
                doit();
            }
        }

        /// <summary>
        /// Контекстно безопасно выполнить метод
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ctrl"></param>
        /// <param name="doit"></param>
        /// <param name="arg"></param>
        public static void InvokeIfNeeded<T>(this Control ctrl, Action<T> doit, T arg)
        {
            // This overload has no closing or Disposing guard; only the same-thread path skips a
            // disposed control.
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(doit, arg);
            }
            else
            {
                if (ctrl.IsDisposed)
                    return;
                doit(arg);
            }
        }

        /// <summary>
        /// Безопасно выполняет делегат. Если контрол принадлежит другому потоку, 
        /// то перед выполнением переключиться в него. Безопасность заключается в том, что 
        /// метод не кидает System.InvalidOperationException если вызван в момент, 
        /// когда контрол уничтожается.
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="ctrl"></param>
        /// <param name="doit"></param>
        public static TResult InvokeIfNeeded<TResult>(this Control ctrl, Func<TResult> doit)
        {
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }

            if (ctrl.InvokeRequired)
            {
                return (TResult) ctrl.Invoke(doit);
            }
            // A disposed control yields default(TResult) instead of running the delegate.
            return ctrl.IsDisposed ? default(TResult) : doit();
        }

        /// <summary>
        /// Контекстно-безопасно выполнить метод. Типизированный вариант.
        /// </summary>
        /// <typeparam name="T">Тип первого параметра метода</typeparam>
        /// <typeparam name="TResult">Результат метода</typeparam>
        /// <param name="ctrl">Контрол в чьем контексте выполнится метод</param>
        /// <param name="doit">Выполняемый метод</param>
        /// <param name="arg">Передаваемый аргумент</param>
        /// <returns></returns>
        public static TResult InvokeIfNeeded<T, TResult>(this Control ctrl, Func<T, TResult> doit, T arg) where TResult : class
        {
            // ctrl is not null-checked here, so a null control throws NullReferenceException at
            // InvokeRequired.
            if (doit == null)
                throw new ArgumentNullException("doit");

            if (ctrl.InvokeRequired)
            {
                return (TResult)ctrl.Invoke(doit, arg);
            }
            return !ctrl.IsDisposed ? doit(arg) : default(TResult);
        }

        /// <summary>
        /// Создает и запускает фоновую задачу в контексте контрола
        /// </summary>
        public static Task StartBackgroundTask(this Control control,
            Action<IBackgroundTaskContext> action)
        {
            var ctx = new BackgroundTaskContext(control, null);
            var task = ctx.CreateTask(action);
            // The continuation waits on the finished task inside a catch-all, so the task's
            // exception counts as observed and never reaches the unobserved-task handler.
            task.ContinueWith(prevTask =>
                {
                    try
                    {
                        prevTask.Wait();
                    }
                    catch
                    {
                    }
                });
            task.Start();
            return task;
        }
        
        /// <summary>
        /// Walks the whole control tree depth-first; Union drops duplicates, so each matching
        /// control appears once.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<TControl> GetNestedControls<TControl>(this Control control, Func<TControl, bool> filter = null) where TControl : Control
        {
            var condition = control.Controls.OfType<TControl>();
            if (filter != null) condition = condition.Where(filter);
            // Recurses into every child, whatever its type, so matches nested under non-matching
            // containers are still found.
            var match = control.Controls.Cast<Control>().SelectMany(ctrl => GetNestedControls(ctrl, filter).Cast<TControl>(), (ctrl, subCtrl) => subCtrl);

            return condition.Union(match);
        }

        /// <summary>
        /// Items that are neither Product nor ProductNumCompletionData pass the filter. A wrapper
        /// with no product is rejected. The two rounding service products are always excluded.
        /// </summary>
        public static bool DefaultRoundingServiceFilter(object item)
        {
            var product = item as Product;
            var productNum = item as ProductNumCompletionData;
            if (product == null && productNum == null)
                return true;
            var prod = product ?? productNum.Product;
            if (prod == null)
                return false;
            var exept = new[] { PredefinedGuids.PRODUCT_ROUNDING_DOWN_GUID.Id, PredefinedGuids.PRODUCT_ROUNDING_PRICE_PER_UNIT_GUID.Id };
            return !exept.Contains(prod.Id);
        }
    }
}
