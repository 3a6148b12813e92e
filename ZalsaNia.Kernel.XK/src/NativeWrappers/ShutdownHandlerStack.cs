/*
 * Keeps a process-wide, lock-protected stack of EventHandler callbacks and runs all of them when
 * the AppDomain unloads or the process exits. The single instance is built in the static
 * constructor, and building it subscribes RunHandlers to both events, so callers only need
 * Register. Because the class derives from Stack, enumeration yields the most recently registered
 * handler first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace NativeWrappers
{
	internal class ShutdownHandlerStack : Stack
	{
		/// <summary>
		/// Shared by Register and RunHandlers so that a push cannot interleave with the shutdown
		/// run.
		/// </summary>
		private static object syncRoot;

		internal static ShutdownHandlerStack Instance;

		[SecuritySafeCritical]
		internal void Register(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ShutdownHandlerStack.syncRoot, ref lockTaken);
				// Compiles the handler ahead of time so it can run inside the constrained region
				// during shutdown without needing JIT work then.
				RuntimeHelpers.PrepareDelegate(handler);
				base.Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ShutdownHandlerStack.syncRoot);
				}
			}
		}

		[SecurityCritical]
		static ShutdownHandlerStack()
		{
			ShutdownHandlerStack.syncRoot = new object();
			ShutdownHandlerStack.Instance = new ShutdownHandlerStack();
		}

		[SecuritySafeCritical]
		private ShutdownHandlerStack()
		{
			// A single delegate goes to both events, so RunHandlers is the entry point for either
			// kind of shutdown.
			EventHandler handler = new EventHandler(this.RunHandlers);
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void RunHandlers(object sender, EventArgs e)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ShutdownHandlerStack.syncRoot, ref lockTaken);
				// Handlers are not popped, and if one throws, the ones after it are skipped, while
				// the outer finally still releases the lock.
				IEnumerator enumerator = base.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current).Invoke(sender, e);
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ShutdownHandlerStack.syncRoot);
				}
			}
		}
	}
}
