/*
 * Holds the date and ids parsed from a sales folder name and stores them as an XML file. Load and
 * Save run XmlSerializer over the public properties and turn every error into a logged null or
 * false result, so callers only need to check the return value.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface
{
    public class SalesDirInfo
    {
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(SalesDirInfo));

        public DateTime? SalesDate { get; set; }

        public string DepartmentId { get; set; }

        public string ConceptiontId { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public SalesDirInfo()
        {
        }

        public SalesDirInfo(SalesDirInfo dirInfo)
        {
            SalesDate = dirInfo.SalesDate;
            // Empty ids in the source become null in the copy.
            DepartmentId = !string.IsNullOrEmpty(dirInfo.DepartmentId) ? dirInfo.DepartmentId : null;
            ConceptiontId = !string.IsNullOrEmpty(dirInfo.ConceptiontId) ? dirInfo.ConceptiontId : null;
        }

        public static SalesDirInfo Load(string fileName)
        {
            try
            {
                // A missing file gives null, the same as a read failure.
                if (File.Exists(fileName))
                {
                    var serializer = new XmlSerializer(typeof(SalesDirInfo));
                    using (var stream = new FileStream(fileName, FileMode.Open))
                    using (TextReader reader = new StreamReader(stream))
                    {
                        return (SalesDirInfo)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                logWrapper.Log.Error("Load error", ex);
            }
            return null;
        }

        public static bool Save(SalesDirInfo obj, string fileName)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(SalesDirInfo));
                // FileMode.Create overwrites an existing file.
                using (var stream = new FileStream(fileName, FileMode.Create))
                {
                    serializer.Serialize(stream, obj);
                }
                return true;
            }
            catch (Exception ex)
            {
                logWrapper.Log.Error("Save error", ex);
                return false;
            }
        }
    }
}
