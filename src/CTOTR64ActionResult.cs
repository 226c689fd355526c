/*
 * Result of one SOAP action: OK, a SOAP fault the router answered (its fault string and UPnP error
 * code in strSOAPFaultstring), or an exception on the client side (its message there).
 */
namespace FENLENOR
{
	public sealed class CTOTR64ActionResult
	{
		public enum E_ACTIONRESULT
		{
			ACTIONRESULT_OK,
			ACTIONRESULT_SOAPFAULT,
			ACTIONRESULT_CLIENTEXCEPTION
		}

		public E_ACTIONRESULT eResult = E_ACTIONRESULT.ACTIONRESULT_OK;
		public string strSOAPFaultstring = "";
	}
}
