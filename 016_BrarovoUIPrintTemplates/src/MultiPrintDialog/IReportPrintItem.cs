/*
 * Declares a disposable print item that exposes its container and can render and print.
 */
using System;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
    public interface IReportPrintItem : IDisposable
    {
        IPrintTemplateContainer Container { get; }

        void Print();

        void Render();
    }
}
