/*
 * Service object for the router's LANHostConfigManagement service. It stores the service type and control URL
 * that CRouterProxy.ServiceFactory2List hands over, together with the shared CHTTPSOAPWebProxy;
 * it offers no actions of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.LANHostConfigManagement
{
	public sealed class CLANHostConfigManagement : CDeviceService
	{
		public CLANHostConfigManagement([In] string pstrServiceType, [In] string pstrControlURL, [In] CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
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
