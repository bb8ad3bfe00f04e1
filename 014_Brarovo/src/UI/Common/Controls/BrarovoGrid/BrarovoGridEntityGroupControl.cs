using System.Windows.Forms;

using Brarovo.UI.Common.Controls.EditorRow;
using Brarovo.UI.Common.Controls.Completion;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI;
using Brarovo.Front.Common.Data.Meta;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.LiteWindow;

using KeyEventHandler=System.Windows.Forms.KeyEventHandler;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>
  /// Енум с возможными значениями действий при редактировании записи.
  /// </summary>
  public enum ActionType
  {
    /// <summary>
    /// Добавить
    /// </summary>
    ADD,
    /// <summary>
    /// Редактировать
    /// </summary>
    EDIT,
    /// <summary>
    /// Удалить
    /// </summary>
    REMOVE,
    /// <summary>
    /// Копировать
    /// </summary>
    COPY,
    /// <summary>
    /// Вырезать
    /// </summary>
    CUT,
    /// <summary>
    /// Вставить
    /// </summary>
    PASTE
  }

  /// <summary>
  /// Вызывается при исполнении действия на элементом редактора. 
  /// </summary>
  public delegate void ContextActionDelegate (object sender, ContextMenuActionArgs arg);

  /// <summary>
  /// Делегат для получения актуального объекта, для индикации текущего положения на нужном объекте.
  /// Требовался для восстановления положения при работе через Brarovo.Front api
  /// </summary>
  public delegate object GetActualObjectDelegate (object oldObject);
}
