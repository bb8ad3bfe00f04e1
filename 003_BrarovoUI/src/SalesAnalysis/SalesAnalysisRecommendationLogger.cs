/*
 * Builds a text trace of one sales recommendation run in memory and saves it to a file. The file
 * is named after the methodic and sits in a folder under the home path, which the constructor
 * creates if it is missing. The expected order is InitLogger first, which clears the buffer and
 * writes the request header. Then AppendInfoFormat and AddSeparatorString add the trace, and
 * WriteToFile saves it. Each save replaces the previous file for the same methodic.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Recorder that helps to analyze how did the recommendation was made
    /// </summary>
    internal class SalesAnalysisRecommendationLogger
    {
        /// <summary>
        /// The logger category is the SalesAnalysisControlModel type; it is used only to report
        /// failed file writes.
        /// </summary>
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof (SalesAnalysisControlModel));

        private static readonly string SeparatorString = new string('=', 50);

        /// <summary>
        /// The folder takes the simple class name of SalesAnalysisRecommendationCalculator.
        /// </summary>
        private static readonly String LogFolderPath = Path.Combine(Config.HomePath, typeof (SalesAnalysisRecommendationCalculator).Name);

        private readonly StringBuilder recommendationLogInfo = new StringBuilder();

        private string fileName = String.Empty;

        public SalesAnalysisRecommendationLogger()
        {
            FolderInit();
        }

        private static void FolderInit()
        {
            if (!Directory.Exists(LogFolderPath))
            {
                Directory.CreateDirectory(LogFolderPath);
            }
        }

        /// <summary>
        /// Logger initialization
        /// </summary>
        /// <param name="departments">Selected departments.</param>
        /// <param name="groups">Selected groups.</param>
        public void InitLogger(DateTime baseDateFrom, DateTime baseDateTo, DateTime dateFrom, DateTime dateTo, IEnumerable<DepartmentEntity> departments, IEnumerable<ProductGroup> groups, SalesAnalysisRecommendationMethodic methodic)
        {
            this.recommendationLogInfo.Clear();
            // The methodic's enum name becomes the file name, for example a member named Foo gives
            // "Foo.log". An undefined value gives null from Enum.GetName and thus ".log".
            this.fileName = String.Format("{0}.log", Enum.GetName(typeof (SalesAnalysisRecommendationMethodic), methodic));

            // A null collection means no filter was applied and is logged as "all ... selected".
            var departmentString = departments == null ? "all departments selected" : departments.Select(department=>department.NameLocal).JoinWithComma();
            var groupString = groups == null ? "all groups selected" : groups.Select(group => group.NameLocal).JoinWithComma();

            // The request time comes from the local clock, and the period dates use the current
            // culture's short date format.
            this.AppendInfoFormat("Request parameters:{0}Request time: {1:yyyy-MM-dd HH:mm:ss}{0}Base period date from: {2}{0}Base period date to: {3}{0}Research period date from: {4}{0}Research period date to: {5}{0}Departments: {6}{0}Product groups: {7}{0}", Environment.NewLine, DateTime.Now, baseDateFrom.ToShortDateString(), baseDateTo.ToShortDateString(), dateFrom.ToShortDateString(), dateTo.ToShortDateString(), departmentString, groupString);
        }

        public void AppendInfoFormat(string format, params object[] args)
        {
            this.recommendationLogInfo.AppendFormatLine(format, args);
        }

        public void AddSeparatorString()
        {
            // Adds a line of 50 '=' characters followed by a blank line.
            this.recommendationLogInfo.AppendLine(SeparatorString).AppendLine();
        }

        public void WriteToFile()
        {
            try
            {
                // WriteAllText overwrites any existing file. Failures are only logged as warnings,
                // so the analysis continues without the trace.
                File.WriteAllText(Path.Combine(LogFolderPath, this.fileName), String.Format("{0}", this.recommendationLogInfo));
            }
            catch (Exception ex)
            {
                Log.Warn("Exception in SalesAnalysisRecommendationLogger during WriteToFile", ex);
            }
        }
    }
}
