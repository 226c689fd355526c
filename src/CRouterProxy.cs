/*
 * Turns a router's service description text into one object per recognised service type, and
 * routes every setting and call through a single shared SOAP proxy. The constructor keeps the raw
 * service list and the address, and creates the proxy. createServices then scans the list for 21
 * known URNs in a fixed order and hands each match to ServiceFactory2List; GetServices returns the
 * resulting list. GetCreateAllGetServices instead builds one object per known type with no control
 * URL. The authentication, HTTPS, certificate and break-event calls are forwarded to the shared
 * proxy, and they return false once Dispose has released it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
using System.Collections.Specialized;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace FENLENOR
{
	/// <summary>
	/// Owns the one proxy that every service object built here receives, so disposing this object
	/// disposes the proxy those services were given.
	/// </summary>
	public sealed class CRouterProxy : IDisposable
	{
	
		/// <summary>
		/// These public URNs are not readonly. createServices searches the service list for their
		/// current values, and ServiceFactory2List compares against them, so reassigning one
		/// changes which text is recognised and which class is built.
		/// </summary>
		public static string strServiceDeviceInfo =          "urn:dslforum-org:service:DeviceInfo:1";
		public static string strServiceDeviceConfig =        "urn:dslforum-org:service:DeviceConfig:1";
		public static string strServiceLayer3Forwarding =    "urn:dslforum-org:service:Layer3Forwarding:1";
		public static string strServiceLANConfigSecurity =   "urn:dslforum-org:service:LANConfigSecurity:1";
		public static string strServiceManagementServer =    "urn:dslforum-org:service:ManagementServer:1";
		public static string strServiceTime =                "urn:dslforum-org:service:Time:1";
		public static string strServiceUserInterface =       "urn:dslforum-org:service:UserInterface:1";
		public static string strServiceX_VoIP =              "urn:dslforum-org:service:X_VoIP:1";
		public static string strServiceLANHostConfigManagement = "urn:dslforum-org:service:LANHostConfigManagement:1";
		public static string strServiceLANEthernetInterfaceConfig = "urn:dslforum-org:service:LANEthernetInterfaceConfig:1";
		public static string strServiceLANUSBInterfaceConfig = "urn:dslforum-org:service:LANUSBInterfaceConfig:1";
		public static string strServiceWLANConfiguration =   "urn:dslforum-org:service:WLANConfiguration:1";
		public static string strServiceHost =                "urn:dslforum-org:service:Hosts:1";
		public static string strServiceWANCommonInterfaceConfig = "urn:dslforum-org:service:WANCommonInterfaceConfig:1";
		public static string strServiceWANDSLInterfaceConfig = "urn:dslforum-org:service:WANDSLInterfaceConfig:1";
		public static string strServiceWANDSLConnectionManagement = "urn:dslforum-org:service:WANDSLConnectionManagement:1";
		public static string strServiceWANDSLDiagnostics =   "urn:dslforum-org:service:WANDSLDiagnostics:1";
		public static string strServiceWANDSLLinkConfig =    "urn:dslforum-org:service:WANDSLLinkConfig:1";
		public static string strServiceWANEthernetLinkConfig = "urn:dslforum-org:service:WANEthernetLinkConfig:1";
		public static string strServiceWANPPPConnection =    "urn:dslforum-org:service:WANPPPConnection:1";
		public static string strServiceX_WANDeviceConfig =    "urn:dslforum-org:service:X_WANDeviceConfig:1";

		/// <summary>
		/// Created once in the constructor and passed to every service object. DisposeManaged sets
		/// it to null, after which each forwarding method returns false or does nothing without
		/// calling it.
		/// </summary>
		public CHTTPSOAPWebProxy m_phttpsoapproxy = null;
		/// <summary>
		/// Rebuilt with the 21 known URNs on every call to createServices or
		/// GetCreateAllGetServices; its order sets the order of the resulting service list.
		/// </summary>
		public StringCollection m_pstrColServices = null;
		/// <summary>
		/// Raw service description text that createServices searches for URNs and for the exact
		/// marker "&lt;service&gt;\r\n"; it is searched as plain text, not parsed as XML.
		/// </summary>
		public string m_pstrServiceList = "";
		/// <summary>
		/// Address handed unchanged to the proxy by SetAuthenticationOptions; this class makes no
		/// other use of it.
		/// </summary>
		public string m_pstrIPwPort = "";
		/// <summary>
		/// Null until createServices runs, so GetServices returns null before then; each run
		/// replaces it with a new list.
		/// </summary>
		private ArrayList m_ListServices = null;

		public CRouterProxy(string pstrServiceList, string pstrIPwPort)
		{
			m_pstrServiceList = pstrServiceList; 
			m_pstrIPwPort = pstrIPwPort;
			m_phttpsoapproxy = new CHTTPSOAPWebProxy();
		}

		/// <summary>
		/// Disposes the shared proxy. Because DisposeManaged clears the field first, a second call
		/// finds null and does nothing.
		/// </summary>
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the disposing path does any work; a false argument leaves the proxy untouched.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) 
		{
			if (bDisposing) 
			{
				DisposeManaged();
				return;
			}
		}


        private void DisposeManaged()
        {
            // Copying the field to a local and clearing it before disposing means the field never
            // points at a disposed proxy, and a repeated call skips Dispose.
            CHTTPSOAPWebProxy phttpsoapproxy = m_phttpsoapproxy;
            m_phttpsoapproxy = null;

            if (null != phttpsoapproxy)
            {
                phttpsoapproxy.Dispose();
            }
        }


		/// <summary>
		/// Builds m_ListServices from the stored service list. For each known URN found anywhere in
		/// the text, it cuts out the service block that holds the URN and passes that block to
		/// ServiceFactory2List as the control URL. It returns 0 whenever it completes, and the
		/// factory's result is not used.
		/// </summary>
		public int createServices()
		{
			m_pstrColServices = new StringCollection();
			m_pstrColServices.Insert(0,strServiceDeviceInfo);
			m_pstrColServices.Insert(1,strServiceDeviceConfig);
			m_pstrColServices.Insert(2,strServiceLayer3Forwarding);
			m_pstrColServices.Insert(3,strServiceLANConfigSecurity);
			m_pstrColServices.Insert(4,strServiceManagementServer);
			m_pstrColServices.Insert(5,strServiceTime);
			m_pstrColServices.Insert(6,strServiceUserInterface);
			m_pstrColServices.Insert(7,strServiceX_VoIP);
			m_pstrColServices.Insert(8,strServiceLANHostConfigManagement);
			m_pstrColServices.Insert(9,strServiceLANEthernetInterfaceConfig);
			m_pstrColServices.Insert(10,strServiceLANUSBInterfaceConfig);
			m_pstrColServices.Insert(11,strServiceWLANConfiguration);
			m_pstrColServices.Insert(12,strServiceHost);
			m_pstrColServices.Insert(13,strServiceWANCommonInterfaceConfig);
			m_pstrColServices.Insert(14,strServiceWANDSLInterfaceConfig);
			m_pstrColServices.Insert(15,strServiceWANDSLConnectionManagement);
			m_pstrColServices.Insert(16,strServiceWANDSLDiagnostics);
			m_pstrColServices.Insert(17,strServiceWANDSLLinkConfig);
			m_pstrColServices.Insert(18,strServiceWANEthernetLinkConfig);
			m_pstrColServices.Insert(19,strServiceWANPPPConnection);
			m_pstrColServices.Insert(20,strServiceX_WANDeviceConfig);

			// A new list on each call, so services from an earlier run are dropped from this
			// object rather than merged with the new ones.
			m_ListServices = new ArrayList();
			for(int n=0; n<m_pstrColServices.Count; n++)
			{
				string strServiceType = m_pstrColServices[n];
				// A plain, case-sensitive substring search from the start of the text; the first
				// occurrence decides where the slice begins.
				int ss = m_pstrServiceList.IndexOf(strServiceType,0);
				if (-1!=ss)
				{
					string strbegserviceMarker=		"<service>\r\n";
					int nbeg=0;
					int npos=0;
					int npos2=0;
					if (-1!=ss)
					{
								// The slice runs from the last marker before the URN (or the start of
								// the text) to the next marker after it (or the end), so it is the
								// block that holds this URN.
								nbeg = m_pstrServiceList.LastIndexOf(strbegserviceMarker,ss);
								npos = (-1==nbeg) ? 0 : nbeg + strbegserviceMarker.Length;
								npos2 = m_pstrServiceList.IndexOf(strbegserviceMarker,ss);
								if (-1==npos2) npos2 = m_pstrServiceList.Length;
								npos2-=1; // Substract the next character as the begin of servie-section, or the end of the text
					}
					{
						// For example, with a marker at 50, the URN at 100 and the next marker
						// at 300, npos is 61, npos2 is 299 and nsize is 239, so Substring takes
						// characters 61 to 299.
						int nsize = npos2 - npos +1;
						string pstrOneService = m_pstrServiceList.Substring(npos,nsize);
						ServiceFactory2List(m_ListServices,strServiceType,pstrOneService);
					}
				}
			}
			return 0;
		}


		/// <summary>
		/// Returns the list from the latest createServices run, or null if it has not run; the
		/// caller gets the same list object, so changes made to it show here too.
		/// </summary>
		public ArrayList GetServices()
		{
			return m_ListServices;
		}



		/// <summary>
		/// Forwards to the shared proxy; after Dispose this does nothing.
		/// </summary>
		public void ResetConfigurationSessionID()
		{
			if (null!=m_phttpsoapproxy)
			{
				m_phttpsoapproxy.ResetConfigurationSessionID();
			}
		}


		/// <summary>
		/// Returns a new list with one object for each of the 21 known types, each given an empty
		/// control URL and the shared proxy. The list is not stored in m_ListServices, but
		/// m_pstrColServices is rebuilt.
		/// </summary>
		public ArrayList GetCreateAllGetServices()
		{
			m_pstrColServices = new StringCollection();
			m_pstrColServices.Insert(0,strServiceDeviceInfo);
			m_pstrColServices.Insert(1,strServiceDeviceConfig);
			m_pstrColServices.Insert(2,strServiceLayer3Forwarding);
			m_pstrColServices.Insert(3,strServiceLANConfigSecurity);
			m_pstrColServices.Insert(4,strServiceManagementServer);
			m_pstrColServices.Insert(5,strServiceTime);
			m_pstrColServices.Insert(6,strServiceUserInterface);
			m_pstrColServices.Insert(7,strServiceX_VoIP);
			m_pstrColServices.Insert(8,strServiceLANHostConfigManagement);
			m_pstrColServices.Insert(9,strServiceLANEthernetInterfaceConfig);
			m_pstrColServices.Insert(10,strServiceLANUSBInterfaceConfig);
			m_pstrColServices.Insert(11,strServiceWLANConfiguration);
			m_pstrColServices.Insert(12,strServiceHost);
			m_pstrColServices.Insert(13,strServiceWANCommonInterfaceConfig);
			m_pstrColServices.Insert(14,strServiceWANDSLInterfaceConfig);
			m_pstrColServices.Insert(15,strServiceWANDSLConnectionManagement);
			m_pstrColServices.Insert(16,strServiceWANDSLDiagnostics);
			m_pstrColServices.Insert(17,strServiceWANDSLLinkConfig);
			m_pstrColServices.Insert(18,strServiceWANEthernetLinkConfig);
			m_pstrColServices.Insert(19,strServiceWANPPPConnection);
			m_pstrColServices.Insert(20,strServiceX_WANDeviceConfig);

			ArrayList pListServices = new ArrayList();
			for(int n=0; n<m_pstrColServices.Count; n++)
			{
				string strServiceType = m_pstrColServices[n];
				string strControlURL = "";
				// Every type in the collection has a branch in ServiceFactory2List, so each pass
				// adds exactly one object and the list ends with 21 entries.
				ServiceFactory2List(pListServices,strServiceType,strControlURL);
			}
			
			return pListServices;
		}


	    /// <summary>
	    /// Appends one new service object for a known type and returns 1; for any other string it
	    /// returns 0 and leaves the list unchanged. The == on strings compares values, so an equal
	    /// string from elsewhere still matches, and matching is case-sensitive. Each object
	    /// receives the type, the given control URL and m_phttpsoapproxy, so all services from one
	    /// router proxy share the proxy set up by SetAuthenticationOptions and SetSecurityOptions.
	    /// </summary>
	    public int ServiceFactory2List(ArrayList pList, string pstrServiceType, string pstrControlURL)
	    {
		    int nRc = 0;

		    if (pstrServiceType == strServiceDeviceInfo)
		    {
			    FENLENOR.InternetGatewayDevice.DeviceInfo.CDeviceInfo pServiceInstance = new FENLENOR.InternetGatewayDevice.DeviceInfo.CDeviceInfo(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceDeviceConfig)
		    {
			    FENLENOR.InternetGatewayDevice.DeviceConfig.CDeviceConfig pServiceInstance = new FENLENOR.InternetGatewayDevice.DeviceConfig.CDeviceConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceLayer3Forwarding)
		    {
			    FENLENOR.InternetGatewayDevice.Layer3Forwarding.CLayer3Forwarding pServiceInstance = new FENLENOR.InternetGatewayDevice.Layer3Forwarding.CLayer3Forwarding(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceLANConfigSecurity)
		    {
			    FENLENOR.InternetGatewayDevice.LanConfigSecurity.CLanConfigSecurity pServiceInstance = new FENLENOR.InternetGatewayDevice.LanConfigSecurity.CLanConfigSecurity(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceManagementServer)
		    {
			    FENLENOR.InternetGatewayDevice.ManagementServer.CManagementServer pServiceInstance = new FENLENOR.InternetGatewayDevice.ManagementServer.CManagementServer(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceTime)
		    {
			    FENLENOR.InternetGatewayDevice.Time.CTime pServiceInstance = new FENLENOR.InternetGatewayDevice.Time.CTime(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceUserInterface)
		    {
			    FENLENOR.InternetGatewayDevice.UserInterface.CUserInterface pServiceInstance = new FENLENOR.InternetGatewayDevice.UserInterface.CUserInterface(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceX_VoIP)
		    {
			    FENLENOR.InternetGatewayDevice.X_VoIP.CX_VoIP pServiceInstance = new FENLENOR.InternetGatewayDevice.X_VoIP.CX_VoIP(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceLANHostConfigManagement)
		    {
			    FENLENOR.LANDevice.LANHostConfigManagement.CLANHostConfigManagement pServiceInstance = new FENLENOR.LANDevice.LANHostConfigManagement.CLANHostConfigManagement(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceLANEthernetInterfaceConfig)
		    {
			    FENLENOR.LANDevice.LANEthernetInterfaceConfig.CLANEthernetInterfaceConfig pServiceInstance = new FENLENOR.LANDevice.LANEthernetInterfaceConfig.CLANEthernetInterfaceConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceLANUSBInterfaceConfig)
		    {
			    FENLENOR.LANDevice.LANUSBInterfaceConfig.CLANUSBInterfaceConfig pServiceInstance = new FENLENOR.LANDevice.LANUSBInterfaceConfig.CLANUSBInterfaceConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWLANConfiguration)
		    {
			    FENLENOR.LANDevice.WLANConfiguration.CWLANConfiguration pServiceInstance = new FENLENOR.LANDevice.WLANConfiguration.CWLANConfiguration(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceHost)
		    {
			    FENLENOR.LANDevice.Hosts.CHosts pServiceInstance = new FENLENOR.LANDevice.Hosts.CHosts(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANCommonInterfaceConfig)
		    {
			    FENLENOR.WANDevice.WANCommonInterfaceConfig.CWANCommonInterfaceConfig pServiceInstance = new FENLENOR.WANDevice.WANCommonInterfaceConfig.CWANCommonInterfaceConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANDSLInterfaceConfig)
		    {
			    FENLENOR.WANDevice.WANDSLInterfaceConfig.CWANDSLInterfaceConfig pServiceInstance = new FENLENOR.WANDevice.WANDSLInterfaceConfig.CWANDSLInterfaceConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANDSLConnectionManagement)
		    {
			    FENLENOR.WANDevice.WANDSLConnectionManagement.CWANDSLConnectionManagement pServiceInstance = new FENLENOR.WANDevice.WANDSLConnectionManagement.CWANDSLConnectionManagement(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANDSLDiagnostics)
		    {
			    FENLENOR.WANDevice.WANDSLDiagnostics.CWANDSLDiagnostics pServiceInstance = new FENLENOR.WANDevice.WANDSLDiagnostics.CWANDSLDiagnostics(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANDSLLinkConfig)
		    {
			    FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig.CWANDSLLinkConfig pServiceInstance = new FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig.CWANDSLLinkConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANEthernetLinkConfig)
		    {
			    FENLENOR.WANDevice.WANConnectionDevice.WANEthernetLinkConfig.CWANEthernetLinkConfig pServiceInstance = new FENLENOR.WANDevice.WANConnectionDevice.WANEthernetLinkConfig.CWANEthernetLinkConfig(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
		    else if (pstrServiceType == strServiceWANPPPConnection)
		    {
			    FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection.CWANPPPConnection pServiceInstance = new FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection.CWANPPPConnection(pstrServiceType,pstrControlURL, m_phttpsoapproxy);
			    pList.Add(pServiceInstance);
			    nRc=1;
		    }
            else if (pstrServiceType == strServiceX_WANDeviceConfig)
            {
                FENLENOR.InternetGatewayDevice.X_WANDeviceConfig.CX_WANDeviceConfig pServiceInstance = new FENLENOR.InternetGatewayDevice.X_WANDeviceConfig.CX_WANDeviceConfig(pstrServiceType, pstrControlURL, m_phttpsoapproxy);
                pList.Add(pServiceInstance);
                nRc = 1;
            }

		    return nRc;
	    }



		/// <summary>
		/// Passes the flag, the password and the address from the constructor to the proxy. It
		/// returns false if the proxy is gone, and otherwise returns the proxy's own result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetAuthenticationOptions([MarshalAs(UnmanagedType.U1)]bool bwithAuthentication, string strPwdforAuthentication)
        {
			bool brc = false;
			if (null != m_phttpsoapproxy)
            {
				brc = m_phttpsoapproxy.SetTechnicalOptions(bwithAuthentication,strPwdforAuthentication,m_pstrIPwPort);
			}
			return brc;
		}


		/// <summary>
		/// Writes fixed literal values into both refs, independent of the router or the proxy.
		/// </summary>
		public void GetDllVersion(ref string strdllVersion, ref string strBuild)
		{
			strdllVersion = "1.0.0.0";
			strBuild = "Oct 11 2007";
		}



		/// <summary>
		/// Forwards the HTTPS flag and the port string unchanged; returns false once disposed.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public bool SetSecurityOptions([MarshalAs(UnmanagedType.U1)] bool bwithhttps, string strSecurityPort)
        {
			bool brc = false;
			if (null != m_phttpsoapproxy)
			{
				brc = m_phttpsoapproxy.SetSecurityOptions(bwithhttps,strSecurityPort);
			}
			return brc;
		}


		/// <summary>
		/// The proxy fills the ref argument. After Dispose, the ref is left as the caller passed it
		/// and false is returned.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetRouterCertificate(ref CRouterCertificate pCRouterCertificate)
		{
			bool brc = false;
			if (null != m_phttpsoapproxy)
			{
				brc = m_phttpsoapproxy.GetRouterCertificate(ref pCRouterCertificate);
			}
			return brc;
		}
		
	
		/// <summary>
		/// Hands the caller's event to the shared proxy and returns the proxy's result; returns
		/// false once disposed.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Set_Break_Handle(ManualResetEvent heventBreak)
        {
			bool brc;
			if (null != m_phttpsoapproxy)
			{
				brc = m_phttpsoapproxy.Set_Break_Handle(heventBreak);
			}
			else
			{
				brc = false;
			}
			return brc;
		}
	}
}
