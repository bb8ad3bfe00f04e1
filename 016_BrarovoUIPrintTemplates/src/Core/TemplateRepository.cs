using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Core.Interfaces;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Keeps custom template packages in the server's binary storage: each package as XML under
    /// its own key, and the list of package ids under the index key.
    /// </summary>
    public class TemplateRepository : ITemplateRepository
    {
        private const string KeyPrefix = "printtemplates/custom/";
        private const string IndexKey = KeyPrefix + "index";

        private static readonly XmlSerializer PackageSerializer = new XmlSerializer(typeof(TemplatePackage));
        private static readonly XmlSerializer IndexSerializer = new XmlSerializer(typeof(List<Guid>));

        public List<TemplatePackage> LoadAll()
        {
            return LoadIndex().Select(LoadPackage).Where(package => package != null).ToList();
        }

        public bool IsPresent(string name)
        {
            return LoadAll().Any(package => !package.Deleted && string.Equals(package.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public bool Save(TemplatePackage package)
        {
            package.Modify.Stamp = DateTime.Now;
            var user = ServerSession.CurrentSession?.GetCurrentUser();
            if (user != null)
            {
                package.Modify.UserName = user.Name?.ToString();
                package.Modify.UserGuid = user.Id;
            }

            if (!Store(KeyPrefix + package.Guid, Serialize(PackageSerializer, package)))
            {
                return false;
            }

            var index = LoadIndex();
            if (index.Contains(package.Guid))
            {
                return true;
            }

            index.Add(package.Guid);
            return Store(IndexKey, Serialize(IndexSerializer, index));
        }

        public bool Delete(TemplatePackage package)
        {
            return SetDeleted(package, true);
        }

        public bool Restore(TemplatePackage package)
        {
            return SetDeleted(package, false);
        }

        public bool Rename(TemplatePackage package, string newName)
        {
            var oldName = package.Name;
            package.Name = newName;
            if (Save(package))
            {
                return true;
            }

            package.Name = oldName;
            return false;
        }

        private bool SetDeleted(TemplatePackage package, bool deleted)
        {
            var wasDeleted = package.Deleted;
            package.Deleted = deleted;
            if (Save(package))
            {
                return true;
            }

            package.Deleted = wasDeleted;
            return false;
        }

        private List<Guid> LoadIndex()
        {
            var text = Load(IndexKey);
            return string.IsNullOrEmpty(text) ? new List<Guid>() : (List<Guid>)Deserialize(IndexSerializer, text);
        }

        private TemplatePackage LoadPackage(Guid guid)
        {
            var text = Load(KeyPrefix + guid);
            return string.IsNullOrEmpty(text) ? null : (TemplatePackage)Deserialize(PackageSerializer, text);
        }

        private static string Load(string key)
        {
            var ach = new AsyncCallHelper<DataItemDTO>(null);
            return ach.Call(ServiceClientFactory.BinaryStorageService.Load(key)) && ach.Value != null
                ? ach.Value.Data
                : null;
        }

        private static bool Store(string key, string data)
        {
            var ach = new AsyncCallHelper();
            return ach.Call(ServiceClientFactory.BinaryStorageService.Save(key, data));
        }

        private static string Serialize(XmlSerializer serializer, object value)
        {
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        private static object Deserialize(XmlSerializer serializer, string text)
        {
            using (var reader = new StringReader(text))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
