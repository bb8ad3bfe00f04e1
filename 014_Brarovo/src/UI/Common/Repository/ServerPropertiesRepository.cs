/*
 * Fetches named server setting values from the setup service and caches them as strings in a
 * process-wide singleton. There are two read paths: cache first, falling back to the server, or
 * server first, falling back to the cache. GetServerPropertyOrDefault picks a path through reCache
 * and converts the string, returning the default when nothing was obtained. Server calls run
 * either synchronously or through AsyncCallHelper bound to an owner control, which defaults to the
 * main form.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;

using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Repository {
    public class ServerPropertiesRepository {
        public ServerPropertiesRepository() {
        }

        public static class Properties {
            public const string FranchiseReplicationEnabledPropertyName = "franchise-replication-enabled";
            public const string MaxLogDaysPropertyName = "max-log-file-age-days";
        }

        public static ServerPropertiesRepository Instance => InstanceLazy.Value;
        /// <summary>
        /// Lazy creates the instance once, on first access, even when threads race.
        /// </summary>
        private static readonly Lazy<ServerPropertiesRepository> InstanceLazy = new Lazy<ServerPropertiesRepository>(() => new ServerPropertiesRepository());

        /// <summary>
        /// Only successfully fetched values are stored here. Failures are not cached, so later
        /// cached reads retry the server.
        /// </summary>
        private readonly IDictionary<string, string> obtainedValues = new ConcurrentDictionary<string, string>();

        private const bool DefaultCallSync = false;
        private const Control DefaultOwner = null;
        private const bool DefaultReCache = false;
        
        /// <summary>
        ///     Значение по умолчанию выбрано пессимистично, из-за того что всё равно нам необходимо пере-осуществление действия
        /// при изменении значений, а также отключение возможности внесения значений в Управление рестораном
        /// </summary>
        public bool GetBooleanPropertyOrDefault(string propertyName,
            bool reCache = DefaultReCache, bool callSync = DefaultCallSync, Control owner = DefaultOwner) {

            // Returns false when the value cannot be obtained. A value that bool.TryParse rejects,
            // such as "1", throws instead of falling back to false.
            return GetServerPropertyOrDefault(propertyName, false, s => {
                bool outcome;
                if (!bool.TryParse(s, out outcome)) {
                    throw new BrarovoException($"Cannot parse value '{s}' of property '{propertyName}' to boolean.");
                }
                return outcome;
            }, reCache, callSync, owner);
        }

        public T GetServerPropertyOrDefault<T>(
            string propertyName,        T defaultValue,     Func<string, T> converter,
            bool reCache = DefaultReCache,      bool callSync = DefaultCallSync,   Control owner = DefaultOwner) {

            string value;
            var success = reCache
                ? TryGetServerPropertyWithReCache(propertyName, out value, callSync, owner)
                : TryGetCachedServerProperty(propertyName, out value, callSync, owner);
            // The converter runs only on success. On failure the default is returned unconverted,
            // while converter exceptions still reach the caller.
            T result = success
                ? converter(value)
                : defaultValue;
            return result;
        }

        /// <summary>
        ///     Получить закешированное значение настроечного параметра, если его нет в кеше, -- запросить
        /// его с сервера
        /// </summary>
        public bool TryGetCachedServerProperty(
            string propertyName,    out string propertyValue, bool callSync = false, Control owner = null) {
            var outcome = obtainedValues.TryGetValue(propertyName, out propertyValue);
            if (outcome == false) {
                outcome = TryGetServerProperty(propertyName, out propertyValue, callSync, owner);
                if (outcome) {
                    obtainedValues[propertyName] = propertyValue;
                }
            }

            return outcome;
        }

        /// <summary>
        ///     Получить значение настроечного параметра с сервера, если получить его не удалось, -- возвращает
        /// закешированное его значение
        /// </summary>
        public bool TryGetServerPropertyWithReCache(
            string propertyName,    out string propertyValue, bool callSync = false, Control owner = null) {
            // A successful fetch overwrites the cache. On failure the previous cached value is
            // used, and the method returns false if there is none.
            var outcome = TryGetServerProperty(propertyName, out propertyValue, callSync, owner);
            if (outcome) {
                obtainedValues[propertyName] = propertyValue;
            }
            else {
                outcome = obtainedValues.TryGetValue(propertyName, out propertyValue);
            }

            return outcome;
        }

        private static bool TryGetServerProperty(
            string propertyName,    out string propertyValue,

            bool callSync, Control owner) {
            propertyValue = null;

            IServiceMethodCall<string> call = ServiceClientFactory.BrarovoSetupService.GetServerProperty(propertyName);
            // The synchronous path reports success whatever CallSync returns. Any exception from
            // it propagates.
            if (callSync) {
                propertyValue = call.CallSync();
                return true;
            }

            // The asynchronous path returns false when the helper reports that the call did not
            // complete.
            owner = owner ?? MainFormInstance.MainForm;
            AsyncCallHelper<string> helper = new AsyncCallHelper<string>(owner);
            if (helper.Call(call)) {
                propertyValue = helper.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// After this, cached reads go back to the server on their next call.
        /// </summary>
        public void DiscardObtainedValues() {
            obtainedValues.Clear();
        }
    }
}
