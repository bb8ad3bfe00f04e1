/*
 * A non-generic list that also raises events when an item is added, when one is removed, and when
 * the list changes.
 */
using System;
using System.Collections;

using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Collection
{
  public interface INotificationList : IList
  {
    event EventHandler<EventArgs<object>> AddedItem;
    event EventHandler ChangedList;
    event EventHandler<EventArgs<object>> RemovedItem;
  }
}
