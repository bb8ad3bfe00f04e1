using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Sends one request to the server over HTTP: a POST of JSON to the server's address plus
	/// "/service/method", answered by {"result": ...} or {"error": ...}.
	/// </summary>
	internal static class ServiceTransport
	{
		private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(5);

		private static readonly object sync = new object();

		private static string sessionUrl;

		private static string sessionToken;

		/// <summary>Sets the address and token of the open session (null, null when there is none).</summary>
		public static void SetSession(string serverUrl, string token)
		{
			lock (sync)
			{
				sessionUrl = serverUrl;
				sessionToken = token;
			}
		}

		public static bool IsConnected
		{
			get
			{
				lock (sync)
				{
					return sessionToken != null;
				}
			}
		}

		/// <summary>Posts to the server of the open session, with its token.</summary>
		public static JObject PostInSession(string path, JObject body, IDictionary<string, string> headers, TimeSpan? timeout)
		{
			string url, token;
			lock (sync)
			{
				url = sessionUrl;
				token = sessionToken;
			}
			if (token == null)
			{
				throw new BrarovoServiceConnectionException(ConnectionResult.ConnectionFail, "Not connected to the server");
			}
			headers = headers ?? new Dictionary<string, string>();
			headers["X-Session"] = token;
			return Post(url, path, body, headers, timeout);
		}

		/// <summary>
		/// Calls a service method of the current session; withWatchDogResults asks the server to
		/// send the watchdog's check results along.
		/// </summary>
		public static T Invoke<T>(string service, string method, IList<string> names, object[] args, TimeSpan? timeout, bool withWatchDogResults = false)
		{
			var body = new JObject
			{
				["names"] = new JArray(names.Cast<object>().ToArray()),
				["args"] = JArray.Parse(ServiceJson.Serialize(args ?? new object[0]))
			};
			var headers = new Dictionary<string, string>();
			DescribeResult(typeof(T), headers);
			if (withWatchDogResults)
			{
				headers["X-WatchDog"] = "true";
			}
			var answer = PostInSession(service + "/" + method, body, headers, timeout);
			// A call that changed data returns once the entity cache holds the changes.
			var revision = (long?)answer["revision"];
			if (revision != null)
			{
				UpdateManager.INSTANCE.CatchUp(revision.Value);
			}
			return ReadResult<T>(answer["result"]);
		}

		/// <summary>
		/// Posts body to baseUrl/path and returns the answer. A failed connection throws
		/// BrarovoServiceConnectionException, an error of the server BrarovoServiceException.
		/// </summary>
		public static JObject Post(string baseUrl, string path, JObject body, IDictionary<string, string> headers, TimeSpan? timeout)
		{
			string text;
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(baseUrl.TrimEnd('/') + "/" + path);
				request.Method = "POST";
				request.ContentType = "application/json; charset=utf-8";
				request.Timeout = (int)(timeout ?? DefaultTimeout).TotalMilliseconds;
				request.ReadWriteTimeout = request.Timeout;
				// One connection per call: Mono may keep a call waiting on a pooled connection the server has closed.
				request.KeepAlive = false;
				if (headers != null)
				{
					foreach (var header in headers)
					{
						request.Headers[header.Key] = header.Value;
					}
				}
				var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
				using (var stream = request.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}
				using (var response = (HttpWebResponse)request.GetResponse())
				using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				{
					text = reader.ReadToEnd();
				}
			}
			catch (WebException e)
			{
				if (e.Status == WebExceptionStatus.Timeout)
				{
					throw new TimeoutException("The server did not answer in time", e);
				}
				throw new BrarovoServiceConnectionException(ConnectionResult.ConnectionFail, e.Message, e);
			}
			var answer = Parse(text);
			var error = answer["error"];
			if (error != null && error.Type != JTokenType.Null)
			{
				var connection = (string)answer["connection"];
				ConnectionResult result;
				if (connection != null && Enum.TryParse(connection, out result))
				{
					throw new BrarovoServiceConnectionException(result, (string)error);
				}
				if ((bool?)answer["internal"] == true)
				{
					throw new BrarovoServiceInternalException((string)error);
				}
				throw new BrarovoServiceException((string)error, (string)answer["warning"] ?? (string)error, answer["warning"] != null);
			}
			return answer;
		}

		public static JObject Parse(string text)
		{
			using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
			{
				return JObject.Load(reader);
			}
		}

		/// <summary>Turns an answer into T; an empty or unreadable answer gives the default of T.</summary>
		public static T ReadResult<T>(JToken token)
		{
			if (token == null || token.Type == JTokenType.Null || typeof(T) == typeof(object) && token.Type == JTokenType.Object && !token.HasValues)
			{
				return default(T);
			}
			try
			{
				return token.ToObject<T>(JsonSerializer.Create(ServiceJson.Settings));
			}
			catch (JsonException)
			{
				// e.g. an empty object for an abstract class
				return default(T);
			}
		}

		private static readonly Dictionary<Type, List<Type>> subclassCache = new Dictionary<Type, List<Type>>();

		private static List<Type> SubclassesOf(Type type)
		{
			lock (subclassCache)
			{
				List<Type> result;
				if (!subclassCache.TryGetValue(type, out result))
				{
					Type[] types;
					try
					{
						types = type.Assembly.GetTypes();
					}
					catch (System.Reflection.ReflectionTypeLoadException e)
					{
						types = e.Types.Where(t => t != null).ToArray();
					}
					result = new[] { type }.Concat(types.Where(t => t != type && !t.IsAbstract && type.IsAssignableFrom(t))).ToList();
					subclassCache[type] = result;
				}
				return result;
			}
		}

		/// <summary>
		/// Tells the server what the call returns, so that it can answer with stored values of that
		/// class, or with an empty value of its kind.
		/// </summary>
		private static void DescribeResult(Type type, IDictionary<string, string> headers)
		{
			var underlying = Nullable.GetUnderlyingType(type);
			string kind;
			Type described = null;
			if (underlying != null)
			{
				kind = "null";
			}
			else if (type == typeof(object))
			{
				kind = "object";
			}
			else if (type == typeof(string))
			{
				kind = "string";
			}
			else if (type == typeof(bool))
			{
				kind = "bool";
			}
			else if (type == typeof(Guid))
			{
				kind = "guid";
			}
			else if (type == typeof(DateTime))
			{
				kind = "date";
			}
			else if (type.IsEnum || type.IsPrimitive || type == typeof(decimal))
			{
				kind = "number";
			}
			else if (typeof(IDictionary).IsAssignableFrom(type) || type.GetInterfaces().Concat(new[] { type }).Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>)))
			{
				kind = "dictionary";
			}
			else if (typeof(IEnumerable).IsAssignableFrom(type))
			{
				kind = "list";
				described = type.IsArray ? type.GetElementType()
					: type.GetInterfaces().Concat(new[] { type }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
			}
			else
			{
				kind = type.IsValueType ? "value" : "object";
				described = type;
			}
			headers["X-Result-Kind"] = kind;
			if (described != null && described != typeof(object))
			{
				// The class and its subclasses: the server keeps each value under its own class.
				var subclasses = SubclassesOf(described);
				headers["X-Result-Types"] = string.Join("|", subclasses.Select(ServiceJson.WireName));
				headers["X-Result-Entity"] = typeof(Brarovo.Framework.Data.Entity).IsAssignableFrom(described) ? "true" : "false";
			}
		}
	}
}
