using System.ComponentModel;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.BackgroundTask
{
    /// <summary>
    /// Обертка над BackgroundWorker для доступа к запрошенной отмене
    /// из запущенной задачи
    /// </summary>
    public sealed class BackgroundWorkerWrapper : IWorkerState
    {
        /// <summary>
        /// Held only to read its cancellation flag from inside the running task.
        /// </summary>
        private readonly BackgroundWorker worker;

        /// <summary>
        /// Создать обертку потока
        /// </summary>
        /// <param name="worker">Выполняемый поток</param>
        public BackgroundWorkerWrapper(BackgroundWorker worker)
        {
            // Rejected here so CancellationPending never dereferences null.
            if(worker == null)
                throw new BrarovoException("BackgroundWorker must be specified.");

            this.worker = worker;
        }

        /// <summary>
        /// Отменен ли поток
        /// </summary>
        public bool CancellationPending { get { return worker.CancellationPending; } }
    }
}
