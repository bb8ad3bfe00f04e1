using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Brarovo.Framework.Common;
using Brarovo.Framework.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Excel-specific OfficeHelper. Every Excel call is late-bound through ReflectionHelper on the
    /// COM object. Each intermediate COM object is released in a finally block by the method that
    /// fetched it.
    /// </summary>
    public class ExcelHelper : OfficeHelper
    {
        public ExcelHelper()
        {
        }

        /// <summary>
        /// connectToExistingObject is passed unchanged to the base constructor.
        /// </summary>
        public ExcelHelper(bool connectToExistingObject) :
            base(connectToExistingObject)
        {
        }

        /// <summary>
        /// Cached answer of ExcelInstalled. It only means something once excelInstalledChecked is
        /// true.
        /// </summary>
        private static bool excelInstalled;

        /// <summary>
        /// Set once and never reset, so Excel installed or removed while the app runs is not
        /// noticed until restart.
        /// </summary>
        private static bool excelInstalledChecked;

        /// <summary>
        /// Определяет установлен ли Excel.
        /// </summary>
        /// <returns>Возвращает true, если установлен Excel, иначе false.</returns>
        public static bool ExcelInstalled()
        {
            // Если Excel установлен, то можно кэшировать это действие
            lock (staticSyncObj)
            {
                // Both flags are only read and written under staticSyncObj, so concurrent first
                // calls run the probe once.
                if (excelInstalledChecked)
                    return excelInstalled;

                // A throwaway helper exists just for the probe and is disposed right after it. If
                // Installed() throws, both flags stay unchanged and the next call probes again.
                using (var excelManager = new ExcelHelper())
                {
                    excelInstalled = excelManager.Installed();
                    excelInstalledChecked = true;
                    return excelInstalled;
                }
            }
        }

        #region Константы

        // Формат файла Excel. Для обоих версий 2003 и 2007 работает
        const int xlOpenXMLWorkbook = 51;

        // Имя Excel COM-объекта
        const string EXCEL_PROGID = "Excel.Application";

        #endregion

        #region Отсылки к Enum'ам

        /// <summary>
        /// Свойства, описывающие один из множества размеров бумаги, поддерживаемых Excel
        /// https://msdn.microsoft.com/en-us/library/microsoft.office.interop.excel.xlpapersize(v=office.16).aspx
        /// </summary>
        // Комментарии взяты из описания формата .net dll
        public enum XlPaperSize
        {
            /// <summary>
            /// 10x14 дюймов.
            /// </summary>
            xlPaper10x14 = 16,

            /// <summary>
            /// 11x17 дюймов.
            /// </summary>
            xlPaper11x17 = 17,

            /// <summary>
            /// A3.
            /// </summary>
            xlPaperA3 = 8,

            /// <summary>
            /// A4.
            /// </summary>
            xlPaperA4 = 9,

            /// <summary>
            /// A4 Small.
            /// </summary>
            xlPaperA4Small = 10,

            /// <summary>
            /// A5.
            /// </summary>
            xlPaperA5 = 11,

            /// <summary>
            /// B4.
            /// </summary>
            xlPaperB4 = 12,

            /// <summary>
            /// B5.
            /// </summary>
            xlPaperB5 = 13,

            /// <summary>
            /// C сheet.
            /// </summary>
            xlPaperCsheet = 24,

            /// <summary>
            /// D sheet.
            /// </summary>
            xlPaperDsheet = 25,

            /// <summary>
            /// Envelope #10.
            /// </summary>
            xlPaperEnvelope10 = 20,

            /// <summary>
            /// Envelope #11.
            /// </summary>
            xlPaperEnvelope11 = 21,

            /// <summary>
            /// Envelope #12.
            /// </summary>
            xlPaperEnvelope12 = 22,

            /// <summary>
            /// Envelope #14.
            /// </summary>
            xlPaperEnvelope14 = 23,

            /// <summary>
            /// Envelope #9.
            /// </summary>
            xlPaperEnvelope9 = 19,

            /// <summary>
            /// Envelope B4.
            /// </summary>
            xlPaperEnvelopeB4 = 33,

            /// <summary>
            /// Envelope B5.
            /// </summary>
            xlPaperEnvelopeB5 = 34,

            /// <summary>
            /// Envelope B6.
            /// </summary>
            xlPaperEnvelopeB6 = 35,

            /// <summary>
            /// Envelope C3.
            /// </summary>
            xlPaperEnvelopeC3 = 29,

            /// <summary>
            /// Envelope C4.
            /// </summary>
            xlPaperEnvelopeC4 = 30,

            /// <summary>
            /// Envelope C5.
            /// </summary>
            xlPaperEnvelopeC5 = 28,

            /// <summary>
            /// Envelope C6.
            /// </summary>
            xlPaperEnvelopeC6 = 31,

            /// <summary>
            /// Envelope C65.
            /// </summary>
            xlPaperEnvelopeC65 = 32,

            /// <summary>
            /// Envelope DL.
            /// </summary>
            xlPaperEnvelopeDL = 27,

            /// <summary>
            /// Envelope Italy.
            /// </summary>
            xlPaperEnvelopeItaly = 36,

            /// <summary>
            /// Envelope Monarch
            /// </summary>
            xlPaperEnvelopeMonarch = 37,

            /// <summary>
            /// 6 3/4 Envelope (Buyer’s Choice)
            /// Envelope Personal
            /// </summary>
            xlPaperEnvelopePersonal = 38,

            /// <summary>
            /// E sheet.
            /// </summary>
            xlPaperEsheet = 26,

            /// <summary>
            /// Executive.
            /// </summary>
            xlPaperExecutive = 7,

            /// <summary>
            /// German legal fanfold (8.5 in. by 13 in.).
            /// </summary>
            xlPaperFanfoldLegalGerman = 41,

            /// <summary>
            /// German standard fanfold (8.5 in. by 12 in.).
            /// </summary>
            xlPaperFanfoldStdGerman = 40,

            /// <summary>
            /// U.S. standard fanfold (14.875 in. by 11 in.).
            /// </summary>
            xlPaperFanfoldUS = 39,

            /// <summary>
            /// Folio.
            /// </summary>
            xlPaperFolio = 14,

            /// <summary>
            /// 17 in. 11 in. (U.S.).
            /// </summary>
            xlPaperLedger = 4,

            /// <summary>
            /// 8.5 in. 14 in. (U.S.).
            /// </summary>
            xlPaperLegal = 5,

            /// <summary>
            /// 8.5 in. 11 in. (U.S.).
            /// </summary>
            xlPaperLetter = 1,

            /// <summary>
            /// 8.5 in. 11 in. (U.S.).
            /// </summary>
            xlPaperLetterSmall = 2,

            /// <summary>
            /// 8.5 in. 11 in. (U.S.).
            /// </summary>
            xlPaperNote = 18,

            /// <summary>
            /// Quarto.
            /// </summary>
            xlPaperQuarto = 15,

            /// <summary>
            /// 5.5 in. 8.5 in. (U.S.).
            /// </summary>
            xlPaperStatement = 6,

            /// <summary>
            /// 11 in. 17 in. (U.S.).
            /// </summary>
            xlPaperTabloid = 3,

            /// <summary>
            /// User-defined.
            /// </summary>
            xlPaperUser = 256
        }

        /// <summary>
        /// Свойство указывает ориентацию бумаги
        /// </summary>
        public enum XlPageOrientation
        {
            /// <summary>
            /// Горизонтальная ориентация
            /// </summary>
            xlLandscape = 2,

            /// <summary>
            /// Вертикальная ориентация
            /// </summary>
            xlPortrait = 1,
        }

        #endregion

        #region Конвертация PaperSize

        // Для колонки журнала печати важно уметь высчитывать ширину страницы
        // При этом, Excel дает константы для большого количества размеров бумаги,
        // но не предоставляет каких-либо методов для того, чтобы конвертировать константу в
        // какой-либо размер. Поэтому, сложность задачи значительно возрастает.
        // Мерять ширину страницы вручную мы не можем, поэтому, чтобы упростить задачу, 
        // я предположил, что размеры странички распределяются по принципу Футов и Дюймов,
        // как в системе СИ. При этом, константы page size никак по названию с этим не связаны
        // и нужно будет иметь таблицу
        internal static class PageSizeHelper
        {
            /// <summary>
            /// Попытается сопоставить константу размеру бумаги если он определен
            /// https://msdn.microsoft.com/en-us/library/microsoft.office.interop.excel.xlpapersize(v=office.16).aspx
            /// </summary>
            /// <param name="val">Размер бумаги, определенный Excel</param>
            /// <param name="size">Размер бумаги</param>
            /// <returns>True если константа представлена в таблице, false если нет, и это новая непредусмотренная константа</returns>
            internal static bool TryParsePaperSize(XlPaperSize val, out Nullable<SizeF> size)
            {
                // Если константа не представлена в таблице, это скорее всего - какая-то кастомная конфигурация,
                // размер которой у нас не смаппится на дюймы
                size = null;
                // Sizes missing from the table (for example xlPaperUser or the C, D and E sheets)
                // give false with size null. PerformAutoScale then leaves the orientation as it
                // is.
                if (!papperSizeMapping.ContainsKey(val))
                    return false;

                // Entries are width x height in inches. Metric sizes are converted with
                // MILLIMETER_TO_INCH_KOEFF, e.g. A4 width 210 * 0.0393700787 ≈ 8.27.
                size = papperSizeMapping[val];
                return true;
            }

            // Тут перегоняется размер в дюймах
            private const double MILLIMETER_TO_INCH_KOEFF = 0.0393700787;

            // Перегонка отношений длин в размерах дюймов
            // https://msdn.microsoft.com/ru-ru/library/ms530879(v=office.12).aspx
            static readonly Dictionary<XlPaperSize, SizeF> papperSizeMapping =
                new Dictionary<XlPaperSize, SizeF>()
                    {
                        { XlPaperSize.xlPaper10x14, new SizeF(10, 14) },
                        { XlPaperSize.xlPaper11x17, new SizeF(11, 17) },
                        { XlPaperSize.xlPaperA3, new SizeF((float)(297 * MILLIMETER_TO_INCH_KOEFF), (float)(420 * MILLIMETER_TO_INCH_KOEFF)) },
                        { XlPaperSize.xlPaperA4, new SizeF((float)(210 * MILLIMETER_TO_INCH_KOEFF), (float)(297 * MILLIMETER_TO_INCH_KOEFF)) },
                        { XlPaperSize.xlPaperA4Small, new SizeF((float)(210 * MILLIMETER_TO_INCH_KOEFF), (float)(297 * MILLIMETER_TO_INCH_KOEFF)) },
                        { XlPaperSize.xlPaperA5, new SizeF((float)(148 * MILLIMETER_TO_INCH_KOEFF), (float)(210 * MILLIMETER_TO_INCH_KOEFF)) },
                        { XlPaperSize.xlPaperB4, new SizeF((float)(250 * MILLIMETER_TO_INCH_KOEFF), (float)(354 * MILLIMETER_TO_INCH_KOEFF)) },
                        { XlPaperSize.xlPaperB5, new SizeF((float)(148 * MILLIMETER_TO_INCH_KOEFF), (float)(210 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 10 экологичный пакет стандарта США, 4 1/8 x 9 1/2 дюйма	
                        { XlPaperSize.xlPaperEnvelope10, new SizeF(3.875f, 8.5f) },
                        // 4 1/2 x 10 3/8 дюйма	
                        { XlPaperSize.xlPaperEnvelope11, new SizeF(3.5f, 9.625F) },
                        // 4 3/4 x 11 дюйма	
                        { XlPaperSize.xlPaperEnvelope12, new SizeF(3.5f, 11) },
                        // 5 x 11 1/2 дюйма 	
                        { XlPaperSize.xlPaperEnvelope14, new SizeF(5, 10.5F) },
                        // Конверт № 9 стандарта США, 3 7/8 x 8 7/8 дюйма 	3,875 x 8,5
                        { XlPaperSize.xlPaperEnvelope9, new SizeF(2.125f, 7.125F) },
                        // 250 x 353 мм	
                        { XlPaperSize.xlPaperEnvelopeB4, new SizeF((float)(250 * MILLIMETER_TO_INCH_KOEFF), (float)(353 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 176 x 250 мм	
                        { XlPaperSize.xlPaperEnvelopeB5, new SizeF((float)(176 * MILLIMETER_TO_INCH_KOEFF), (float)(250 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 176 x 125 мм	
                        { XlPaperSize.xlPaperEnvelopeB6, new SizeF((float)(176 * MILLIMETER_TO_INCH_KOEFF), (float)(125 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 324 x 458 мм	
                        { XlPaperSize.xlPaperEnvelopeC3, new SizeF((float)(324 * MILLIMETER_TO_INCH_KOEFF), (float)(458 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 229 x 324 мм	
                        { XlPaperSize.xlPaperEnvelopeC4, new SizeF((float)(229 * MILLIMETER_TO_INCH_KOEFF), (float)(324 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 162 x 229 мм	
                        { XlPaperSize.xlPaperEnvelopeC5, new SizeF((float)(162 * MILLIMETER_TO_INCH_KOEFF), (float)(229 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 114 x 162 мм	
                        { XlPaperSize.xlPaperEnvelopeC6, new SizeF((float)(114 * MILLIMETER_TO_INCH_KOEFF), (float)(162 * MILLIMETER_TO_INCH_KOEFF)) },
                        // 114 x 229 мм	
                        { XlPaperSize.xlPaperEnvelopeC65, new SizeF((float)(114 * MILLIMETER_TO_INCH_KOEFF), (float)(229 * MILLIMETER_TO_INCH_KOEFF)) },
                        // Конверт DL 110 x 220 мм	
                        { XlPaperSize.xlPaperEnvelopeDL, new SizeF((float)(110 * MILLIMETER_TO_INCH_KOEFF), (float)(220 * MILLIMETER_TO_INCH_KOEFF)) },
                        // Конверт Italy 110 x 230 мм	
                        { XlPaperSize.xlPaperEnvelopeItaly, new SizeF((float)(110 * MILLIMETER_TO_INCH_KOEFF), (float)(230 * MILLIMETER_TO_INCH_KOEFF)) },
                        // Конверт Monarch стандарта США, 3 7/8 x 7 1/2 дюйма	3,875 x 7,5
                        { XlPaperSize.xlPaperEnvelopeMonarch, new SizeF(2.125f, 6.5F) },
                        // Конверт Personal стандарта США, 3 5/8 x 6 1/2 дюйма	3,625 x 6,5
                        { XlPaperSize.xlPaperEnvelopePersonal, new SizeF(2.375f, 5.5f) },
                        // Бумага Executive, 7 1/4 x 10 1/2 дюйма
                        { XlPaperSize.xlPaperExecutive, new SizeF(6.5f, 9.5F) },
                        // German Legal Fanfold 8 1/2 x 13 дюймов	8,5 x 13
                        { XlPaperSize.xlPaperFanfoldLegalGerman, new SizeF(7.5F, 13) },
                        // German Std Fanfold 8 1/2 x 12 дюймов	8 1/2 x 12
                        { XlPaperSize.xlPaperFanfoldStdGerman, new SizeF(7.5f, 13) },
                        // U.S. Std Fanfold 14 7/8 x 11 дюймов	14,875 x 11
                        { XlPaperSize.xlPaperFanfoldUS, new SizeF(13.125F, 11) },
                        // 8 1/2 x 13 дюймов	8,5 x 13
                        { XlPaperSize.xlPaperFolio, new SizeF(7.5F, 13) },
                        // 11 x 17 дюймов	11 x 17
                        { XlPaperSize.xlPaperLedger, new SizeF(17, 11) },
                        // 8 1/2 x 14 дюймов	8,5 x 14
                        { XlPaperSize.xlPaperLegal, new SizeF(7.5f, 14) },
                        // Бумага Letter, 8 1/2 x 11 дюймов	8,5 x 11
                        { XlPaperSize.xlPaperLetter, new SizeF(7.5f, 11) },
                        // Бумага Letter Small, 8 1/2 x 11 дюймов	8,5 x 11
                        { XlPaperSize.xlPaperLetterSmall, new SizeF(7.5f, 11) },
                        // Note, 8 1/2 x 11 дюймов	8,5 x 11
                        { XlPaperSize.xlPaperNote, new SizeF(7.5f, 11) },
                        // Quarto, 215 x 275 мм	                                 
                        { XlPaperSize.xlPaperQuarto, new SizeF((float)(215 * MILLIMETER_TO_INCH_KOEFF), (float)(275 * MILLIMETER_TO_INCH_KOEFF)) },
                        // Statement, 5 1/2 x 8 1/2 дюймов	5,5 x 8,5
                        { XlPaperSize.xlPaperStatement, new SizeF(4.5f, 7.5f) },
                        // Tabloid, 11 x 17 дюймов	11 x 17
                        { XlPaperSize.xlPaperTabloid, new SizeF(11, 17) }
                    };

            #endregion
        }

        #region LoadFile

        /// <summary>
        /// ProgID the base class uses to create or attach to the Excel application.
        /// </summary>
        protected override string GetProgID()
        {
            return EXCEL_PROGID;
        }

        /// <summary>
        /// Null means nothing to close. Errors from DisplayAlerts or Quit are swallowed, so the
        /// base release below always runs.
        /// </summary>
        public override void CloseOfficeObj(ref object obj)
        {
            if (obj == null)
                return;

            try
            {
                // Выключаем alerts, иначе на закрытии мы будем выскакивать как черт из табакерки
                SetDisplayAlert(obj, false);

                // Закрываем новый объект
                ReflectionHelper.CallMethod(obj, "Quit");
                
            }catch
            { }

            // Reached even when Quit failed, so the reference is still handed to the base class.
            base.CloseOfficeObj(ref obj);
        }

        /// <summary>
        /// Only the major part of the version string is compared: "14.0" gives 14 and true, "12.0"
        /// gives 12 and false.
        /// </summary>
        public bool IsExcel2010OrAbove(object appObj)
        {
            string version = GetVersion(appObj);
            // The text before the first dot must be an integer, otherwise Int32.Parse throws
            // FormatException.
            int majorPartOfVersion = Int32.Parse((version.Split('.'))[0]);
            return majorPartOfVersion >= 14;
        }

        /// <summary>
        /// DisplayAlerts is a property of the application object, so appObj must be
        /// Excel.Application, not a workbook.
        /// </summary>
        public override void SetDisplayAlert(object appObj, bool displayAlert)
        {
            ReflectionHelper.SetProperty(appObj, "DisplayAlerts", 
                displayAlert);
        }

        /// <summary>
        /// Returns a new COM reference that the caller has to release, as LoadFile and GetWorkbook
        /// do.
        /// </summary>
        public static object GetWorkbooks(object applicationObject)
        {
            return ReflectionHelper.GetProperty(applicationObject, "Workbooks");
        }

        /// <summary>
        /// Any failure, including the version check and the FileValidation setting, is rethrown as
        /// BrarovoException naming the file. The returned workbook belongs to the caller.
        /// </summary>
        public override object LoadFile(object appObj, string fileName, bool openReadOnly)
        {
            object workbookObject = null;
            try
            {
                // Если excel версии 2010 и выше, то попробуем установить FileValidation
                if (IsExcel2010OrAbove(appObj))
                    ReflectionHelper.SetProperty(appObj, "FileValidation", 1);

                workbookObject = GetWorkbooks(appObj);
                // Open takes its arguments by position: 15 in total. Only the file name and
                // ReadOnly are given, the rest are Type.Missing so Excel uses its defaults. Their
                // order must match Open's parameter list.
                return ReflectionHelper.CallMethod(
                workbookObject,
                "Open",  // Filename
                fileName,      
                Type.Missing,  // UpdateLinks
                openReadOnly,  // ReadOnly
                Type.Missing,  // Format
                Type.Missing,  // Password
                Type.Missing,  // WriteResPassword
                Type.Missing,  // IgnoreReadOnlyRecommended
                Type.Missing,  // Origin
                Type.Missing,  // Delimiter
                Type.Missing,  // Editable
                Type.Missing,  // Notify
                Type.Missing,  // Converter
                Type.Missing,  // AddToMru
                Type.Missing,  // Local
                Type.Missing); // CorruptLoad
            }
            catch (Exception e)
            {
                throw new BrarovoException(String.Format("Can not open file '{0}'", fileName), e);
            }
            finally
            {
                // Releases only the Workbooks collection; the workbook returned by Open is left to
                // the caller.
                ReleaseComReference(ref workbookObject);
            }
        }

        /// <summary>
        /// Сохраняет изменения файла Excel
        /// </summary>
        /// <param name="workbook">Excel workbook объект, представляющий файл, с которым производится операция</param>
        /// <param name="fileName">Имя файла, в который можно сохранить документ</param>
        private static void InternalSaveChanges(object workbook, string fileName)
        {
            try
            {
                // _SaveAs gets the file name, the fixed xlOpenXMLWorkbook format and eleven
                // Missing.Value arguments for the remaining optional parameters. The format does
                // not follow the extension in fileName.
                ReflectionHelper.CallMethod(
                    workbook,
                    "_SaveAs",
                    fileName,
                    xlOpenXMLWorkbook,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value);
            }
            catch (Exception exception)
            {
                // The COM error is kept as the inner exception.
                throw new BrarovoException(String.Format("Can not save changes to file {0}", fileName), exception);
            }
        }

        /// <summary>
        /// Возвращает первую книгу в списке открытых книг приложения
        /// </summary>
        /// <param name="excelObj">объект типа excel.application</param>
        /// <returns>Первая подходящая книга</returns>
        public static object GetFirstWorkbook(object excelObj)
        {
            // Excel collections are 1-based, so index 1 is the first open workbook.
            return GetWorkbook(excelObj, 1);
        }

        /// <summary>
        /// Возвращает книгу по индексу
        /// </summary>
        /// <param name="excelObj">Приложение Excel</param>
        /// <param name="workbookInd">Индекс таблицы</param>
        /// <returns>Таблица по определенному индексу</returns>
        public static object GetWorkbook(object excelObj, int workbookInd)
        {
            // Starts null so the finally block can tell whether Workbooks was obtained.
            object workBooks = null;
            try
            {
                workBooks = GetWorkbooks(excelObj);
                // An index outside 1..Count makes the COM call throw. The returned workbook is the
                // caller's to release.
                return ReflectionHelper.GetProperty(workBooks, "Item", workbookInd);
            }
            finally
            {
                ReleaseComReference(ref workBooks);
            }
        }

        /// <summary>
        /// With docObj null the first open workbook is saved instead. Alerts are switched off only
        /// around the save.
        /// </summary>
        public override void SaveChanges(object appObj, object docObj, string fileName)
        {
            object workbook = docObj;
            try
            {
                if (workbook == null)
                    workbook = GetFirstWorkbook(appObj);

                // Отключаем напоминания, потому что прога будет выбрасывать их в зависимости от региональных настроек
                SetDisplayAlert(appObj, false);
                InternalSaveChanges(workbook, fileName);
                // Reached only when the save succeeded; after an exception DisplayAlerts stays
                // false.
                SetDisplayAlert(appObj, true);
            }
            finally
            {
                // The workbook released here may be the caller's own docObj, not only one fetched
                // by GetFirstWorkbook.
                ReleaseComReference(ref workbook);
            }
        }

        /// <summary>
        /// The new workbook is written to fileName before it is returned, so the file exists on
        /// disk. The caller owns the returned workbook. A failed save propagates BrarovoException
        /// and the added workbook stays open in Excel.
        /// </summary>
        public override object CreateEmptyDocument(object excelObject, string fileName)
        {
            object workbooks = null;
            try
            {
                workbooks = GetWorkbooks(excelObject);
                object workbook = ReflectionHelper.CallMethod(workbooks, "Add");
                InternalSaveChanges(workbook, fileName);
                return workbook;
            }
            finally
            {
                ReleaseComReference(ref workbooks);
            }
        }

        #region PrintsFooter

        /// <summary>
        /// Установить параметры автомасштабирования и проставить Landscape или Portrate в соответствии с размерами
        /// таблицы
        /// </summary>
        /// <param name="appObj">Объект типа Application</param>
        /// <param name="sheet">Лист таблицы</param>
        public static void PerformAutoScale(object appObj, object sheet)
        {
            // Both start null so the finally block releases only what was actually obtained.
            object usedRange = null;
            object pageSetup = null;
            try
            {
                pageSetup = ReflectionHelper.GetProperty(sheet, "PageSetup");

                // Проверяем, что параметры страницы доступны; если Excel отвечает COMException, ничего не настраиваем
                try
                {
                    // Writing Orientation back unchanged is a probe. If page setup is unavailable
                    // the call fails with a COMException, and the method returns without changing
                    // anything. Any other error is rethrown.
                    ReflectionHelper.SetProperty(pageSetup, "Orientation", ReflectionHelper.GetProperty(pageSetup, "Orientation"));
                }
                catch (TargetInvocationException e)
                {
                    if (e.InnerException is COMException)
                        return;
                    throw;
                }

                // Величина отступов 0.5
                object valueOfIndent = ReflectionHelper.CallMethod(appObj, "InchesToPoints", (double)0.5);

                // Установить величины полей в Page Setup
                ReflectionHelper.SetProperty(pageSetup, "HeaderMargin", 0);
                ReflectionHelper.SetProperty(pageSetup, "FooterMargin", 0);
                // Half an inch converted by Excel to points (36 at 72 points per inch) is used for
                // all four margins. Header and footer margins are zero.
                ReflectionHelper.SetProperty(pageSetup, "TopMargin", valueOfIndent);
                ReflectionHelper.SetProperty(pageSetup, "BottomMargin", valueOfIndent);
                ReflectionHelper.SetProperty(pageSetup, "RightMargin", valueOfIndent);
                ReflectionHelper.SetProperty(pageSetup, "LeftMargin", valueOfIndent);

                // Не устанавливать заголовки. По сути, сработать должно, но первый
                // ряд у нас заголовками является по сути, что осложняет задачу
                ReflectionHelper.SetProperty(pageSetup, "PrintHeadings", false);

                // Установить ориентацию бумаги
                var size = (XlPaperSize)(Convert.ToInt32(ReflectionHelper.GetProperty(pageSetup, "PaperSize")));
                Nullable<SizeF> localSize;
                // Orientation is chosen only for paper sizes in the table; otherwise the current
                // orientation is kept. TryParsePaperSize returns true only with a non-null size.
                if (PageSizeHelper.TryParsePaperSize(size, out localSize) && localSize != null)
                {
                    usedRange = ReflectionHelper.GetProperty(sheet, "UsedRange");
                    // UsedRange width is in points, as are the margins below.
                    double UsedRangeWidth = (double)ReflectionHelper.GetProperty(usedRange, "Width");

                    // The table width is in inches and is converted to points to compare with the
                    // used range.
                    object valueOfIndentPages = ReflectionHelper.CallMethod(appObj, "InchesToPoints", localSize.Value.Width);

                    // Если используемый диапазон не помещается по ширине страницы,
                    // то устанавливаем ориентацию Landscape, иначе Portrait
                    double leftMargin = (double)ReflectionHelper.GetProperty(pageSetup, "LeftMargin");
                    double rightMargin = (double)ReflectionHelper.GetProperty(pageSetup, "RightMargin");
                    // Example: A4 is about 8.27 in, about 595 points; minus two 36-point margins
                    // leaves about 523 points. A wider used range switches to landscape.
                    var maxUsedPageWidth = (double)valueOfIndentPages - leftMargin - rightMargin;
                    // Only the portrait width is tested. Landscape is chosen whenever it is
                    // exceeded, without checking the width in landscape.
                    var orientation = (XlPageOrientation)(UsedRangeWidth > maxUsedPageWidth ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait);
                    ReflectionHelper.SetProperty(pageSetup, "Orientation", orientation);
                }

                // Установить параметры автомасштабирования
                ReflectionHelper.SetProperty(pageSetup, "Zoom", false);
                // Zoom has to be false, otherwise Excel ignores the FitToPages settings. The data
                // is fitted to one page across.
                ReflectionHelper.SetProperty(pageSetup, "FitToPagesWide", 1);

                // Страница может по высоте не влезать, поэтому по высоте не масштабируем
                ReflectionHelper.SetProperty(pageSetup, "FitToPagesTall", false);
            }
            finally
            {
                // Either may still be null if an earlier call threw.
                ReleaseComReference(ref usedRange);
                ReleaseComReference(ref pageSetup);
            }
        }

        #endregion

        #endregion

        #region Manipulation

        /// <summary>
        /// Переводит курсор первую ячейку от начала координат
        /// </summary>
        /// <param name="sheet">Лист</param>
        public static void ActivateFirstCell(object sheet)
        {
            object range = null;
            try
            {
                // A1 is the top-left cell. Only the range reference is released here, not the
                // sheet.
                range = ReflectionHelper.GetProperty(sheet, "Range", "A1");
                ReflectionHelper.CallMethod(range, "Select");
            }
            finally
            {
                ReleaseComReference(ref range);
            }
        }

        #endregion

        #region sheets

        /// <summary>
        /// Sheets is 1-based and also counts chart sheets, so sheetIndex is not a worksheet-only
        /// index. The caller releases the returned sheet.
        /// </summary>
        public static object GetSheet(object workbook, int sheetIndex)
        {
            object sheets = null;
            try
            {
                sheets = ReflectionHelper.GetProperty(workbook, "Sheets");
                return ReflectionHelper.GetProperty(sheets, "Item", sheetIndex);
            }
            finally
            {
                ReleaseComReference(ref sheets);
            }
        }

        /// <returns>Возвратит количество страниц в таблице</returns>
        public static int GetSheetsCount(object workbook)
        {
            object sheets = null;
            try
            {
                sheets = ReflectionHelper.GetProperty(workbook, "Sheets");
                // The count includes chart sheets as well as worksheets.
                return (int)ReflectionHelper.GetProperty(sheets, "Count");
            }
            finally
            {
                ReleaseComReference(ref sheets);
            }
        }

        #endregion

        #region postprocessing

        /// <summary>
        /// Открывает файл приложением, связанным с ним в системе
        /// </summary>
        /// <param name="fileName">Имя файла, который необходимо открыть</param>
        /// <returns>true, если файл с таблицей удалось открыть, false в обратном случае</returns>
        private static bool OpenXlsFileWithoutExcel(string fileName)
        {
            // Only FileName is set. With the .NET Framework default UseShellExecute = true, the
            // file opens in the application the system associates with its extension.
            var startProc = new Process { StartInfo = { FileName = fileName } };

            try
            {
                // Any start failure, such as no associated application or a missing file, gives
                // false instead of an exception.
                startProc.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Перегруженный метод открытия файлов, если excel не установлен в системе
        /// </summary>
        /// <param name="files">Множество файлов для открытия</param>
        public static void OpenXlsFilesWithoutExcel(IEnumerable<string> files)
        {
            // The builder stays empty while every file opens. The header line is added just before
            // the first failed file.
            var builder = new StringBuilder();

            // Only the last failed file is passed on; the earlier failures appear only in the
            // message text.
            string lastFile = string.Empty;

            foreach (var file in files)
            {
                if (!OpenXlsFileWithoutExcel(file))
                {
                    if (builder.Length == 0)
                    {
                        builder.AppendLine(Resources.ExcelFilesPostprocessorFailedOpenFile);
                    }
                    // Each failed file gets its own indented line under the header.
                    builder.AppendLine("  " + file);
                    lastFile = file;
                }
            }

            if (builder.Length != 0)
            {
                // Called only when at least one file failed; an empty files sequence does nothing.
                OpenTempFolderBrarovo(null, builder.ToString(), lastFile);
            }
        }

        #endregion
    }
}
