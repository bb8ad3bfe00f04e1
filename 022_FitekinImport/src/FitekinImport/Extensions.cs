/*
 * Extension helpers that time a delegate with Debug log lines and turn values into XML text and
 * back with XmlSerializer. Both WatchTimer overloads write started, elapsed and finished messages
 * to the caller's logger. ToXml and FromXml log failures to a shared static logger and return null
 * instead of throwing, so callers must check the result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using FitekinImport.Import;

using log4net;

using Brarovo.BackApi.Core;

namespace FitekinImport
{
	public static class Extensions
	{
		/// <summary>
		/// ToXml and FromXml write their errors under the logger obtained for
		/// FitekinSettingsController.
		/// </summary>
		private static readonly ILog _logger = LogAccessor.GetLogger<FitekinSettingsController>();

		public static void WatchTimer(this ILog logger, string actionName, Action func)
		{
			logger.Debug(actionName + " started.");
			var w = Stopwatch.StartNew();
			func.Invoke();
			w.Stop();
			// Elapsed prints as minutes, seconds and milliseconds, e.g. 0:07.250 for 7.25 seconds;
			// an exception from func skips this and the finished line.
			logger.Debug($@"{actionName} :: Execution time (mins) : {w.Elapsed:m\:ss\.fff}");
			logger.Debug(actionName + " finished.");
		}

		public static T WatchTimer<T>(this ILog logger, string actionName, Func<T> func)
		{
			logger.Debug(actionName + " started.");
			var w = Stopwatch.StartNew();
			T res = func.Invoke();
			w.Stop();
			logger.Debug($@"{actionName} :: Execution time (mins) : {w.Elapsed:m\:ss\.fff}");
			logger.Debug(actionName + " finished.");
			return res;
		}

		public static string ToXml<T>(this T value)
		{
			// Null input gives an empty string, while a serialization failure gives null, so
			// callers can tell the two apart.
			if(value == null)
			{
				return string.Empty;
			}
			try
			{
				var sw = new StringWriter();
				var settings = new XmlWriterSettings()
				{
					OmitXmlDeclaration = true,
					Encoding = Encoding.UTF8,
					Indent = false
				};
				// The serializer is built for the compile-time type T, not the runtime type of
				// value.
				var xs = new XmlSerializer(typeof(T));
				using (XmlWriter w = XmlWriter.Create(sw, settings))
				{
					xs.Serialize(w, value);
					return sw.ToString();
				}
			}
			catch (Exception ex)
			{
				_logger.Error($@"ToXml {typeof(T).Name} :: An error occurred", ex);
				return null;
			}
		}

		public static T FromXml<T>(this string value) where T : class
		{
			try
			{
				using (TextReader reader = new StringReader(value))
				{
					XmlSerializer xs = new XmlSerializer(typeof(T));

					// These handlers only log unexpected content; deserialization goes on without
					// it.
					xs.UnknownAttribute += (_, a) =>
					{
						var attr = a.Attr;
						_logger.Error($@"Unknown attribute {attr.Name}='{attr.Value}'");
					};

					xs.UnknownNode += (_, a) =>
					{
						_logger.Error($"Unknown Node:{a.Name}\t{a.Text}");
					};

					xs.UnknownElement += (_, a) =>
					{
						_logger.Error($"Unknown Element:{a.Element.Name}\t{a.Element.InnerXml}");
					};

					xs.UnreferencedObject += (_, a) =>
					{
						_logger.Error($"Unreferenced Object:{a.UnreferencedId}\t{a.UnreferencedObject?.ToString()}");
					};

					return (T)xs.Deserialize(reader);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a null or malformed input string, ends here and returns
				// null.
				_logger.Error($@"FromXml {typeof(T).Name} :: An error occurred", ex);
				return null;
			}
		}
	}
}
