/*
 * Wraps an ISynchronizeInvoke so callers can queue a delegate onto its thread and block on it
 * later. Synchronizer.BeginInvoke posts the call and returns an EndSyncronizer that holds the
 * IAsyncResult and the same invoker. WaitForEnd hands that result back to EndInvoke.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Brarovo.Common
{
	public class Synchronizer : ISynchronizer
	{
		private ISynchronizeInvoke invoke;
		
		public Synchronizer(ISynchronizeInvoke invoke)
		{
			this.invoke = invoke;
		}

		public IEndSynchronizer BeginInvoke(System.Delegate handler, object arg)
		{
			// A null arg becomes an empty argument array, so the handler is called with no
			// parameters; any other arg is passed as its single parameter.
			if (arg != null)
			{
				return new EndSyncronizer(invoke.BeginInvoke(handler, new object[] { arg }), invoke);
			}

			return new EndSyncronizer(invoke.BeginInvoke(handler, new object[] { }), invoke);
		}

		public IEndSynchronizer BeginInvoke(System.Delegate handler, object arg, params object[] outArgs)
		{
			// Puts arg first and then outArgs, so arg "a" with outArgs {1, 2} gives {"a", 1, 2}.
			// Unlike the other overload, a null arg is still passed as the first element.
			var args = new System.Collections.Generic.List<object>();
			args.Add( arg );
			args.AddRange( outArgs );

			return new EndSyncronizer( invoke.BeginInvoke( handler,args.ToArray() ), invoke );
		}

		public bool InvokeRequired
		{
			get	{ return invoke.InvokeRequired;	}
		}
	}

	public class EndSyncronizer : IEndSynchronizer
	{
		private System.IAsyncResult result;
		private ISynchronizeInvoke invoke;

		public EndSyncronizer(System.IAsyncResult result, ISynchronizeInvoke invoke)
		{
			this.result = result;
			this.invoke = invoke;
		}

		/// <summary>
		/// Blocks until the queued call has finished, and any return value of the handler is
		/// discarded.
		/// </summary>
		public void WaitForEnd()
		{
			invoke.EndInvoke(result);
		}
	}
}
