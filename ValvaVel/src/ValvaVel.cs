/*
 * Wraps native response and license pointers in disposable classes, and turns managed logger and
 * license-loaded delegates into native function pointers. Each Dispose(bool) sends explicit
 * disposal to OnDispose and the finalizer path to OnFinalize. Each helper keeps its callback
 * delegate in a field so the delegate lives as long as the helper.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ValvaVel
{
	// ServerResponse

	public partial class ServerResponse:IDisposable
	{
		private unsafe std.NativeServerResponse* response;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// True only when reached from the public Dispose(); false means the call came from
			// finalization.
			if (disposing) {
				OnDispose ();
			} else {
				OnFinalize ();
			}
		}


		public void Dispose ()
		{
			Dispose (true);
			// Cleanup has already run, so the finalizer is skipped.
			GC.SuppressFinalize (this);
		}
	}

	// License

	public partial class License:IDisposable
	{
		private unsafe std.NativeLicense* license;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				OnDispose ();
			} else {
				OnFinalize ();
			}
		}


		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}
	}

	internal partial class LicenseLoadedHelper
	{
		private LicenseLoadedDelegate licenseLoadedDelegate;
		private LicenseLoadedCallbackDelegate callbackDelegate;

		public LicenseLoadedHelper (LicenseLoadedDelegate licenseLoadedDelegate)
		{
			this.licenseLoadedDelegate = licenseLoadedDelegate;
			// Held in a field so the garbage collector keeps the delegate alive while native code
			// holds its pointer.
			this.callbackDelegate = new LicenseLoadedCallbackDelegate (LicenseLoaded);
		}

		public IntPtr GetCallBack ()
		{
			// The pointer stays valid only while this helper, and so callbackDelegate, is still
			// reachable.
			return Marshal.GetFunctionPointerForDelegate (callbackDelegate);
		}
	}

	internal partial class LoggerHelper
	{
		private LoggerDelegate loggerDelegate;
		private LoggerCallbackDelegate callbackDelegate;

		public LoggerHelper (LoggerDelegate loggerDelegate)
		{
			this.loggerDelegate = loggerDelegate;
			this.callbackDelegate = new LoggerCallbackDelegate (Logger);
		}

		public IntPtr GetCallback ()
		{
			// Valid only while this helper stays reachable.
			return Marshal.GetFunctionPointerForDelegate (callbackDelegate);
		}
	}
}
