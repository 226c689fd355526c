/*
 * Queries the router's host table over SOAP: one action returns the number of known hosts, one
 * looks a host up by MAC address, and one reads an entry by its index. Each action passes parallel
 * name and value lists to the shared CHTTPSOAPWebProxy, together with the control URL and service
 * type stored by the constructor. It then reads output values by position from the list the proxy
 * fills. Any exception thrown inside an action becomes a client-exception result, and the caller's
 * response object is replaced only in the OK branch.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.Hosts
{
	public sealed class CHosts : CDeviceService
	{
		/// <summary>
		/// Stores the service type and control URL that every action sends. The flag stays false
		/// only if an assignment throws; in that case the finally block disposes the base before
		/// the exception propagates.
		/// </summary>
		public CHosts([In] string pstrServiceType, [In] string pstrControlURL, [In] CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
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

		private void ReleaseResources()
		{
		}

		/// <summary>
		/// Sends the action with empty input lists and one expected output name. On OK the first
		/// returned value goes through Convert.ToUInt16, so "12" gives 12. A value above 65535, a
		/// non-numeric string or a missing value throws and comes back as
		/// ACTIONRESULT_CLIENTEXCEPTION.
		/// </summary>
		public CTOTR64ActionResult GetHostNumberOfEntries([In] [Out] ref GetHostNumberOfEntriesResponse pGetHostNumberOfEntriesResponse)
		{
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			StringCollection pOutNames;
			StringCollection pOutValues;
			try
			{
				pOutNames = new StringCollection();
				pOutNames.Insert(0, "NewHostNumberOfEntries");
				pOutValues = new StringCollection();
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetHostNumberOfEntries", new StringCollection(), new StringCollection(), pOutNames, pOutValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == pCTOTR64ActionResult.eResult)
				{
					pGetHostNumberOfEntriesResponse = new GetHostNumberOfEntriesResponse();
					pGetHostNumberOfEntriesResponse.NewHostNumberOfEntries = Convert.ToUInt16(pOutValues[0]);
				}
			}
			catch (Exception ex)
			{
				// Every failure lands here, including a null result from the proxy (which throws
				// on reading eResult) or a parse error. The result is replaced, and its fault
				// string holds the full exception text, stack trace included.
				pCTOTR64ActionResult = new CTOTR64ActionResult();
				pCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			return pCTOTR64ActionResult;
		}

		/// <summary>
		/// The input name and value lists are matched by index, so "NewMACAddress" travels with
		/// strNewMACAddress. The six output names fix the positions read back below, so adding or
		/// reordering a name needs the same change to those indexes.
		/// </summary>
		public CTOTR64ActionResult GetSpecificHostEntry([In] string strNewMACAddress, [In] [Out] ref GetSpecificHostEntryResponse pGetSpecificHostEntryResponse)
		{
			StringCollection pOutValues;
			StringCollection pOutNames;
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			StringCollection pInValues;
			StringCollection pInNames;
			try
			{
				pInNames = new StringCollection();
				pInNames.Insert(0, "NewMACAddress");
				pInValues = new StringCollection();
				pInValues.Insert(0, strNewMACAddress);
				pOutNames = new StringCollection();
				pOutNames.Insert(0, "NewIPAddress");
				pOutNames.Insert(1, "NewAddressSource");
				pOutNames.Insert(2, "NewLeaseTimeRemaining");
				pOutNames.Insert(3, "NewInterfaceType");
				pOutNames.Insert(4, "NewActive");
				pOutNames.Insert(5, "NewHostName");
				pOutValues = new StringCollection();
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetSpecificHostEntry", pInNames, pInValues, pOutNames, pOutValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == pCTOTR64ActionResult.eResult)
				{
					pGetSpecificHostEntryResponse = new GetSpecificHostEntryResponse();
					pGetSpecificHostEntryResponse.NewIPAddress = pOutValues[0];
					pGetSpecificHostEntryResponse.NewAddressSource = pOutValues[1];
					// Convert.ToUInt32 throws on negative or non-numeric lease values, which ends
					// in a client-exception result; a null value converts to 0.
					pGetSpecificHostEntryResponse.NewLeaseTimeRemaining = Convert.ToUInt32(pOutValues[2]);
					pGetSpecificHostEntryResponse.NewInterfaceType = pOutValues[3];
					if (!pOutValues[4].Equals("0"))
					{
						pGetSpecificHostEntryResponse.NewActive = true;
					}
					else
					{
						pGetSpecificHostEntryResponse.NewActive = false;
					}
					pGetSpecificHostEntryResponse.NewHostName = pOutValues[5];
				}
			}
			catch (Exception ex)
			{
				pCTOTR64ActionResult = new CTOTR64ActionResult();
				pCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			return pCTOTR64ActionResult;
		}

		/// <summary>
		/// Reads the host at a position in the router's table; the index is sent as its decimal
		/// string, so 3 becomes "3". It expects seven outputs rather than six because the MAC
		/// address is returned here instead of supplied.
		/// </summary>
		public CTOTR64ActionResult GetGenericHostEntry([In] uint iNewIndex, [In] [Out] ref GetGenericHostEntryResponse pGetGenericHostEntryResponse)
		{
			StringCollection pOutValues;
			StringCollection pOutNames;
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			StringCollection pInValues;
			StringCollection pInNames;
			try
			{
				pInNames = new StringCollection();
				pInNames.Insert(0, "NewIndex");
				pInValues = new StringCollection();
				pInValues.Insert(0, Convert.ToString(iNewIndex));
				pOutNames = new StringCollection();
				pOutNames.Insert(0, "NewIPAddress");
				pOutNames.Insert(1, "NewAddressSource");
				pOutNames.Insert(2, "NewLeaseTimeRemaining");
				pOutNames.Insert(3, "NewMACAddress");
				pOutNames.Insert(4, "NewInterfaceType");
				pOutNames.Insert(5, "NewActive");
				pOutNames.Insert(6, "NewHostName");
				pOutValues = new StringCollection();
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetGenericHostEntry", pInNames, pInValues, pOutNames, pOutValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == pCTOTR64ActionResult.eResult)
				{
					pGetGenericHostEntryResponse = new GetGenericHostEntryResponse();
					pGetGenericHostEntryResponse.NewIPAddress = pOutValues[0];
					pGetGenericHostEntryResponse.NewAddressSource = pOutValues[1];
					// The lease time is parsed as a signed Int32, so a value above 2147483647
					// throws OverflowException and becomes a client-exception result.
					pGetGenericHostEntryResponse.NewLeaseTimeRemaining = Convert.ToInt32(pOutValues[2]);
					pGetGenericHostEntryResponse.NewMACAddress = pOutValues[3];
					pGetGenericHostEntryResponse.NewInterfaceType = pOutValues[4];
					if (!pOutValues[5].Equals("0"))
					{
						pGetGenericHostEntryResponse.NewActive = true;
					}
					else
					{
						pGetGenericHostEntryResponse.NewActive = false;
					}
					pGetGenericHostEntryResponse.NewHostName = pOutValues[6];
				}
			}
			catch (Exception ex)
			{
				pCTOTR64ActionResult = new CTOTR64ActionResult();
				pCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			return pCTOTR64ActionResult;
		}

		/// <summary>
		/// Runs ReleaseResources and then disposes the base; the finally block makes the base
		/// disposal run even if the release throws. With disposing false, only the base is called.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
