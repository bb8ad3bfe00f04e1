/*
 * Declares the callback that reports an operation's success flag, error code and reason text.
 */
using Ozeki.Media;
using Ozeki.VoIP;
using Ozeki.Network;
using System.Windows;
using Ozeki.Common;
using System.Timers;

public delegate void OperationResultHandler(bool res, int err, string reason);
