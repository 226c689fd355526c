/*
 * Base of every service object that CRouterProxy builds. It keeps the service type and control URL
 * that a subclass stores in its constructor, and the shared CHTTPSOAPWebProxy that every action is
 * sent through. The proxy belongs to CRouterProxy, so disposing a service only drops the reference.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLENOR
{
	public abstract class CDeviceService : IDisposable
	{
		protected string pstrServiceType = "";
		protected string pstrControlURL = "";
		protected CHTTPSOAPWebProxy httpsoapproxy = null;

		protected CDeviceService(CHTTPSOAPWebProxy phttpsoapproxy)
		{
			this.httpsoapproxy = phttpsoapproxy;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.httpsoapproxy = null;
			}
		}
	}
}
