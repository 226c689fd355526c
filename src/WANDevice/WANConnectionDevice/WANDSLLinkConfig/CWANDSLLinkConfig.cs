/*
 * Wraps the DSL link configuration service of one WAN connection in the same way as the common
 * interface wrapper. Each action method fills a name list and, for setters, a value list, then
 * calls the inherited SOAP proxy with the stored control URL and service type and returns the
 * CTOTR64ActionResult. Readers copy reply values by position into a new CInfo, CStatistics or
 * response object only when the result is OK, and a boolean reply counts as false only on an exact
 * match of one resource string. Several actions share argument-name resources, so GetInfo and the
 * single-value getters and setters depend on the same names. Exceptions come back as
 * ACTIONRESULT_CLIENTEXCEPTION results.
 */
using System;
using System.Collections.Specialized;

using FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig;

namespace FENLENOR.WANDevice.WANConnectionDevice.WANDSLLinkConfig
{
	// wrapper class for CWANDSLLinkConfig
	public sealed class CWANDSLLinkConfig : CDeviceService
	{
        // constructors and destructors (if any)
        public CWANDSLLinkConfig(string pstrServiceType, string pstrControlURL, CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
        {
            // As in the common interface wrapper, the flag turns true only after both fields are
            // stored. The finally block disposes the object if an assignment threw.
            bool bDispose = false;

            try
            {
                this.pstrServiceType = pstrServiceType;
                this.pstrControlURL = pstrControlURL;
                bDispose = true;
            }
            finally
            {
                if (!bDispose)
                {
                    Dispose(true);
                }
            }
        }
        // cleanup any managed resources 
        private void dispose()
        {
        }
        // Interfaces CWANDSLLinkConfig
		// Function Name         : SetEnable
		//  Argument 1. Direction : In
		//              Information: NewEnable
		public CTOTR64ActionResult SetEnable(/* [In] */ bool bNewEnable)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
				// This argument name is the same resource that GetInfo uses for its first reply
				// value.
				scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0019);
	
				StringCollection scargstrArgumentValue = new StringCollection();

