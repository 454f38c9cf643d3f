/*
 * Runs registered EventHandler callbacks when the current application domain unloads or the
 * process exits. The static constructor creates the lock and then the single instance, whose
 * constructor subscribes SingletonDomainUnload to both events. AddHandler pushes handlers under
 * that lock, and SingletonDomainUnload enumerates them under the same lock, so the newest handler
 * runs first.
 */
namespace CrtImplementationDetails {
    internal class ModuleUninitializer : System.Collections.Stack {
    	/// <summary>
    	/// Guards every push and the unload enumeration; the static constructor creates it before
    	/// the instance exists.
    	/// </summary>
    	private static object @lock;

    	[System.Security.SecurityCritical]
    	static ModuleUninitializer ()  {
    		@lock = new System.Object ();
    		_ModuleUninitializer = new ModuleUninitializer ();
    	}

        internal static ModuleUninitializer _ModuleUninitializer;

    	[System.Security.SecuritySafeCritical]
    	private ModuleUninitializer ()  {
    		System.EventHandler eventHandler; 

    		eventHandler = new System.EventHandler (
    			this.SingletonDomainUnload
    		);
    		System.AppDomain.CurrentDomain.DomainUnload += eventHandler;
    		System.AppDomain.CurrentDomain.ProcessExit  += eventHandler;
    	}

    	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
    	[System.Security.SecurityCritical]
    	private void SingletonDomainUnload (
    		object source, System.EventArgs arguments
    	) {
    		bool lockTaken = false;
    		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
    		try {
    			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
    			// The ref lockTaken form lets the finally block release the monitor only if Enter
    			// actually acquired it.
    			System.Threading.Monitor.Enter(@lock, ref lockTaken);

    			System.Collections.IEnumerator en = this.GetEnumerator ();
    			try {
    				// An exception from a handler ends the loop early; both finally blocks still
    				// dispose the enumerator and release the lock.
    				while (en.MoveNext ()) {
    					((System.EventHandler) en.Current) (
    						source, arguments
    	            	);
    				}
    			} finally {
    			    System.IDisposable disposable = en as System.IDisposable;
    	            if (disposable != null) { disposable.Dispose (); }
    	        }

    		} finally {
    			if (lockTaken) { System.Threading.Monitor.Exit(@lock); }
    		}
    	}

    	[System.Security.SecuritySafeCritical]
    	internal void AddHandler (System.EventHandler handler) {
    		bool lockTaken = false;
    		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
    		try {
    			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
    			System.Threading.Monitor.Enter(@lock, ref lockTaken);

    			// Prepares the delegate before SingletonDomainUnload calls it from its constrained
    			// region at unload time.
    			System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate (
    				handler
    			);

                this.Push(handler);
            } finally {
    			if (lockTaken) { System.Threading.Monitor.Exit(@lock); }
    		}
    	}
    }
}
