/*
 * Declares small contracts around Stimulsoft StiReport objects. They cover a generic strategy that
 * produces a result from a context, a factory that yields several reports given a cancel check and
 * an update callback, a report source provider, and a container that exposes its report. A
 * legal-or-actual address choice is declared as well.
 */
using System.Collections.Generic;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates
{
    public interface IContextBasedStrategy<TResult, TContext>
    {
        TResult Generate(TContext context);
    }

    public interface IMultiReportFactory
    {
        int Count { get; }
        StiReport CurrentReport { get; }
        IEnumerable<StiReport> GenerateReports(System.Func<bool> cancelAction, System.Action updateAction);
    }

    public interface IReportSourceProvider
    {
        string GetReportSource();
    }

    public interface IPrintTemplateContainer
    {
        StiReport StiReport { get; }
        bool IsNotSavedDocument { get; }
    }

    public enum PreferredAddress
    {
        Legal = 0,
        Actual = 1
    }
}
