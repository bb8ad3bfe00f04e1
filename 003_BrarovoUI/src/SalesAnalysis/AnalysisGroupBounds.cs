#region Using directives

using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;
using Wintellect.PowerCollections;

#endregion

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Границы группы анализа.
    /// </summary>
    internal class AnalysisGroupBounds
    {
        /// <summary>
        /// Границы группы анализа.
        /// </summary>
        /// <param name="analysisType">Тип анализа.</param>
        /// <param name="group1Size">Размер группы "А", % от суммы. Обести в целое число от 1 до 98, так как "В" и "С" должны иметь положительную ширину.</param>
        /// <param name="group2Size">Размер группы "В", % от суммы. Обести в целое число от 1 до 98, так как "А" и "С" должны иметь положительную ширину.</param>
        /// <param name="validate">Требуется ли валидация границ при создании.</param>
        public AnalysisGroupBounds(AnalysisType analysisType, int group1Size, int group2Size, bool validate = true)
        {
            this.AnalysisType = analysisType;

            Group1Size = group1Size;
            Group2Size = group2Size;
            // Sizes are whole percents turned into fractions: 80 gives a bound of 0.80.
            Group1Bound = Group1Size/100.0m;
            // The second bound is cumulative: sizes 80 and 15 give 0.95, so the third group takes
            // the remaining 0.05.
            Group2Bound = (Group1Size + Group2Size)/100.0m;

            // The analysis type checks the bounds after both are computed; any reported problem
            // rejects the object. Passing validate false skips this and allows bounds that fail
            // the check.
            if (validate && analysisType.ValidateGroupBounds(this).Any())
            {
                throw new BrarovoException("Invalid group bounds");
            }
        }

        /// <summary>
        /// Тип анализа.
        /// </summary>
        public AnalysisType AnalysisType
        {
            get; private set;
        }

        /// <summary>
        /// Размер <see cref="AnalysisGroup.Group1" /> группы, % от суммы.
        /// </summary>
        public int Group1Size
        {
            get; private set;
        }

        /// <summary>
        /// Размер <see cref="AnalysisGroup.Group2" /> группы, % от суммы.
        /// </summary>
        public int Group2Size
        {
            get; private set;
        }

        /// <summary>
        /// Нанчало <see cref="AnalysisGroup.Group2" /> группы.
        /// </summary>
        public decimal Group1Bound
        {
            get; private set;
        }

        /// <summary>
        /// Начало <see cref="AnalysisGroup.Group3" /> группы.
        /// </summary>
        public decimal Group2Bound
        {
            get; private set;
        }
    }
}
