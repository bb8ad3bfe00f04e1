/*
 * Static wrappers around the OLAP report service. Each one first logs a debug description of its
 * parameters built by OlapParametersInfoGenerator, then returns the matching call object from
 * ServiceClientFactory.OlapReportService.
 */
using System.Collections.Generic;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.BackApi.Core;

namespace Brarovo.UI.Common.OLAP
{
    public class OlapMethods
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(OlapMethods));

        public static IServiceMethodCall<Report> BuildReport(OlapReports reportType, bool? buildSummary,
            ICollection<string> groupRowFields, ICollection<string> groupColumnFields,
            ICollection<string> aggregateFields,
            Dictionary<string, FilterCriteria> allFilters,
            IDictionary<string, OlapReportColumn> serverColumns,
            OlapReportSetting selectedSetting)
        {
            // A default setting is described in the log as having no preset. The setting itself is
            // never passed to the service.
            var preset = selectedSetting;
            if (selectedSetting != null && selectedSetting.IsDefault)
                preset = null;

            // The generator only feeds the debug message; the service receives the original
            // arguments, including allFilters unchanged.
            var generator = new OlapParametersInfoGenerator(true, reportType, preset, serverColumns, aggregateFields, groupRowFields, groupColumnFields,
                (IDictionary<string, FilterCriteria>) allFilters, buildSummary);
            log.Debug(generator.ConstructInfo());

            return ServiceClientFactory.OlapReportService.BuildReport(reportType, buildSummary, groupRowFields, groupColumnFields,
                aggregateFields, allFilters);
        }

        /// <summary>
        /// Logs a brief description of the requested fields and filters, then requests the unique
        /// values for those fields.
        /// </summary>
        public static IServiceMethodCall<Dictionary<string, ICollection<object>>> UniqueValues(OlapReports reportType,
            Dictionary<string, FilterCriteria> filters,
            List<string> fields)
        {
            var generator = new OlapParametersInfoGenerator(true, reportType);
            log.Debug(generator.ConstructBriefInfo(fields, filters));
            return ServiceClientFactory.OlapReportService.UniqueValues(reportType, fields, filters);
        }

        /// <summary>
        /// Same logging as UniqueValues; it differs only in calling the service's
        /// ActualUniqueValues method.
        /// </summary>
        public static IServiceMethodCall<Dictionary<string, ICollection<object>>> ActualUniqueValues(OlapReports reportType,
            Dictionary<string, FilterCriteria> filters,
            List<string> fields)
        {
            var generator = new OlapParametersInfoGenerator(true, reportType);
            log.Debug(generator.ConstructBriefInfo(fields, filters));
            return ServiceClientFactory.OlapReportService.ActualUniqueValues(reportType, fields, filters);
        }

        /// <summary>
        /// The log text is built from the setting's own fields, groupings and filters, with no
        /// summary flag. serverColumns is used only for that log text, and the service receives the
        /// setting wrapped in ByValue.
        /// </summary>
        public static IServiceMethodCall<object> SaveOrUpdateOlapReportPreset(OlapReportSetting setting,
            IDictionary<string, OlapReportColumn> serverColumns)
        {
            var generator = new OlapParametersInfoGenerator(true, setting.ReportType, setting, serverColumns, setting.AggregateFields, setting.GroupByRowFields,
                setting.GroupByColFields, setting.Filters, null);
            log.Debug(generator.ConstructInfo());

            return ServiceClientFactory.OlapReportService.SaveOrUpdateOlapReportPreset(new ByValue<OlapReportSetting>(setting));
        }
    }
}
