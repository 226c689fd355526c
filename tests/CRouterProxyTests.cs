/*
 * Tests of FENLENOR through CRouterProxy, as a caller joins it, against the router stand-in in
 * stubs/ started in-process on free ports. Each test starts its own stand-in, so a set does not
 * leak into another test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading;
using FENLENOR;
using FENLENOR.InternetGatewayDevice.LanConfigSecurity;
using FENLENOR.InternetGatewayDevice.Time;
using FENLENOR.InternetGatewayDevice.UserInterface;
using FENLENOR.LANDevice.Hosts;
using FENLENOR.LANDevice.LANEthernetInterfaceConfig;
using FENLENOR.RouterStandIn;
using FENLENOR.WANDevice.WANCommonInterfaceConfig;
using FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig;
using Microsoft.AspNetCore.Builder;
using Xunit;
using OK = FENLENOR.CTOTR64ActionResult.E_ACTIONRESULT;

namespace FENLENOR.Tests
{
	/// <summary>
	/// Drives CRouterProxy end to end against a router server that CRouterStandIn.Start runs in
	/// this process, and checks what each service action returns. xUnit creates a new instance for
	/// every test and calls Dispose after it, so each test gets its own server, router state and
	/// first proxy. Connect fetches the device description over HTTP, builds a proxy from it, sets
	/// the password and creates the services. Service&lt;T&gt; then picks one service by type, and
	/// HostCount serves as a cheap probe of whether calls currently succeed. Later Connect calls in
	/// the same test reuse the server, so state changed through one proxy is seen by the next.
	/// </summary>
	public sealed class CRouterProxyTests : IDisposable
	{
		private const string strPassword = "standin-secret";
		private WebApplication m_app;
		private CRouterProxy m_proxy;

		/// <summary>
		/// Reads router.json from the test output folder on every call, so a test can edit its own
		/// copy without affecting other tests.
		/// </summary>
		private static JsonObject LoadConfig()
		{
			return JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "router.json"))).AsObject();
		}

		/// <summary>
		/// The HTTP address comes from the first URL the app lists and the HTTPS port from the last
		/// one, so both getters rely on the order of m_app.Urls.
		/// </summary>
		private string HttpAddress { get { return new Uri(m_app.Urls.First()).Authority; } }
		private int HttpsPort { get { return new Uri(m_app.Urls.Last()).Port; } }

		/// <summary>
		/// Only the first call starts the server; on later calls pConfig is ignored. The first
		/// proxy built is kept in m_proxy and disposed by Dispose. Any later proxy must be disposed
		/// by its caller, which is why the tests wrap them in using.
		/// </summary>
		private CRouterProxy Connect(JsonObject pConfig = null, string strPwd = strPassword, string strIPwPort = null)
		{
			if (null == m_app)
			{
				m_app = CRouterStandIn.Start(pConfig ?? LoadConfig(), 0, 0);
			}
			string strDescription;
			using (HttpClient httpclient = new HttpClient())
			{
				// The proxy is built from the live description, so it sees the same service list
				// and control URLs as a real caller would.
				strDescription = httpclient.GetStringAsync("http://" + HttpAddress + "/tr64desc.xml").Result;
			}
			CRouterProxy pProxy = new CRouterProxy(strDescription, strIPwPort ?? HttpAddress);
			// Setting the password always succeeds here, even a wrong one. A bad password only
			// shows up when an action is called.
			Assert.True(pProxy.SetAuthenticationOptions(true, strPwd));
			pProxy.createServices();
			m_proxy = m_proxy ?? pProxy;
			return pProxy;
		}

		/// <summary>
		/// Single throws if the proxy holds none or several services of type T, so this relies on
		/// each service type appearing exactly once.
		/// </summary>
		private T Service<T>(CRouterProxy pProxy = null)
		{
			return (pProxy ?? m_proxy).GetServices().OfType<T>().Single();
		}

		private static void AssertOK(CTOTR64ActionResult pResult)
		{
			Assert.True(OK.ACTIONRESULT_OK == pResult.eResult, pResult.strSOAPFaultstring);
		}

		private static uint HostCount(CHosts pHosts, OK eExpected)
		{
			GetHostNumberOfEntriesResponse pCount = null;
			CTOTR64ActionResult pResult = pHosts.GetHostNumberOfEntries(ref pCount);
			Assert.Equal(eExpected, pResult.eResult);
			// A failed call can leave pCount null. Returning 0 in that case lets callers check
			// only the result code without a null check.
			return (null == pCount) ? 0 : pCount.NewHostNumberOfEntries;
		}

		public void Dispose()
		{
			if (null != m_proxy)
			{
				m_proxy.Dispose();
			}
			if (null != m_app)
			{
				m_app.StopAsync().Wait();
			}
		}

		[Fact]
		public void CreateServices_GivesEachOfThe21ServicesTheBlockOfItsOwnType()
		{
			Connect();
			Assert.Equal(21, m_proxy.GetServices().Count);
			// Reads the private fields by reflection. pstrControlURL is expected to hold the
			// service's own block cut from the description: it contains its serviceType tag and no
			// nested "<service>". That shows no block runs into the next service.
			FieldInfo pType = typeof(CDeviceService).GetField("pstrServiceType", BindingFlags.NonPublic | BindingFlags.Instance);
			FieldInfo pURL = typeof(CDeviceService).GetField("pstrControlURL", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (object pService in m_proxy.GetServices())
			{
				string strType = (string)pType.GetValue(pService);
				string strBlock = (string)pURL.GetValue(pService);
				Assert.Contains("<serviceType>" + strType + "</serviceType>", strBlock);
				Assert.DoesNotContain("<service>", strBlock);
			}
			// Two services that stand between others in the description each reach their own control URL.
			Assert.Equal(2u, HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK));
			AssertOK(Service<CWANDSLLinkConfig>().SetDSLLinkType("IPoA"));
		}

		[Fact]
		public void GetCreateAllGetServices_BuildsOneObjectPerKnownTypeWithoutControlURL()
		{
			// An empty description and address are enough, because nothing here goes to the
			// network. m_proxy is set so that Dispose cleans it up.
			CRouterProxy pProxy = new CRouterProxy("", "");
			m_proxy = pProxy;
			System.Collections.ArrayList pList = pProxy.GetCreateAllGetServices();
			Assert.Equal(21, pList.Count);
			Assert.Equal(21, pList.Cast<object>().Select(o => o.GetType()).Distinct().Count());
			// GetServices stays null because createServices was never called. Building the 21
			// objects alone does not fill it.
			Assert.Null(pProxy.GetServices());
		}

		[Fact]
		public void Authentication_WrongPasswordFails_RightPasswordPasses()
		{
			Connect();
			Assert.Equal(2u, HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK));
			// Reuses the running server, so only the password differs from the first proxy.
			using (CRouterProxy pWrong = Connect(null, "wrong"))
			{
				HostCount(Service<CHosts>(pWrong), OK.ACTIONRESULT_CLIENTEXCEPTION);
			}
		}

		[Fact]
		public void Https_CallsGoToTheSecurityPort()
		{
			Connect();
			// Port 1 makes plain HTTP calls fail. Once HTTPS is switched on, calls go to the given
			// security port and the port in the address no longer matters.
			using (CRouterProxy pProxy = Connect(null, strPassword, new Uri(m_app.Urls.First()).Host + ":1"))
			{
				HostCount(Service<CHosts>(pProxy), OK.ACTIONRESULT_CLIENTEXCEPTION);
				Assert.True(pProxy.SetSecurityOptions(true, HttpsPort.ToString()));
				Assert.Equal(2u, HostCount(Service<CHosts>(pProxy), OK.ACTIONRESULT_OK));
			}
		}

		[Fact]
		public void GetRouterCertificate_OnlyWithHttps()
		{
			Connect();
			CRouterCertificate pCertificate = null;
			// GetRouterCertificate returns false until HTTPS is enabled on the proxy.
			Assert.False(m_proxy.GetRouterCertificate(ref pCertificate));
			Assert.True(m_proxy.SetSecurityOptions(true, HttpsPort.ToString()));
			Assert.True(m_proxy.GetRouterCertificate(ref pCertificate));
			Assert.Equal("CN=router stand-in", pCertificate.pCertificate.Subject);
		}

		[Fact]
		public void SetBreakHandle_SetEventStopsCalls()
		{
			Connect();
			using (ManualResetEvent heventBreak = new ManualResetEvent(true))
			{
				// A signalled break event makes each call end as a client exception. Resetting the
				// event lets the same proxy succeed again with no reconnect.
				Assert.True(m_proxy.Set_Break_Handle(heventBreak));
				HostCount(Service<CHosts>(), OK.ACTIONRESULT_CLIENTEXCEPTION);
				heventBreak.Reset();
				Assert.Equal(2u, HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK));
			}
		}

		[Fact]
		public void ResetConfigurationSessionID_NextRequestCarriesANewSessionID()
		{
			Connect();
			// Console.Out is shared by the whole process, so it is captured only around the three
			// calls and always restored in finally.
			TextWriter pOld = Console.Out;
			StringWriter pLog = new StringWriter();
			Console.SetOut(pLog);
			try
			{
				HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK);
				HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK);
				m_proxy.ResetConfigurationSessionID();
				HostCount(Service<CHosts>(), OK.ACTIONRESULT_OK);
			}
			finally
			{
				Console.SetOut(pOld);
			}
			// Expects exactly one log line per request, each ending in the ID after "SessionID=".
			// The +10 skips that ten-character marker: in "x SessionID=abc", IndexOf returns 2,
			// and Substring(12) yields "abc".
			string[] pIDs = pLog.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Substring(l.IndexOf("SessionID=") + 10).Trim()).ToArray();
			Assert.Equal(3, pIDs.Length);
			// Two calls in a row share an ID, and ResetConfigurationSessionID makes the next call
			// send a new one.
			Assert.Equal(pIDs[0], pIDs[1]);
			Assert.NotEqual(pIDs[1], pIDs[2]);
			Assert.All(pIDs, id => Assert.True(Guid.TryParse(id, out _)));
		}

		[Fact]
		public void Dispose_ForwardersReturnFalse()
		{
			CRouterProxy pProxy = new CRouterProxy("", "");
			pProxy.Dispose();
			CRouterCertificate pCertificate = null;
			// After Dispose every forwarder returns false. ResetConfigurationSessionID has no
			// result, so the check is only that it does not throw.
			Assert.False(pProxy.SetAuthenticationOptions(true, strPassword));
			Assert.False(pProxy.SetSecurityOptions(true, "1"));
			Assert.False(pProxy.GetRouterCertificate(ref pCertificate));
			Assert.False(pProxy.Set_Break_Handle(new ManualResetEvent(false)));
			pProxy.ResetConfigurationSessionID();
		}

		[Fact]
		public void LANConfigSecurity_GetInfo_AndSetConfigPasswordChangesThePassword()
		{
			Connect();
			FENLENOR.InternetGatewayDevice.LanConfigSecurity.CInfo pInfo = null;
			AssertOK(Service<CLanConfigSecurity>().GetInfo(ref pInfo));
			Assert.Equal(32u, pInfo.NewMaxCharsPassword);
			Assert.Equal(0u, pInfo.NewMinCharsPassword);
			AssertOK(Service<CLanConfigSecurity>().SetConfigPassword("changed-secret"));
			// The password change takes effect at once on the server. The existing proxy, still
			// using the old password, fails, and a fresh proxy using the new one succeeds.
			HostCount(Service<CHosts>(), OK.ACTIONRESULT_CLIENTEXCEPTION);
			using (CRouterProxy pProxy = Connect(null, "changed-secret"))
			{
				Assert.Equal(2u, HostCount(Service<CHosts>(pProxy), OK.ACTIONRESULT_OK));
			}
		}

		[Fact]
		public void UserInterface_GetInfo_ReadsOneAsTrueAndZeroAsFalse()
		{
			Connect();
			UserInterfaceGetInfoResponse pInfo = null;
			AssertOK(Service<CUserInterface>().GetInfo(ref pInfo));
			Assert.True(pInfo.NewPasswordRequired);
			Assert.False(pInfo.NewPasswordUserSelectable);
			Assert.False(pInfo.NewUpgradeAvailable);
			Assert.Equal("2027-06-30", pInfo.NewWarrantyDate);
		}

		[Fact]
		public void Time_SetsAreReadBack_DaylightSavingsFlagInBothValues()
		{
			Connect();
			CTime pTime = Service<CTime>();
			GetInfoResponse pInfo = null;
			AssertOK(pTime.GetInfo(ref pInfo));
			Assert.True(pInfo.NewDaylightSavingsUsed);
			// Compares only the date part of the router's local time with today's local date.
			Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), pInfo.NewCurrentLocalTime);

			AssertOK(pTime.SetNTPServers("a.example.net", "b.example.net"));
			CLocalTimeZone pZone = new CLocalTimeZone();
			pZone.NewLocalTimeZone = "UTC0";
			pZone.NewLocalTimeZoneName = "UTC";
			pZone.NewDaylightSavingsUsed = false;
			pZone.NewDaylightSavingsStart = "";
			pZone.NewDaylightSavingsEnd = "";
			AssertOK(pTime.SetLocalTimeZone(pZone));
			AssertOK(pTime.GetInfo(ref pInfo));
			Assert.False(pInfo.NewDaylightSavingsUsed);
			Assert.Equal("b.example.net", pInfo.NewNTPServer2);
			Assert.Equal("UTC", pInfo.NewLocalTimeZoneName);

			// Flips the same zone back to daylight savings, so the flag is shown to read back both
			// as false and as true.
			pZone.NewDaylightSavingsUsed = true;
			AssertOK(pTime.SetLocalTimeZone(pZone));
			AssertOK(pTime.GetInfo(ref pInfo));
			Assert.True(pInfo.NewDaylightSavingsUsed);
		}

		[Fact]
		public void Hosts_EntriesByMACAndIndex_ActiveAndInactive()
		{
			Connect();
			CHosts pHosts = Service<CHosts>();
			GetSpecificHostEntryResponse pSpecific = null;
			// The active host reports a remaining lease and the inactive one keeps its name. Both
			// come from the server's configured host list.
			AssertOK(pHosts.GetSpecificHostEntry("00:11:22:33:44:55", ref pSpecific));
			Assert.True(pSpecific.NewActive);
			Assert.Equal(86400u, pSpecific.NewLeaseTimeRemaining);
			AssertOK(pHosts.GetSpecificHostEntry("66:77:88:99:AA:BB", ref pSpecific));
			Assert.False(pSpecific.NewActive);
			Assert.Equal("laptop", pSpecific.NewHostName);

			GetGenericHostEntryResponse pGeneric = null;
			// Index 0 and index 1 follow the order of the configured hosts, so the active host
			// comes first.
			AssertOK(pHosts.GetGenericHostEntry(0, ref pGeneric));
			Assert.True(pGeneric.NewActive);
			Assert.Equal("00:11:22:33:44:55", pGeneric.NewMACAddress);
			AssertOK(pHosts.GetGenericHostEntry(1, ref pGeneric));
			Assert.False(pGeneric.NewActive);
		}

		[Fact]
		public void Hosts_UnknownEntry_IsASOAPFaultWithItsErrorCode_AndLeavesTheResponse()
		{
			Connect();
			GetSpecificHostEntryResponse pSpecific = null;
			CTOTR64ActionResult pResult = Service<CHosts>().GetSpecificHostEntry("00:00:00:00:00:00", ref pSpecific);
			// A missing MAC gives a SOAP fault, not a client exception. The fault string carries
			// the router's error code, and the ref response is left null.
			Assert.Equal(OK.ACTIONRESULT_SOAPFAULT, pResult.eResult);
			Assert.Contains("714", pResult.strSOAPFaultstring);
			Assert.Null(pSpecific);
			GetGenericHostEntryResponse pGeneric = null;
			// Index 2 is one past the two configured hosts, so this asks for an entry that does
			// not exist.
			pResult = Service<CHosts>().GetGenericHostEntry(2, ref pGeneric);
			Assert.Contains("713", pResult.strSOAPFaultstring);
		}

		[Fact]
		public void LANEthernetInterfaceConfig_SetsAreReadBack_AndStatisticsCount()
		{
			Connect();
			CLANEthernetInterfaceConfig pLAN = Service<CLANEthernetInterfaceConfig>();
			AssertOK(pLAN.SetEnable(false));
			FENLENOR.LANDevice.LANEthernetInterfaceConfig.CInfo pInfo = null;
			AssertOK(pLAN.GetInfo(ref pInfo));
			Assert.False(pInfo.NewEnable);
			// Status stays "Up" after SetEnable(false), so the server keeps status separate from
			// the enable flag.
			Assert.Equal("Up", pInfo.NewStatus);
			AssertOK(pLAN.SetMACAddressControllEnabled(true));
			FENLENOR.LANDevice.LANEthernetInterfaceConfig.GetMACAddressControllEnabledResponse pMAC = null;
			AssertOK(pLAN.GetMACAddressControllEnabled(ref pMAC));
			Assert.True(pMAC.NewMACAddressControllEnabled);
			FENLENOR.LANDevice.LANEthernetInterfaceConfig.CStatistics pStatistics = null;
			AssertOK(pLAN.GetStatistics(ref pStatistics));
			// The counters are saved into locals before the second call, because that call writes
			// through the same ref variable. The server raises the counters on every read, so the
			// second values must be strictly larger.
			uint nPackets = pStatistics.NewPacketsReceived;
			uint nBytes = pStatistics.NewBytesSent;
			AssertOK(pLAN.GetStatistics(ref pStatistics));
			Assert.True(nPackets > 0 && pStatistics.NewPacketsReceived > nPackets);
			Assert.True(nBytes > 0 && pStatistics.NewBytesSent > nBytes);
		}

		[Fact]
		public void WANCommonInterfaceConfig_LinkPropertiesCountersAndEnabledForInternet()
		{
			Connect();
			CWANCommonInterfaceConfig pWAN = Service<CWANCommonInterfaceConfig>();
			GetCommonLinkPropertiesResponse pLink = null;
			AssertOK(pWAN.GetCommonLinkProperties(ref pLink));
			Assert.Equal("DSL", pLink.NewWANAccessType);
			Assert.Equal(250000000u, pLink.NewLayer1DownstreamMaxBitRate);
			GetTotalPacketsReceivedResponse pPackets = null;
			AssertOK(pWAN.GetTotalPacketsReceived(ref pPackets));
			uint nPackets = pPackets.NewTotalPacketsReceived;
			AssertOK(pWAN.GetTotalPacketsReceived(ref pPackets));
			Assert.True(nPackets > 0 && pPackets.NewTotalPacketsReceived > nPackets);
			GetTotalBytesSentResponse pBytes = null;
			AssertOK(pWAN.GetTotalBytesSent(ref pBytes));
			Assert.True(pBytes.NewTotalBytesSent > 0);
			// Disabling internet access is read back through GetEnabledForInternet, not through
			// the link properties.
			AssertOK(pWAN.SetEnabledForInternet(false));
			GetEnabledForInternetResponse pEnabled = null;
			AssertOK(pWAN.GetEnabledForInternet(ref pEnabled));
			Assert.False(pEnabled.NewEnabledForInternet);
		}

		[Fact]
		public void WANDSLLinkConfig_SetsAreReadBack()
		{
			Connect();
			CWANDSLLinkConfig pDSL = Service<CWANDSLLinkConfig>();
			AssertOK(pDSL.SetEnable(false));
			AssertOK(pDSL.SetDSLLinkType("IPoA"));
			FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig.CInfo pInfo = null;
			AssertOK(pDSL.GetInfo(ref pInfo));
			Assert.False(pInfo.NewEnable);
			// Auto-config stays true even though the link was disabled and its type changed, so
			// the server keeps these values separate.
			Assert.True(pInfo.NewAutoConfig);
			GetDSLLinkInfoResponse pLink = null;
			AssertOK(pDSL.GetDSLLinkInfo(ref pLink));
			Assert.Equal("IPoA", pLink.NewDSLLinkType);
			GetAutoConfigResponse pAuto = null;
			AssertOK(pDSL.GetAutoConfig(ref pAuto));
			Assert.True(pAuto.NewAutoConfig);
			GetDestinationAddressResponse pDestination = null;
			AssertOK(pDSL.GetDestinationAddress(ref pDestination));
			Assert.Equal("PVC: 1/32", pDestination.NewDestinationAddress);
			FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig.CStatistics pStatistics = null;
			AssertOK(pDSL.GetStatistics(ref pStatistics));
			Assert.Equal(7u, pStatistics.NewATMCRCErrors);
		}

		[Fact]
		public void AValueThatDoesNotConvert_IsAClientException()
		{
			JsonObject pConfig = LoadConfig();
			// Edits only this test's copy of the config so that a numeric field holds text. The
			// proxy's conversion fails, and the exception type name shows up in the fault string
			// of a client-exception result.
			pConfig["Services"]["WANCommonInterfaceConfig"]["State"]["NewLayer1UpstreamMaxBitRate"] = "fast";
			Connect(pConfig);
			GetCommonLinkPropertiesResponse pLink = null;
			CTOTR64ActionResult pResult = Service<CWANCommonInterfaceConfig>().GetCommonLinkProperties(ref pLink);
			Assert.Equal(OK.ACTIONRESULT_CLIENTEXCEPTION, pResult.eResult);
			Assert.Contains("FormatException", pResult.strSOAPFaultstring);
		}
	}
}
