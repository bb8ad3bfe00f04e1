/*
 * Turns the name of a sales export folder into a SalesDirInfo holding a sales date and optional
 * department and conception ids. Init must run first: it builds a regular expression from a
 * placeholder mask and loads two folder-to-id maps, which ParseDirectoryName and
 * ParseDirectoryByRegex then read. When there is no regex, or the regex does not match, the folder
 * name is parsed as a plain dd-MM-yy date. Ids captured from the name are translated through a map
 * when one is configured, and an unknown id rejects the whole folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;
using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface
{
    public class RKSalesHelper
    {
        /// <summary>
        /// Shared by all instances and exposed through the static Log property.
        /// </summary>
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(RKSalesHelper));
        // ------------------------------------
        // Маска папки с выгрузкой продаж
        // ------------------------------------
        // День
        private const string MASK_DAY = "[DAY]";
        // Месяц
        private const string MASK_MONTH = "[MONTH]";
        // Год
        private const string MASK_YEAR = "[YEAR]";
        // ID торговой точки
        private const string MASK_DEPARTMENT_ID = "[DEPARTMENT_ID]";
        // ID заведения
        private const string MASK_CONCEPTION_ID = "[CONCEPTION_ID]";
        // -----------------
        // Маски в Match
        // -----------------
        // День
        private const string REGEX_MASK_DAY = "${Day}";
        // Месяц
        private const string REGEX_MASK_MONTH = "${Month}";
        // Год
        private const string REGEX_MASK_YEAR = "${Year}";
        // ID торговой точки
        private const string REGEX_MASK_DEPARTMENT_ID = "${DepartmentId}";
        // ID заведения
        private const string REGEX_MASK_CONCEPTION_ID = "${ConceptionId}";

        /// <summary>
        /// Built by Init and null until then; while it is null, ParseDirectoryName goes straight to
        /// dd-MM-yy parsing.
        /// </summary>
        private Regex salesRegex;
        /// <summary>
        /// Null when Init received an empty mapping string, which means captured ids are used as
        /// they are.
        /// </summary>
        private Dictionary<string, string> folderToDepartmentIdMap;
        private Dictionary<string, string> folderToConceptionIdMap;

        public static ILog Log
        {
            get { return logWrapper.Log; }
        }

        /// <summary>
        /// Инициализация используемых масок
        /// </summary>
        /// <param name="mask">Маска ("[DAY]-[MONTH]-[YEAR]", "[DAY]_[MONTH]_[YEAR]")</param>
        /// <param name="folderToDepartmentId">Соотнесение имени папки и идентификатора торговой тоски ("/;/Dep1=12e188b5-66a4-4eb9-781a-f01615bf42aa;")</param>
        /// <param name="folderToConceptionId">Соотнесение имени папки и идентификатора заведения</param>
        public void Init(string mask, string folderToDepartmentId, string folderToConceptionId)
        {
            // Each placeholder becomes a named group: date parts match digits only, and ids match
            // any run of non-whitespace, so "[DAY]-[MONTH]-[YEAR]" becomes
            // (?<Day>\d+)-(?<Month>\d+)-(?<Year>\d+). The rest of the mask is used as regex syntax
            // without escaping, and the pattern is unanchored, so it can match part of a longer
            // folder name.
            Log.Info("Mask: " + mask);
            Log.Info("folderToDepartmentId: " + folderToDepartmentId);
            Log.Info("folderToConceptionId: " + folderToConceptionId);
            // Маска папки с выгрузкой продаж
            salesRegex = new Regex(
                mask
                    .Replace(MASK_DAY, "(?<Day>\\d+)")
                    .Replace(MASK_MONTH, "(?<Month>\\d+)")
                    .Replace(MASK_YEAR, "(?<Year>\\d+)")
                    .Replace(MASK_CONCEPTION_ID, "(?<ConceptionId>[^\\s]+)")
                    .Replace(MASK_DEPARTMENT_ID, "(?<DepartmentId>[^\\s]+)"));
            // Соотнесение имени папки и идентификатора торговой тоски
            folderToDepartmentIdMap = InitMappingFromString(folderToDepartmentId);
            // Calling Init again replaces the regex and both maps.
            folderToConceptionIdMap = InitMappingFromString(folderToConceptionId);
        }

        /// <summary>
        /// Получение даты и идентификаторов торговой точки и заведения из имени папки
        /// </summary>
        /// <param name="directory">Имя папки</param>
        /// <param name="fullPath">Полное имя папки</param>
        /// <returns>Даты и идентификаторы</returns>
        public SalesDirInfo ParseDirectoryName(string directory, string fullPath)
        {
            // Any exception thrown in this block, such as one from Path.Combine on a null path, is
            // logged and leads to the null return below.
            try
            {
                var checkDbPath = System.IO.Path.Combine(fullPath, "check.db");
                // A missing check.db is only logged; parsing still goes ahead.
                if (!System.IO.File.Exists(checkDbPath))
                {
                    Log.Error("check.db not exist in: " + checkDbPath);
                }
                if (salesRegex != null)
                {
                    var match = salesRegex.Match(directory);
                    // A failed match falls through to the plain date attempt instead of returning.
                    if (!match.Success)
                    {
                        Log.Error("match failed");
                    }
                    else
                    {
                        return ParseDirectoryByRegex(match);
                    }
                }
                DateTime date;
                // The fallback expects a two-digit day, month and year joined by hyphens. A null
                // format provider means the current culture is used.
                if (DateTime.TryParseExact(directory, "dd-MM-yy", null, System.Globalization.DateTimeStyles.None, out date))
                {
                    var dirInfo = new SalesDirInfo { SalesDate = date };
                    return dirInfo;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Failed ParseDirectoryName", ex);
            }
            Log.Error("Failed parse directory name: " + directory);
            // Null means the name could not be parsed, so callers have to check for it.
            return null;
        }

        /// <summary>
        /// Парсинг имени деректории по заданнйо маске
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private SalesDirInfo ParseDirectoryByRegex(Match match)
        {
            // Match.Result returns a group reference literally when the pattern has no group of
            // that name. Comparing each result with its own "${...}" text therefore tells whether
            // the mask contained that placeholder.
            var result = new SalesDirInfo();
            // Проверка входждения в маску дня, месяца и года
            string day = match.Result(REGEX_MASK_DAY);
            string month = match.Result(REGEX_MASK_MONTH);
            string year = match.Result(REGEX_MASK_YEAR);

            // Дата могла не определяться по маске. 
            if (day != REGEX_MASK_DAY && month != REGEX_MASK_MONTH && year != REGEX_MASK_YEAR)
            {
                DateTime parsedDate;
                // A date is set only when all three parts were captured. The exact dd-MM-yy
                // attempt needs two digits in each part; a one-digit day or a four-digit year
                // falls to the culture-based TryParse. If both attempts fail, SalesDate stays null
                // but the result is still returned.
                if (DateTime.TryParseExact(day + "-" + month + "-" + year, "dd-MM-yy", null, System.Globalization.DateTimeStyles.None, out parsedDate) 
                    ||
                    DateTime.TryParse(day + "-" + month + "-" + year, out parsedDate)
                    )
                {
                    result.SalesDate = parsedDate;
                }
            }

            // Операция может не содержать ID торговой точки и заведения
            var Mask_DepartmentId = match.Result(REGEX_MASK_DEPARTMENT_ID);
            // Without a department map, the captured text becomes the id. With a map, the text
            // must be a key, and an unknown key discards the whole result, date included, by
            // returning null.
            if (Mask_DepartmentId != REGEX_MASK_DEPARTMENT_ID)
            {
                if (folderToDepartmentIdMap == null)
                {
                    result.DepartmentId = Mask_DepartmentId;
                }
                else
                {
                    if (!folderToDepartmentIdMap.ContainsKey(Mask_DepartmentId))
                    {
                        Log.Error("Unknown folderToDepartmentId: " + Mask_DepartmentId);
                        return null;
                    }
                    result.DepartmentId = folderToDepartmentIdMap[Mask_DepartmentId];
                }
            }

            var Mask_ConceptionId = match.Result(REGEX_MASK_CONCEPTION_ID);
            // Follows the same rule as the department id, using the conception map.
            if (Mask_ConceptionId != REGEX_MASK_CONCEPTION_ID)
            {
                if (folderToConceptionIdMap == null)
                {
                    result.ConceptiontId = Mask_ConceptionId;
                }
                else
                {
                    if (!folderToConceptionIdMap.ContainsKey(Mask_ConceptionId))
                    {
                        Log.Error("Unknown folderToConceptionId: " + Mask_ConceptionId);
                        return null;
                    }
                    result.ConceptiontId = folderToConceptionIdMap[Mask_ConceptionId];
                }
            }

            return result;
        }

        public IEnumerable<string> GetConceptions()
        {
            // Returns a new list copied from the conception ids mapped in Init.
            return folderToConceptionIdMap.Values.ToList();
        }

        /// <summary>
        /// Инициализация карты преобразования из папки в ID
        /// </summary>
        /// <param name="stringMapping">Строка соотвествия вида "/=id1_;/Dep1=id2_;"</param>
        /// <returns>Карта преобразования</returns>
        public static Dictionary<string, string> InitMappingFromString(string stringMapping)
        {
            // Null or empty input gives null rather than an empty map, and that null is what makes
            // ParseDirectoryByRegex keep captured ids unchanged.
            if (string.IsNullOrEmpty(stringMapping))
            {
                return null;
            }
            // For example, "/=id1_;/Dep1=id2_;" splits on ';' into two pairs plus a trailing empty
            // piece, which is dropped, giving "/" → "id1_" and "/Dep1" → "id2_". A piece with no
            // '=' or with more than one is skipped silently, while a repeated folder name makes
            // ToDictionary throw ArgumentException.
            return
                stringMapping.Split(';')
                    .Where(k => !string.IsNullOrEmpty(k))
                    .Select(k => k.Split('='))
                    .Where(m => m.Length == 2)
                    .ToDictionary(m => m[0], m => m[1]);
        }
    }
}
