/*
 * Service object for the router's Layer3Forwarding service. It stores the service type and control URL
 * that CRouterProxy.ServiceFactory2List hands over, together with the shared CHTTPSOAPWebProxy;
 * it offers no actions of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLENOR.InternetGatewayDevice.Layer3Forwarding
{
	public sealed class CLayer3Forwarding : CDeviceService
	{
		public CLayer3Forwarding([In] string pstrServiceType, [In] string pstrControlURL, [In] CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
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
