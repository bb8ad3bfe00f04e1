/*
 * Lets a component accept a callback that receives a call error's context and its exception.
 */
using System;

public interface IErrorReporter
{
    void SetErrorHandler(Action<CallErrorContext, Exception> handler);
}
