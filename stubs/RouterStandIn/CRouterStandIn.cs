/*
 * STAND-IN for a TR-064 router, for FENLENOR's tests and example only; a real router is a device
 * these machines lack. It reads its starting state from a JSON file (router.json), keeps it in
 * memory, serves the description /tr64desc.xml with one <service> block per service in the file,
 * and answers SOAP actions at /upnp/control/<service name in lower case> on an HTTP port and, with
 * a self-signed certificate made at start, on an HTTPS port. An action whose name starts with
 * "Set" stores its listed in arguments, the two host lookups read the host table, and every other
 * listed action returns its listed out arguments; the local time and the traffic counters are
 * live. With a password set, each control request needs HTTP digest authentication as user
 * dslf-config. One line per request is printed: service, action and the SessionID header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace FENLENOR.RouterStandIn
{
	public sealed class CRouterStandIn
	{
		private const string strUserName = "dslf-config";
		private const string strRealm = "TR-064 router stand-in";
		private static readonly XNamespace nsSOAPEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";

		private readonly JsonObject m_pConfig;
		private readonly object m_lock = new object();
		private string m_strPassword;
		private long m_nBytesReceived = 0;
		private long m_nBytesSent = 0;
		private long m_nPacketsReceived = 0;
		private long m_nPacketsSent = 0;

		public static void Main(string[] args)
		{
			JsonObject pConfig = JsonNode.Parse(File.ReadAllText(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "router.json"))).AsObject();
			WebApplication app = Start(pConfig, (int)pConfig["HttpPort"], (int)pConfig["HttpsPort"]);
			Console.WriteLine("Router stand-in: " + string.Join(" ", app.Urls));
			app.WaitForShutdown();
		}

		/// <summary>
		/// Starts a stand-in with the given state on the given ports (0 picks free ones); app.Urls
		/// holds the bound HTTP address first and the HTTPS address second.
		/// </summary>
		public static WebApplication Start(JsonObject pConfig, int nHttpPort, int nHttpsPort)
		{
			CRouterStandIn pRouter = new CRouterStandIn(pConfig);
			X509Certificate2 pCertificate = CreateCertificate();
			IPAddress pAddress = IPAddress.Parse((string)pConfig["Address"]);
			WebApplicationBuilder builder = WebApplication.CreateBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.ConfigureKestrel(options =>
			{
				options.Listen(pAddress, nHttpPort);
				options.Listen(pAddress, nHttpsPort, listen => listen.UseHttps(pCertificate));
			});
			WebApplication app = builder.Build();
			// Only the description and the control path are routed; a GET on the SCPDURL that
			// GetDescription lists finds no route here, while a UPnP device serves each service's
			// SCPD document at that address.
			app.MapGet("/tr64desc.xml", () => Results.Text(pRouter.GetDescription(), "text/xml"));
			app.MapPost("/upnp/control/{name}", (Func<HttpContext, Task>)pRouter.HandleAsync);
			app.Start();
			return app;
		}

		private CRouterStandIn(JsonObject pConfig)
		{
			m_pConfig = pConfig;
			m_strPassword = (string)pConfig["Password"] ?? "";
		}

		private JsonObject Services
		{
			get { return m_pConfig["Services"].AsObject(); }
		}

		private string GetDescription()
		{
			// The description holds only deviceType and serviceList, without the specVersion and
			// friendlyName that a UPnP device description carries, so a client that reads those
			// finds nothing here.
			StringBuilder sb = new StringBuilder("<?xml version=\"1.0\"?>\r\n<root xmlns=\"urn:dslforum-org:device-1-0\">\r\n<device>\r\n<deviceType>urn:dslforum-org:device:InternetGatewayDevice:1</deviceType>\r\n<serviceList>\r\n");
			foreach (string strName in Services.Select(p => p.Key))
			{
				string strPath = "/upnp/control/" + strName.ToLowerInvariant();
				sb.Append("<service>\r\n<serviceType>urn:dslforum-org:service:" + strName + ":1</serviceType>\r\n<serviceId>urn:standin:serviceId:" + strName + "1</serviceId>\r\n<controlURL>" + strPath + "</controlURL>\r\n<eventSubURL>" + strPath + "</eventSubURL>\r\n<SCPDURL>/" + strName.ToLowerInvariant() + "SCPD.xml</SCPDURL>\r\n</service>\r\n");
			}
			return sb.Append("</serviceList>\r\n</device>\r\n</root>\r\n").ToString();
		}

		private async Task HandleAsync(HttpContext context)
		{
			string strBody = await new StreamReader(context.Request.Body).ReadToEndAsync();
			string strService = Services.Select(p => p.Key).FirstOrDefault(s => s.ToLowerInvariant() == (string)context.Request.RouteValues["name"]);
			lock (m_lock)
			{
				m_nPacketsReceived++;
				m_nBytesReceived += Encoding.UTF8.GetByteCount(strBody);
			}
			if (null == strService)
			{
				context.Response.StatusCode = 404;
				return;
			}
			if (!CheckDigest(context.Request))
			{
				context.Response.StatusCode = 401;
				context.Response.Headers.WWWAuthenticate = "Digest realm=\"" + strRealm + "\", nonce=\"" + Convert.ToHexString(RandomNumberGenerator.GetBytes(16)) + "\", qop=\"auth\", algorithm=MD5";
				return;
			}
			XDocument pRequest = XDocument.Parse(strBody);
			XElement pAction = pRequest.Root.Element(nsSOAPEnvelope + "Body").Elements().First();
			XElement pSessionID = pRequest.Descendants().FirstOrDefault(e => e.Name.LocalName == "SessionID");
			Console.WriteLine(strService + " " + pAction.Name.LocalName + " SessionID=" + (null == pSessionID ? "" : pSessionID.Value));

			Dictionary<string, string> pArgs = pAction.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
			string strReply;
			lock (m_lock)
			{
				string strServiceType = "urn:dslforum-org:service:" + strService + ":1";
				try
				{
					IEnumerable<KeyValuePair<string, string>> pOut = Invoke(Services[strService].AsObject(), pAction.Name.LocalName, pArgs);
					strReply = Envelope(new XElement(XName.Get(pAction.Name.LocalName + "Response", strServiceType), new XAttribute(XNamespace.Xmlns + "u", strServiceType), pOut.Select(p => new XElement(p.Key, p.Value))));
				}
				catch (CUPnPError error)
				{
					context.Response.StatusCode = 500;
					strReply = Envelope(new XElement(nsSOAPEnvelope + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "UPnPError"),
						new XElement("detail", new XElement(XName.Get("UPnPError", "urn:schemas-upnp-org:control-1-0"), new XElement(XName.Get("errorCode", "urn:schemas-upnp-org:control-1-0"), error.nCode), new XElement(XName.Get("errorDescription", "urn:schemas-upnp-org:control-1-0"), error.Message)))));
				}
				m_nPacketsSent++;
				m_nBytesSent += Encoding.UTF8.GetByteCount(strReply);
			}
			context.Response.ContentType = "text/xml; charset=\"utf-8\"";
			await context.Response.WriteAsync(strReply);
		}

		private IEnumerable<KeyValuePair<string, string>> Invoke(JsonObject pService, string strAction, Dictionary<string, string> pArgs)
		{
			JsonObject pActions = pService["Actions"] as JsonObject;
			if (null == pActions || !pActions.ContainsKey(strAction))
			{
				throw new CUPnPError(401, "Invalid Action");
			}
			string[] pNames = pActions[strAction].AsArray().Select(n => (string)n).ToArray();
			bool bSet = strAction.StartsWith("Set");
			bool bHostEntry = strAction.EndsWith("HostEntry");
			if (bSet || bHostEntry)
			{
				foreach (string strName in pNames)
				{
					string strOld = bSet ? (string)pService["State"][strName] : "";
					if (!pArgs.ContainsKey(strName) || ((strOld == "0" || strOld == "1") && pArgs[strName] != "0" && pArgs[strName] != "1"))
					{
						throw new CUPnPError(402, "Invalid Args");
					}
				}
			}
			JsonArray pHosts = m_pConfig["Hosts"].AsArray();
			if (bHostEntry)
			{
				JsonNode pHost;
				if (strAction == "GetSpecificHostEntry")
				{
					pHost = pHosts.FirstOrDefault(h => string.Equals((string)h["NewMACAddress"], pArgs["NewMACAddress"], StringComparison.OrdinalIgnoreCase));
					if (null == pHost)
					{
						throw new CUPnPError(714, "NoSuchEntryInArray");
					}
				}
				else
				{
					uint nIndex;
					if (!uint.TryParse(pArgs["NewIndex"], out nIndex))
					{
						throw new CUPnPError(402, "Invalid Args");
					}
					if (nIndex >= pHosts.Count)
					{
						throw new CUPnPError(713, "SpecifiedArrayIndexInvalid");
					}
					pHost = pHosts[(int)nIndex];
				}
				return pHost.AsObject().Select(p => new KeyValuePair<string, string>(p.Key, (string)p.Value));
			}
			if (bSet)
			{
				foreach (string strName in pNames)
				{
					pService["State"][strName] = pArgs[strName];
				}
				if (strAction == "SetConfigPassword")
				{
					m_strPassword = pArgs["NewConfigPassword"];
				}
				return new KeyValuePair<string, string>[0];
			}
			return pNames.Select(n => new KeyValuePair<string, string>(n, GetValue(pService, n, pHosts.Count)));
		}

		private string GetValue(JsonObject pService, string strName, int nHosts)
		{
			switch (strName)
			{
				case "NewCurrentLocalTime": return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
				case "NewHostNumberOfEntries": return nHosts.ToString();
				case "NewTotalBytesSent": case "NewBytesSent": return ((uint)m_nBytesSent).ToString();
				case "NewTotalBytesReceived": case "NewBytesReceived": return ((uint)m_nBytesReceived).ToString();
				case "NewTotalPacketsSent": case "NewPacketsSent": return ((uint)m_nPacketsSent).ToString();
				case "NewTotalPacketsReceived": case "NewPacketsReceived": return ((uint)m_nPacketsReceived).ToString();
				default: return (string)pService["State"][strName];
			}
		}

		private static string Envelope(XElement pContent)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + new XElement(nsSOAPEnvelope + "Envelope",
				new XAttribute(XNamespace.Xmlns + "s", nsSOAPEnvelope.NamespaceName),
				new XAttribute(nsSOAPEnvelope + "encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/"),
				new XElement(nsSOAPEnvelope + "Body", pContent)).ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>
		/// RFC 2617 digest check for user dslf-config; any nonce is taken, as the stand-in keeps none.
		/// </summary>
		private bool CheckDigest(HttpRequest request)
		{
			if (string.IsNullOrEmpty(m_strPassword))
			{
				return true;
			}
			string strHeader = request.Headers.Authorization.ToString();
			if (!strHeader.StartsWith("Digest "))
			{
				return false;
			}
			Dictionary<string, string> p = new Dictionary<string, string>();
			foreach (Match m in Regex.Matches(strHeader.Substring(7), "(\\w+)=(?:\"([^\"]*)\"|([^,\\s]*))"))
			{
				p[m.Groups[1].Value] = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
			}
			if (!p.ContainsKey("username") || p["username"] != strUserName || !p.ContainsKey("realm") || p["realm"] != strRealm || !p.ContainsKey("nonce") || !p.ContainsKey("uri") || !p.ContainsKey("response"))
			{
				return false;
			}
			string strHA1 = MD5Hex(strUserName + ":" + strRealm + ":" + m_strPassword);
			string strHA2 = MD5Hex(request.Method + ":" + p["uri"]);
			string strExpected = p.ContainsKey("qop")
				? MD5Hex(strHA1 + ":" + p["nonce"] + ":" + p.GetValueOrDefault("nc") + ":" + p.GetValueOrDefault("cnonce") + ":" + p["qop"] + ":" + strHA2)
				: MD5Hex(strHA1 + ":" + p["nonce"] + ":" + strHA2);
			return strExpected == p["response"];
		}

		private static string MD5Hex(string strText)
		{
			return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(strText))).ToLowerInvariant();
		}

		private static X509Certificate2 CreateCertificate()
		{
			using (RSA rsa = RSA.Create(2048))
			{
				CertificateRequest request = new CertificateRequest("CN=router stand-in", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				using (X509Certificate2 pCertificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
				{
					return X509CertificateLoader.LoadPkcs12(pCertificate.Export(X509ContentType.Pfx), null);
				}
			}
		}

		private sealed class CUPnPError : Exception
		{
			public readonly int nCode;

			public CUPnPError(int nCode, string strDescription) : base(strDescription)
			{
				this.nCode = nCode;
			}
		}
	}
}
