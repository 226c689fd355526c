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
			CTOTR64ActionResult cSELDEREN64ActionResult = null;
			StringCollection stringCollection;
			StringCollection stringCollection2;
			CTOTR64ActionResult cSELDEREN64ActionResult2;
			try
			{
				stringCollection = new StringCollection();
				stringCollection.Insert(0, "NewHostNumberOfEntries");
				stringCollection2 = new StringCollection();
				cSELDEREN64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetHostNumberOfEntries", new StringCollection(), new StringCollection(), stringCollection, stringCollection2);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cSELDEREN64ActionResult.eResult)
				{
					pGetHostNumberOfEntriesResponse = new GetHostNumberOfEntriesResponse();
					pGetHostNumberOfEntriesResponse.NewHostNumberOfEntries = Convert.ToUInt16(stringCollection2[0]);
				}
			}
			catch (Exception ex)
			{
				// Every failure lands here, including a null result from the proxy (which throws
				// on reading eResult) or a parse error. The result is replaced, and its fault
				// string holds the full exception text, stack trace included.
				cSELDEREN64ActionResult = new CTOTR64ActionResult();
				cSELDEREN64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cSELDEREN64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			cSELDEREN64ActionResult2 = cSELDEREN64ActionResult;
			return cSELDEREN64ActionResult2;
		}

		/// <summary>
		/// The input name and value lists are matched by index, so "NewMACAddress" travels with
		/// strNewMACAddress. The six output names fix the positions read back below, so adding or
		/// reordering a name needs the same change to those indexes.
		/// </summary>
		public CTOTR64ActionResult GetSpecificHostEntry([In] string strNewMACAddress, [In] [Out] ref GetSpecificHostEntryResponse pGetSpecificHostEntryResponse)
		{
			StringCollection stringCollection;
			StringCollection stringCollection2;
			CTOTR64ActionResult cSELDEREN64ActionResult = null;
			bool newActive;
			StringCollection stringCollection3;
			StringCollection stringCollection4;
			CTOTR64ActionResult cSELDEREN64ActionResult2;
			try
			{
				stringCollection4 = new StringCollection();
				stringCollection4.Insert(0, "NewMACAddress");
				stringCollection3 = new StringCollection();
				stringCollection3.Insert(0, strNewMACAddress);
				stringCollection2 = new StringCollection();
				stringCollection2.Insert(0, "NewIPAddress");
				stringCollection2.Insert(1, "NewAddressSource");
				stringCollection2.Insert(2, "NewLeaseTimeRemaining");
				stringCollection2.Insert(3, "NewInterfaceType");
				stringCollection2.Insert(4, "NewActive");
				stringCollection2.Insert(5, "NewHostName");
				stringCollection = new StringCollection();
				cSELDEREN64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetSpecificHostEntry", stringCollection4, stringCollection3, stringCollection2, stringCollection);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cSELDEREN64ActionResult.eResult)
				{
					pGetSpecificHostEntryResponse = new GetSpecificHostEntryResponse();
					pGetSpecificHostEntryResponse.NewIPAddress = stringCollection[0];
					pGetSpecificHostEntryResponse.NewAddressSource = stringCollection[1];
					// Convert.ToUInt32 throws on negative or non-numeric lease values, which ends
					// in a client-exception result; a null value converts to 0.
					uint num = Convert.ToUInt32(stringCollection[2]);
					pGetSpecificHostEntryResponse.NewLeaseTimeRemaining = num;
					pGetSpecificHostEntryResponse.NewInterfaceType = stringCollection[3];
					bool flag = true;
					if (flag != stringCollection[4].Equals("0"))
					{
						newActive = true;
					}
					else
					{
						newActive = false;
					}
					pGetSpecificHostEntryResponse.NewActive = newActive;
					pGetSpecificHostEntryResponse.NewHostName = stringCollection[5];
				}
			}
			catch (Exception ex)
			{
				cSELDEREN64ActionResult = new CTOTR64ActionResult();
				cSELDEREN64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cSELDEREN64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			cSELDEREN64ActionResult2 = cSELDEREN64ActionResult;
			return cSELDEREN64ActionResult2;
		}

		/// <summary>
		/// Reads the host at a position in the router's table; the index is sent as its decimal
		/// string, so 3 becomes "3". It expects seven outputs rather than six because the MAC
		/// address is returned here instead of supplied.
		/// </summary>
		public CTOTR64ActionResult GetGenericHostEntry([In] uint iNewIndex, [In] [Out] ref GetGenericHostEntryResponse pGetGenericHostEntryResponse)
		{
			StringCollection stringCollection;
			StringCollection stringCollection2;
			CTOTR64ActionResult cSELDEREN64ActionResult = null;
			bool newActive;
			StringCollection stringCollection3;
			StringCollection stringCollection4;
			CTOTR64ActionResult cSELDEREN64ActionResult2;
			try
			{
				stringCollection4 = new StringCollection();
				stringCollection4.Insert(0, "NewIndex");
				stringCollection3 = new StringCollection();
				stringCollection3.Insert(0, Convert.ToString(iNewIndex));
				stringCollection2 = new StringCollection();
				stringCollection2.Insert(0, "NewIPAddress");
				stringCollection2.Insert(1, "NewAddressSource");
				stringCollection2.Insert(2, "NewLeaseTimeRemaining");
				stringCollection2.Insert(3, "NewMACAddress");
				stringCollection2.Insert(4, "NewInterfaceType");
				stringCollection2.Insert(5, "NewActive");
				stringCollection2.Insert(6, "NewHostName");
				stringCollection = new StringCollection();
				cSELDEREN64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetGenericHostEntry", stringCollection4, stringCollection3, stringCollection2, stringCollection);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cSELDEREN64ActionResult.eResult)
				{
					pGetGenericHostEntryResponse = new GetGenericHostEntryResponse();
					pGetGenericHostEntryResponse.NewIPAddress = stringCollection[0];
					pGetGenericHostEntryResponse.NewAddressSource = stringCollection[1];
					// The lease time is parsed as a signed Int32, so a value above 2147483647
					// throws OverflowException and becomes a client-exception result.
					int num = Convert.ToInt32(stringCollection[2]);
					pGetGenericHostEntryResponse.NewLeaseTimeRemaining = num;
					pGetGenericHostEntryResponse.NewMACAddress = stringCollection[3];
					pGetGenericHostEntryResponse.NewInterfaceType = stringCollection[4];
					if (1 != (stringCollection[5].Equals("0") ? 1 : 0))
					{
						newActive = true;
					}
					else
					{
						newActive = false;
					}
					pGetGenericHostEntryResponse.NewActive = newActive;
					pGetGenericHostEntryResponse.NewHostName = stringCollection[6];
				}
			}
			catch (Exception ex)
			{
				cSELDEREN64ActionResult = new CTOTR64ActionResult();
				cSELDEREN64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cSELDEREN64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			cSELDEREN64ActionResult2 = cSELDEREN64ActionResult;
			return cSELDEREN64ActionResult2;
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
