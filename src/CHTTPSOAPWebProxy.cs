/*
 * The one SOAP client that every service call goes through. SetTechnicalOptions gives the router's
 * "host:port" and, with authentication, the password for HTTP digest authentication as TR-064's
 * user dslf-config; SetSecurityOptions switches the calls to HTTPS on another port and accepts the
 * router's self-signed certificate. InvokeSOAPMessage posts a SOAP 1.1 envelope for one action and
 * reads the out arguments by name. A configuration session ID travels as SOAP header element
 * SessionID until ResetConfigurationSessionID drops it. While the break event is set, a call in
 * flight is cancelled and no new request goes out.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace FENLENOR
{
	public sealed class CHTTPSOAPWebProxy : IDisposable
	{
		public const string strUserName = "dslf-config";

		private static readonly XNamespace nsSOAPEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";

		private HttpClient m_httpclient = null;
		private bool m_bAuthentication = false;
		private string m_strPassword = "";
		private string m_strIPwPort = "";
		private bool m_bHttps = false;
		private string m_strSecurityPort = "";
		private ManualResetEvent m_heventBreak = null;
		private string m_strSessionID = null;

		public CHTTPSOAPWebProxy()
		{
		}

		public bool SetTechnicalOptions(bool bAuthentication, string strPassword, string strIPwPort)
		{
			m_bAuthentication = bAuthentication;
			m_strPassword = strPassword ?? "";
			m_strIPwPort = strIPwPort ?? "";
			ReleaseClient();
			return true;
		}

		public bool SetSecurityOptions(bool bHttps, string strSecurityPort)
		{
			m_bHttps = bHttps;
			m_strSecurityPort = strSecurityPort ?? "";
			ReleaseClient();
			return true;
		}

		public bool Set_Break_Handle(ManualResetEvent heventBreak)
		{
			m_heventBreak = heventBreak;
			return true;
		}

		public void ResetConfigurationSessionID()
		{
			m_strSessionID = null;
		}

		/// <summary>
		/// Connects to the HTTPS port and stores the certificate that the router presents; false
		/// when HTTPS is not set or the connection or handshake fails.
		/// </summary>
		public bool GetRouterCertificate(ref CRouterCertificate pCRouterCertificate)
		{
			if (!m_bHttps)
			{
				return false;
			}
			try
			{
				X509Certificate pCertificate = null;
				using (TcpClient tcpclient = new TcpClient())
				{
					tcpclient.Connect(GetHost(), Convert.ToInt32(m_strSecurityPort));
					using (SslStream sslstream = new SslStream(tcpclient.GetStream(), false, (sender, cert, chain, errors) => true))
					{
						sslstream.AuthenticateAsClient(GetHost());
						pCertificate = sslstream.RemoteCertificate;
					}
				}
				if (null == pCertificate)
				{
					return false;
				}
				pCRouterCertificate = new CRouterCertificate();
				pCRouterCertificate.pCertificate = new X509Certificate2(pCertificate);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Sends one action and fills pOutValues in the order of pOutNames (null for a name the
		/// reply lacks). A SOAP fault gives ACTIONRESULT_SOAPFAULT with its fault string and UPnP
		/// error; any failure on the way gives ACTIONRESULT_CLIENTEXCEPTION with its message.
		/// </summary>
		public CTOTR64ActionResult InvokeSOAPMessage(string pstrControlURL, string pstrServiceType, string pstrAction, StringCollection pInNames, StringCollection pInValues, StringCollection pOutNames, StringCollection pOutValues)
		{
			CTOTR64ActionResult pResult = new CTOTR64ActionResult();
			try
			{
				if (null != m_heventBreak && m_heventBreak.WaitOne(0))
				{
					throw new OperationCanceledException("The call was broken off by the break event.");
				}
				if (null == m_strSessionID)
				{
					m_strSessionID = Guid.NewGuid().ToString();
				}
				XNamespace nsService = pstrServiceType;
				XElement pAction = new XElement(nsService + pstrAction, new XAttribute(XNamespace.Xmlns + "u", pstrServiceType));
				for (int n = 0; n < pInNames.Count; n++)
				{
					pAction.Add(new XElement(pInNames[n], pInValues[n]));
				}
				XDocument pEnvelope = new XDocument(new XElement(nsSOAPEnvelope + "Envelope",
					new XAttribute(XNamespace.Xmlns + "s", nsSOAPEnvelope.NamespaceName),
					new XAttribute(nsSOAPEnvelope + "encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/"),
					new XElement(nsSOAPEnvelope + "Header", new XElement("SessionID", m_strSessionID)),
					new XElement(nsSOAPEnvelope + "Body", pAction)));

				HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, GetBaseAddress() + GetControlPath(pstrControlURL));
				request.Content = new StringContent(pEnvelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
				request.Headers.TryAddWithoutValidation("SOAPACTION", "\"" + pstrServiceType + "#" + pstrAction + "\"");

				string strBody;
				HttpStatusCode statuscode;
				using (CancellationTokenSource cts = new CancellationTokenSource())
				{
					RegisteredWaitHandle waithandle = null;
					if (null != m_heventBreak)
					{
						waithandle = ThreadPool.RegisterWaitForSingleObject(m_heventBreak, (state, timedout) => cts.Cancel(), null, Timeout.Infinite, true);
					}
					try
					{
						HttpResponseMessage response = GetClient().SendAsync(request, cts.Token).GetAwaiter().GetResult();
						statuscode = response.StatusCode;
						strBody = response.Content.ReadAsStringAsync(cts.Token).GetAwaiter().GetResult();
					}
					finally
					{
						if (null != waithandle)
						{
							waithandle.Unregister(null);
						}
					}
				}

				XElement pFault = null;
				XDocument pReply = null;
				if (HttpStatusCode.OK == statuscode || HttpStatusCode.InternalServerError == statuscode)
				{
					pReply = XDocument.Parse(strBody);
					pFault = pReply.Descendants(nsSOAPEnvelope + "Fault").FirstOrDefault();
				}
				if (null != pFault)
				{
					pResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_SOAPFAULT;
					pResult.strSOAPFaultstring = FindValue(pFault, "faultstring") + " " + FindValue(pFault, "errorCode") + " " + FindValue(pFault, "errorDescription");
				}
				else if (HttpStatusCode.OK != statuscode)
				{
					throw new HttpRequestException("The router answered " + (int)statuscode + " " + statuscode + ".");
				}
				else
				{
					XElement pResponse = pReply.Descendants().First(e => e.Name.LocalName == pstrAction + "Response");
					foreach (string strName in pOutNames)
					{
						pOutValues.Add(FindValue(pResponse, strName));
					}
				}
			}
			catch (Exception ex)
			{
				pResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pResult.strSOAPFaultstring = ex.Message;
			}
			return pResult;
		}

		public void Dispose()
		{
			ReleaseClient();
			GC.SuppressFinalize(this);
		}

		private static string FindValue(XElement pParent, string strLocalName)
		{
			XElement pElement = pParent.Descendants().FirstOrDefault(e => e.Name.LocalName == strLocalName);
			return (null == pElement) ? null : pElement.Value;
		}

		/// <summary>
		/// The control URL may be a whole service block of the description; then the value of its
		/// controlURL element is the path.
		/// </summary>
		private static string GetControlPath(string pstrControlURL)
		{
			string strPath = pstrControlURL ?? "";
			int nbeg = strPath.IndexOf("<controlURL>");
			if (-1 != nbeg)
			{
				nbeg += "<controlURL>".Length;
				int nend = strPath.IndexOf("</controlURL>", nbeg);
				strPath = strPath.Substring(nbeg, ((-1 == nend) ? strPath.Length : nend) - nbeg);
			}
			strPath = strPath.Trim();
			return strPath.StartsWith("/") ? strPath : "/" + strPath;
		}

		private string GetHost()
		{
			int npos = m_strIPwPort.LastIndexOf(':');
			return (-1 == npos) ? m_strIPwPort : m_strIPwPort.Substring(0, npos);
		}

		private string GetBaseAddress()
		{
			return m_bHttps ? "https://" + GetHost() + ":" + m_strSecurityPort : "http://" + m_strIPwPort;
		}

		private HttpClient GetClient()
		{
			if (null == m_httpclient)
			{
				SocketsHttpHandler handler = new SocketsHttpHandler();
				handler.SslOptions.RemoteCertificateValidationCallback = (sender, cert, chain, errors) => true;
				if (m_bAuthentication)
				{
					CredentialCache credentials = new CredentialCache();
					credentials.Add(new Uri(GetBaseAddress()), "Digest", new NetworkCredential(strUserName, m_strPassword));
					handler.Credentials = credentials;
				}
				m_httpclient = new HttpClient(handler);
				m_httpclient.Timeout = TimeSpan.FromSeconds(30);
			}
			return m_httpclient;
		}

		private void ReleaseClient()
		{
			HttpClient httpclient = m_httpclient;
			m_httpclient = null;
			if (null != httpclient)
			{
				httpclient.Dispose();
			}
		}
	}
}
