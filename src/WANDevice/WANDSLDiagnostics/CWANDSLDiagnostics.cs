/*
 * Service object for the router's WANDSLDiagnostics service. It stores the service type and control URL
 * that CRouterProxy.ServiceFactory2List hands over, together with the shared CHTTPSOAPWebProxy;
 * it offers no actions of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLENOR.WANDevice.WANDSLDiagnostics
{
	public sealed class CWANDSLDiagnostics : CDeviceService
	{
		public CWANDSLDiagnostics([In] string pstrServiceType, [In] string pstrControlURL, [In] CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
		{
			bool flag = false;
			try
			{
				this.pstrServiceType = pstrServiceType;
				this.pstrControlURL = pstrControlURL;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
