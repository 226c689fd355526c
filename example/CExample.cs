/*
 * Example: reads a router's TR-064 description, builds the service objects through CRouterProxy,
 * and calls a few actions. Usage: dotnet run --project example -- host:port [password]
 */
using System;
using System.Net.Http;
using FENLENOR;
using FENLENOR.InternetGatewayDevice.Time;
using FENLENOR.LANDevice.Hosts;

namespace FENLENOR.Example
{
	public static class CExample
	{
		/// <summary>
		/// Returns 1 with a usage line when no host:port is given, and 0 once the calls are done;
		/// an exception from the description download is not caught here and ends the program.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.WriteLine("Usage: dotnet run --project example -- host:port [password]");
				return 1;
			}
			string strIPwPort = args[0];
			// A missing second argument gives an empty password, which turns authentication off at
			// the SetAuthenticationOptions call.
			string strPassword = (args.Length > 1) ? args[1] : "";
			string strDescription;
			using (HttpClient httpclient = new HttpClient())
			{
				// The description is fetched over plain HTTP on the given port, whatever security
				// options the proxy uses later, and the call blocks until the whole text has
				// arrived.
				strDescription = httpclient.GetStringAsync("http://" + strIPwPort + "/tr64desc.xml").GetAwaiter().GetResult();
			}

			using (CRouterProxy pRouterProxy = new CRouterProxy(strDescription, strIPwPort))
			{
				pRouterProxy.SetAuthenticationOptions(0 != strPassword.Length, strPassword);
				pRouterProxy.createServices();
				CHosts pHosts = null;
				CTime pTime = null;
				foreach (object pService in pRouterProxy.GetServices())
				{
					Console.WriteLine("Service: " + pService.GetType().FullName);
					// The as cast gives null for any other service type, so ?? keeps the earlier
					// match; when a type is listed twice, the last one wins.
					pHosts = (pService as CHosts) ?? pHosts;
					pTime = (pService as CTime) ?? pTime;
				}

				GetHostNumberOfEntriesResponse pCount = null;
				CTOTR64ActionResult pResult = pHosts.GetHostNumberOfEntries(ref pCount);
				Console.WriteLine("Hosts.GetHostNumberOfEntries: " + pResult.eResult + " " + pResult.strSOAPFaultstring);
				// The null check skips the loop when no count came back; entries are then asked
				// for by index from 0 up to the count minus one.
				for (uint n = 0; null != pCount && n < pCount.NewHostNumberOfEntries; n++)
				{
					GetGenericHostEntryResponse pEntry = null;
					pResult = pHosts.GetGenericHostEntry(n, ref pEntry);
					Console.WriteLine("  host " + n + ": " + pResult.eResult + " " + pEntry.NewHostName + " " + pEntry.NewIPAddress + " " + pEntry.NewMACAddress + " active=" + pEntry.NewActive);
				}

				GetInfoResponse pTimeInfo = null;
				pResult = pTime.GetInfo(ref pTimeInfo);
				Console.WriteLine("Time.GetInfo: " + pResult.eResult + " " + pResult.strSOAPFaultstring);
				// Time details are printed only when GetInfo filled the response object.
				if (null != pTimeInfo)
				{
					Console.WriteLine("  local time " + pTimeInfo.NewCurrentLocalTime + ", zone " + pTimeInfo.NewLocalTimeZoneName + ", daylight savings " + pTimeInfo.NewDaylightSavingsUsed);
				}
			}
			return 0;
		}
	}
}
