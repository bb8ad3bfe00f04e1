using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls one method of one service of the server (named as the server knows them, e.g.
	/// "frontBalances"/"setStopListMode"); the arguments are registered in order with AddArg.
	/// </summary>
	public class RemoteMethodCaller
	{
		/// <summary>
		/// When set, each call asks the server to send the watchdog's check results along (for
		/// licences that report through it).
		/// </summary>
		public static bool RequestWatchDogCheckResultsAsServiceCallSideEffect { get; set; }

		private readonly string serviceName;

		private readonly string methodName;

		private readonly List<string> argNames = new List<string>();

		private readonly List<Type> argTypes = new List<Type>();

		public RemoteMethodCaller(string serviceName, string methodName)
		{
			this.serviceName = serviceName;
			this.methodName = methodName;
		}

		public void AddArg(string name, Type type)
		{
			argNames.Add(name);
			argTypes.Add(type);
		}

		/// <summary>A call with these argument values (in AddArg order), to be sent by the caller.</summary>
		public IServiceMethodCall<T> CreateCall<T>(params object[] args)
		{
			CheckArgs(args);
			return new ServiceMethodCall<T>(this, args);
		}

		/// <summary>Sends the call on a worker thread; resultHandler is told when it succeeded.</summary>
		public IAsyncCallResult CallAsync(object[] args, Action resultHandler, AsyncErrorHandler errorHandler, IDeserializationContext context)
		{
			return CreateCall<object>(args).CallAsync(r => resultHandler?.Invoke(), errorHandler, context);
		}

		public IAsyncCallResult CallAsync<T>(object[] args, Action<T> resultHandler, AsyncErrorHandler errorHandler, IDeserializationContext context)
		{
			return CreateCall<T>(args).CallAsync(resultHandler, errorHandler, context);
		}

		/// <summary>Sends the call as a task; asyncState becomes the task's AsyncState.</summary>
		public Task<T> Call<T>(object[] args, object asyncState, TimeSpan? requestTimeout)
		{
			CheckArgs(args);
			return Task.Factory.StartNew(state => Invoke<T>(args, requestTimeout), asyncState);
		}

		internal T Invoke<T>(object[] args, TimeSpan? timeout)
		{
			return ServiceTransport.Invoke<T>(serviceName, methodName, argNames, args, timeout, RequestWatchDogCheckResultsAsServiceCallSideEffect);
		}

		private void CheckArgs(object[] args)
		{
			var count = args == null ? 0 : args.Length;
			if (count != argNames.Count)
			{
				throw new ArgumentException(string.Format("{0}.{1} takes {2} arguments, not {3}", serviceName, methodName, argNames.Count, count));
			}
		}
	}
}
