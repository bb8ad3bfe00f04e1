using System;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Интерфейс объектов, сообщающих о своём изменении.
    /// </summary>
    public interface IChangeable
    {
        /// <summary>
        /// Raised after the object changes; the arguments carry no details.
        /// </summary>
        event EventHandler Changed;
    }
}
