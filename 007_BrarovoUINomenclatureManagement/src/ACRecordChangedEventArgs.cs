/*
 * Handler signature for events that pass a sender and ACRecordChangedEventArgs.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public delegate void ACRecordChangedEventHandler(Object sender, ACRecordChangedEventArgs e);
}
