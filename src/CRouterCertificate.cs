/*
 * Holds the X.509 certificate that the router presents on its HTTPS port, as filled by
 * CHTTPSOAPWebProxy.GetRouterCertificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace FENLENOR
{
	public sealed class CRouterCertificate
	{
		public X509Certificate2 pCertificate = null;
	}
}
