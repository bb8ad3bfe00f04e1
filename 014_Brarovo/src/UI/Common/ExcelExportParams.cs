/*
 * Holds the options for an Excel export and derives from them the output file path, the sheet
 * header and valid, unique worksheet names. The constructor turns on date-stamped file names, the
 * progress form and column auto-fit, and sets Owner to the main form. Without a file name, the
 * current tab caption, or a new GUID when no tab is open, names a file in the application's
 * temporary folder. Sheet captions are cut to 31 characters, stripped of characters Excel forbids
 * and of a leading or trailing quote, then made unique with numeric suffixes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using StringExtensions = Brarovo.Framework.Common.StringExtensions;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Common
{
    public class ExcelExportParams
    {
        private const string Extension = ".xlsx";
        /// <summary>
        /// Excel's limit on worksheet name length.
        /// </summary>
        private const int MaxWorksheetNameLentgh = 31;
        private IEnumerable<string> headerDetails;

        public ExcelExportParams()
        {
            Owner = MainFormInstance.MainForm;
            AddDateTimeToFileName = true;
            ShowProgressForm = true;
            AutoFitColumns = true;
        }

        public string FileName { get; set; }

        public bool AddDateTimeToFileName { get; set; }

        public bool ShowProgressForm { get; set; }

        public string Header { get; set; }

        public IList<string> HeaderDetails
        {
            // Never returns null, and each read builds a new list, so changing the returned list
            // does not change the stored details.
            get => (headerDetails ?? Enumerable.Empty<string>()).ToList();
            set => headerDetails = value;
        }

        public IPrintable DataSource { get; set; }

        public IWin32Window Owner { get; set; }

        public IList<ExcelSheetInfo> Sheets { get; set; }

        public IEnumerable<GridView> AdditionalDataSources { get; set; }

        /// <summary>
        /// True only for a non-null sequence with at least one view.
        /// </summary>
        public bool HasAdditionalDataSources => AdditionalDataSources != null && AdditionalDataSources.Any();

        public bool TextExportMode { get; set; }

        /// <summary>
        /// Applied to each visible data row object; it takes effect only for a GridControl whose
        /// data source is an IList.
        /// </summary>
        public Func<object, bool> Filter { get; set; }

        public bool AutoFitColumns { get; set; }

        public CompositeLink ExtraHeader { get; set; }

        public CompositeLink ExtraFooter { get; set; }

        /// <summary>
        /// Derives the output path from FileName or the current tab, optionally adding a timestamp;
        /// the extension always becomes .xlsx.
        /// </summary>
        public string GetFileFullPath()
        {
            var fileName = FileName;
            if (fileName.IsNullOrWhiteSpace())
            {
                // Имя файла не задано, строим его на основе имени текущей вкладки и текущего времени.
                fileName = GetFileNameWithExtension();
            }

            if (!AddDateTimeToFileName)
            {
                // Without a timestamp only the extension changes; the rest of the path stays as
                // given.
                return Path.ChangeExtension(fileName, Extension);
            }

            var directoryPath = Path.GetDirectoryName(fileName);
            // For example "Reports\Sales.xls" becomes "Reports\Sales" plus a space, the local time
            // in dd.MM.yyyy HH.mm.ss form and ".xlsx"; a bare name gets the temporary folder
            // instead.
            return (string.IsNullOrEmpty(directoryPath) ? OfficeHelper.TEMP_FOLDER_BRAROVO : directoryPath + "\\") +
                Path.GetFileNameWithoutExtension(fileName) + " " +
                DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") + Extension;
        }

        /// <summary>
        /// Adds the default extension and places the name in the temporary folder, with no
        /// timestamp.
        /// </summary>
        public static string GetFullFilePath(string fileName)
        {
            fileName += Resources.ExcelExportControlDefaultExcelFileExtension;
            return OfficeHelper.GetNormalizeFilePath(OfficeHelper.TEMP_FOLDER_BRAROVO, fileName);
        }

        /// <summary>
        /// An empty Header falls back to the caption of the current tab.
        /// </summary>
        public string GetHeader() =>
            !string.IsNullOrEmpty(Header)
                ? Header
                : TabManager.INSTANCE.GetTabCaption(TabManager.INSTANCE.GetCurrentTabId());

        private static string GetFileNameWithExtension()
        {
            var myTabId = TabManager.INSTANCE.GetCurrentTabId();
            var fileName = myTabId != null
                ? TabManager.INSTANCE.GetTabCaption(myTabId)
                : GuidGenerator.Next().ToString();

            fileName += Resources.ExcelExportControlDefaultExcelFileExtension;
            return OfficeHelper.GetNormalizeFilePath(OfficeHelper.TEMP_FOLDER_BRAROVO, fileName);
        }

        /// <summary>
        /// Keeps the order of Sheets, so index N matches the Nth sheet created.
        /// </summary>
        public string[] GetNormalizedSheetsNames()
        {
            var normalizedNames = Sheets.Select(sheet => NormalizeSheetName(sheet.Caption)).ToArray();
            RenameDuplicatedSheetsNamesIfNeed(normalizedNames);
            return normalizedNames;
        }

        private static string NormalizeSheetName(string name)
        {
            if (name.IsNullOrWhiteSpace())
            {
                return GuiCommonResources.ExcelDefaultSheetName;
            }

            var charsToReplace = new[] { '\\', '/', '?', ':', '*', '[', ']' };
            var normalizedName = name;
            // For example a 40-character caption becomes its first 30 characters plus "_", exactly
            // 31.
            if (name.Length > MaxWorksheetNameLentgh)
            {
                normalizedName = normalizedName.Substring(0, 30) + "_";
            }

            // Every forbidden character becomes an underscore.
            normalizedName = charsToReplace.Aggregate(normalizedName, (current, symbol) => current.Replace(symbol, '_'));

            // http://stackoverflow.com/questions/451452/valid-characters-for-excel-sheet-names
            // cannot begin or end with the single quote character
            if (normalizedName[0] == '\'')
            {
                normalizedName = '_' + normalizedName.Substring(1);
            }

            if (normalizedName[normalizedName.Length - 1] == '\'')
            {
                normalizedName = normalizedName.Substring(0, normalizedName.Length - 1) + '_';
            }

            return normalizedName;
        }

        /// <summary>
        /// Every copy of a repeated name gets a suffix, for example ["A","A","B"] becomes
        /// ["A1","A2","B"]; unique names are left alone.
        /// </summary>
        private static void RenameDuplicatedSheetsNamesIfNeed(string[] names)
        {
            if (!names.HasDuplicates())
            {
                return;
            }

            var repeatingNamesArray = names
                .GroupBy(x => x)
                .Where(group => group.Count() > 1)
                .Select(group => group.Key)
                .ToArray();
            foreach (var repeatingName in repeatingNamesArray)
            {
                for (var index = 0; index < names.Length; index++)
                {
                    // The suffix restarts at 1 for each copy and skips any name already in the
                    // array, so the second copy moves past the suffix taken by the first.
                    var prefix = 1;
                    if (repeatingName != names[index])
                    {
                        continue;
                    }

                    var newName = repeatingName;
                    while (names.Contains(newName))
                    {
                        newName = GetIndexedSheetName(repeatingName, prefix++);
                    }

                    names[index] = newName;
                }
            }
        }

        /// <summary>
        /// Appends the number and, when that would exceed 31 characters, trims the name first; for
        /// example a 31-character name with suffix 2 keeps 30 characters plus "2".
        /// </summary>
        private static string GetIndexedSheetName(string name, int indexToAdd)
        {
            var suffix = indexToAdd.ToString();
            var suffixLength = suffix.Length;

            // в общем случае название может быть ООООЧЕНЬ длинным, а ексельТЕ ограничивает нас на 31 символе в названии
            if (name.Length + suffixLength <= MaxWorksheetNameLentgh)
            {
                return name + suffix;
            }

            return name.Substring(0, MaxWorksheetNameLentgh - suffixLength) + suffix;
        }
    }
}