				// True sends resource 0015 and false sends 0016, the same pair
				// SetEnabledForInternet uses. GetInfo reads only an exact 0016 back as false.
				if (bNewEnable)
				{
					scargstrArgumentValue.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0015);
				}
				else 
				{
					scargstrArgumentValue.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0016);
				}

				// Setter layout: the names and values go in the fourth and fifth positions with
				// empty collections last. Nothing is read back, so the result code is the only
				// outcome.
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0020,
					scargstrArgumentName,
					scargstrArgumentValue,
					new StringCollection(),
					new StringCollection());
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : GetInfo
		//  Argument 1. Direction : Out
		//              Information: OUT: *WANDSLLinkConfigInfo IN: CInfo&
		public CTOTR64ActionResult GetInfo(/* [Out] */ ref CInfo cinfoWANDSLLinkConfig)
		{
            CTOTR64ActionResult objCTOTR64ActionResult = null;

			try
			{
				// The five names fix the reply order: 0 enable flag, 1 link type, 2 link status, 3
				// auto-configuration flag, 4 destination address. Names 0019, 0021, 0023 and 0024
				// are shared with SetEnable, SetDSLLinkType, GetDSLLinkInfo, GetAutoConfig and
				// GetDestinationAddress, so changing one of these resources changes several
				// actions.
				StringCollection scargstrArgumentName = new StringCollection();
				scargstrArgumentName.Insert( 0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0019 );
				scargstrArgumentName.Insert( 1, FENLENOR.Resources.StringResources.VariableType_StringCollection_0021 );
				scargstrArgumentName.Insert( 2, FENLENOR.Resources.StringResources.VariableType_StringCollection_0022 );
				scargstrArgumentName.Insert( 3, FENLENOR.Resources.StringResources.VariableType_StringCollection_0023 );
				scargstrArgumentName.Insert( 4, FENLENOR.Resources.StringResources.VariableType_StringCollection_0024 );

				StringCollection scargstrArgumentValue = new StringCollection();
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0034,
					new StringCollection(),
					new StringCollection(),
					scargstrArgumentName,
					scargstrArgumentValue);

				// On a non-OK result the caller's CInfo reference is left untouched, whether it is
				// null or an earlier instance.
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
					// A new CInfo replaces the caller's reference before any value is read. If a
					// later index is missing, the indexer throws, the result becomes
					// CLIENTEXCEPTION, and the caller holds a partly filled CInfo. Example: a
					// reply with three values sets NewEnable, NewLinkType and NewLinkStatus, then
					// reading index 3 throws.
					cinfoWANDSLLinkConfig = new CInfo();

                    // Only the exact, case-sensitive text of resource 0016 gives false, and any
                    // other reply gives true.
                    if (scargstrArgumentValue[0].Equals(FENLENOR.Resources.StringResources.VariableType_StringCollection_0016))
					{
						cinfoWANDSLLinkConfig.NewEnable = false;
					}
					else
					{
						cinfoWANDSLLinkConfig.NewEnable = true;
					}

					cinfoWANDSLLinkConfig.NewLinkType = scargstrArgumentValue[1];
					cinfoWANDSLLinkConfig.NewLinkStatus = scargstrArgumentValue[2];

                    // The same mapping applies to the auto-configuration flag at index 3.
                    if (scargstrArgumentValue[3].Equals(FENLENOR.Resources.StringResources.VariableType_StringCollection_0016))
					{
						cinfoWANDSLLinkConfig.NewAutoConfig = false;
					}
					else
					{
						cinfoWANDSLLinkConfig.NewAutoConfig = true;
					}

					cinfoWANDSLLinkConfig.NewDestinationAddress = scargstrArgumentValue[4];
				}
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : SetDSLLinkType
		//  Argument 1. Direction : In
		//              Information: NewDSLLinkType
		public CTOTR64ActionResult SetDSLLinkType(/* [In] */ string strNewDSLLinkType)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0021);
	
				StringCollection scargstrArgumentValue = new StringCollection();
				// The link type string is sent unchanged, with no check here against the values
				// the device accepts. A null argument is added to the collection as null.
				scargstrArgumentValue.Insert(0, strNewDSLLinkType);

				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0025,
					scargstrArgumentName,
					scargstrArgumentValue,
					new StringCollection(),
					new StringCollection());
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : GetDSLLinkInfo
		//  Argument 1. Direction : Out
		//              Information: OUT: NewDSLLinkType IN: GetDSLLinkInfoResponse&
		public CTOTR64ActionResult GetDSLLinkInfo(/* [Out] */ ref GetDSLLinkInfoResponse pGetDSLLinkInfoResponse)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
				// Uses the same name resource as SetDSLLinkType and as the second GetInfo value,
				// and only that one value is read back.
				scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0021);
	
				StringCollection scargstrArgumentValue = new StringCollection();
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0026,
					new StringCollection(),
					new StringCollection(),
					scargstrArgumentName,
					scargstrArgumentValue);

				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
					pGetDSLLinkInfoResponse = new GetDSLLinkInfoResponse();
					pGetDSLLinkInfoResponse.NewDSLLinkType = scargstrArgumentValue[0];
				}
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : GetAutoConfig
		//  Argument 1. Direction : Out
		//              Information: OUT: NewAutoConfig IN: GetAutoConfigResponse&
		public CTOTR64ActionResult GetAutoConfig(/* [Out] */ ref GetAutoConfigResponse pGetAutoConfigResponse)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0023);
	
				StringCollection scargstrArgumentValue = new StringCollection();
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0027,
					new StringCollection(),
					new StringCollection(),
					scargstrArgumentName,
					scargstrArgumentValue);

				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
					pGetAutoConfigResponse = new GetAutoConfigResponse();

					// Only an exact match of 0016 reads as false. A missing index 0 throws after
					// the new response is already assigned, and the result becomes
					// CLIENTEXCEPTION.
					if (scargstrArgumentValue[0].Equals(FENLENOR.Resources.StringResources.VariableType_StringCollection_0016))
					{
						pGetAutoConfigResponse.NewAutoConfig = false;
					}
					else
					{
						pGetAutoConfigResponse.NewAutoConfig = true;
					}
				}
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : GetDestinationAddress
		//  Argument 1. Direction : Out
		//              Information: OUT: NewDestinationAddress IN: GetDestinationAddressResponse&
		// Description: This function is used to get DestinationAddress(text string).
		public CTOTR64ActionResult GetDestinationAddress(/* [Out] */ ref GetDestinationAddressResponse pGetDestinationAddressResponse)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
				scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0024);
	
				StringCollection scargstrArgumentValue = new StringCollection();
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0028,
					new StringCollection(),
					new StringCollection(),
					scargstrArgumentName,
					scargstrArgumentValue);

				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
					pGetDestinationAddressResponse = new GetDestinationAddressResponse();
					// The address is copied as text without parsing, so whatever format the device
					// reports passes through unchanged.
					pGetDestinationAddressResponse.NewDestinationAddress = scargstrArgumentValue[0];
				}
			}
			catch (Exception ex)
			{
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
		// Function Name         : GetStatistics
		//  Argument 1. Direction : Out
		//              Information: OUT: NewATMTransmittedBlocks IN: CStatistics
		// Description: This function is used to get Statistics(uint4).
		public CTOTR64ActionResult GetStatistics(/* [Out] */ ref CStatistics cStatisticsWANDSLLinkConfigCStatistics)
		{
			CTOTR64ActionResult objCTOTR64ActionResult = null;
	
			try
			{
				StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0029);
                scargstrArgumentName.Insert(1, FENLENOR.Resources.StringResources.VariableType_StringCollection_0030);
                scargstrArgumentName.Insert(2, FENLENOR.Resources.StringResources.VariableType_StringCollection_0031);
                scargstrArgumentName.Insert(3, FENLENOR.Resources.StringResources.VariableType_StringCollection_0032);
	
				StringCollection scargstrArgumentValue = new StringCollection();
				objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
					pstrControlURL,
					pstrServiceType, 
					FENLENOR.Resources.StringResources.VariableType_StringCollection_0033,
					new StringCollection(),
					new StringCollection(),
					scargstrArgumentName,
					scargstrArgumentValue);

				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
					cStatisticsWANDSLLinkConfigCStatistics = new CStatistics();
					// Counters are set in reply order. Unlike the byte counters of the common
					// interface wrapper, there is no signed fallback: "-1" or a value above
					// 4294967295 throws OverflowException, the result becomes CLIENTEXCEPTION, and
					// the CStatistics already assigned keeps only the counters set before the
					// failure. A null value converts to 0.
					cStatisticsWANDSLLinkConfigCStatistics.NewATMTransmittedBlocks = System.Convert.ToUInt32(scargstrArgumentValue[0]);
					cStatisticsWANDSLLinkConfigCStatistics.NewATMReceivedBlocks = System.Convert.ToUInt32(scargstrArgumentValue[1]);
					cStatisticsWANDSLLinkConfigCStatistics.NewAAL5CRCErrors = System.Convert.ToUInt32(scargstrArgumentValue[2]);
					cStatisticsWANDSLLinkConfigCStatistics.NewATMCRCErrors = System.Convert.ToUInt32(scargstrArgumentValue[3]);
				}
			}
			catch (Exception ex)
			{
				// The catch replaces any result from the proxy, so an OK call whose reply fails to
				// parse is reported as CLIENTEXCEPTION with the exception text.
				objCTOTR64ActionResult = new CTOTR64ActionResult();
				objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}

			return objCTOTR64ActionResult;
		}
   
        /// <summary>
        /// Same pattern as the common interface wrapper: the local cleanup runs inside try so that
        /// base.Dispose(true) still runs if it throws, and the false branch calls only the base
        /// class.
        /// </summary>
        protected override void Dispose(bool bDisposing)
        {
			if (bDisposing)
			{
				try
				{
					dispose();
				}
				finally
				{
					// must be called from within your dispose() method to recurisvely dispose 
					// all of the CDeviceService child instances (since we are deriving
					// from this class).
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
