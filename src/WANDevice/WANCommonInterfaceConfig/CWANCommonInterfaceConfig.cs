/*
 * Wraps one router management service and turns each of its actions into a method that returns a
 * CTOTR64ActionResult. Each method builds a list of argument names and, for setters, a matching
 * list of values. It passes them to the inherited httpsoapproxy together with the stored control
 * URL, the service type and an action-name resource. Getters read the reply by position from the
 * collection passed last, and copy it into a new response object only when the result is
 * ACTIONRESULT_OK. Exceptions raised while building, sending or parsing are caught and returned as
 * ACTIONRESULT_CLIENTEXCEPTION carrying the exception text, so callers receive a result value
 * instead.
 */
using System;
using System.Collections.Specialized;

namespace FENLENOR.WANDevice.WANCommonInterfaceConfig
{
    public sealed class CWANCommonInterfaceConfig : CDeviceService
    {
        public CWANCommonInterfaceConfig(string pstrServiceType, string pstrControlURL, CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
        {
            // Becomes true only after both fields are stored. If either assignment throws, the
            // finally block disposes the partly built object before the exception leaves the
            // constructor.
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
        // Action Interfaces CWANCommonInterfaceConfig
        // Function Name         : GetCommonLinkProperties
        //  Argument 1. Direction : Out
        //              Information: OUT: WANAccessType IN: GetCommonLinkPropertiesResponse&
        public CTOTR64ActionResult GetCommonLinkProperties(/* [Out] */ ref GetCommonLinkPropertiesResponse pGetCommonLinkPropertiesResponse)
        {
            // If the proxy returned null, reading eResult below would throw, and the catch would
            // still produce a result object to return.
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                // The four names fix the order of the reply values: index 0 is read as the access
                // type, 1 and 2 as the upstream and downstream bit rates, and 3 as the physical
                // link status. Reordering these inserts without changing the reads below would put
                // values into the wrong fields.
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0001);
                scargstrArgumentName.Insert(1, FENLENOR.Resources.StringResources.VariableType_StringCollection_0002);
                scargstrArgumentName.Insert(2, FENLENOR.Resources.StringResources.VariableType_StringCollection_0003);
                scargstrArgumentName.Insert(3, FENLENOR.Resources.StringResources.VariableType_StringCollection_0004);

                StringCollection scargstrArgumentValue = new StringCollection();
                // Query actions pass empty collections in the fourth and fifth positions, and the
                // names plus an empty output collection in the last two. The setters in this class
                // use the opposite layout.
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0005,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                // On any result other than OK, the ref argument is left as the caller passed it,
                // so callers must check eResult before using it.
                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
                {
                    // The response is assigned to the ref argument before its fields are parsed.
                    // If a bit-rate conversion throws, the caller gets CLIENTEXCEPTION together
                    // with a response holding only the fields set so far. Example: a non-numeric
                    // upstream value leaves only NewWANAccessType set.
                    pGetCommonLinkPropertiesResponse = new GetCommonLinkPropertiesResponse();
                    pGetCommonLinkPropertiesResponse.NewWANAccessType = scargstrArgumentValue[0];
                    // Convert.ToUInt32 accepts 0 to 4294967295. A negative or larger value throws
                    // OverflowException, and non-numeric text throws FormatException; both end in
                    // the catch below.
                    pGetCommonLinkPropertiesResponse.NewLayer1UpstreamMaxBitRate = System.Convert.ToUInt32(scargstrArgumentValue[1]);
                    pGetCommonLinkPropertiesResponse.NewLayer1DownstreamMaxBitRate = System.Convert.ToUInt32(scargstrArgumentValue[2]);
                    pGetCommonLinkPropertiesResponse.NewPhysicalLinkStatus = scargstrArgumentValue[3];
                }
            }
            catch (Exception ex)
            {
                // A new result object replaces whatever the proxy returned, so a call the proxy
                // reported as OK still comes back as CLIENTEXCEPTION when only the parsing failed.
                objCTOTR64ActionResult = new CTOTR64ActionResult();
                objCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
                objCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
            }

            return objCTOTR64ActionResult;
        }
        // Function Name         : GetTotalBytesSent
        //  Argument 1. Direction : Out
        //              Information: OUT: TotalBytesSent IN: GetTotalBytesSentResponse&
        // Description: Returns total bytes sent.
        public CTOTR64ActionResult GetTotalBytesSent(/* [Out] */ ref GetTotalBytesSentResponse pGetTotalBytesSentResponse)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0006);

                StringCollection scargstrArgumentValue = new StringCollection();
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0007,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
				{
                    // As in GetCommonLinkProperties, the ref argument already holds this new
                    // response if the conversion fails in a way the inner handler does not cover.
                    pGetTotalBytesSentResponse = new GetTotalBytesSentResponse();
					
					// The counter is parsed as unsigned first, and only an OverflowException falls
					// back to a signed parse, so a reply given as a negative 32-bit number is
					// still accepted. Example: "-5" overflows ToUInt32, ToInt32 gives -5, and the
					// cast in the default unchecked context stores 4294967291.
					try
					{
						pGetTotalBytesSentResponse.NewTotalBytesSent = System.Convert.ToUInt32(scargstrArgumentValue[0]);
					}
					catch (System.OverflowException objException)
					{
						// If the text is also outside the signed range, for instance "4294967296",
						// ToInt32 throws OverflowException from inside this handler, and the outer
						// catch turns it into CLIENTEXCEPTION. A FormatException is not caught
						// here and goes straight to the outer catch.
						int iValue = System.Convert.ToInt32(scargstrArgumentValue[0]);
						pGetTotalBytesSentResponse.NewTotalBytesSent = (uint)iValue;						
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
        // Function Name         : GetTotalBytesReceived
        //  Argument 1. Direction : Out
        //              Information: OUT: TotalBytesReceived IN: GetTotalBytesReceivedResponse&
        // Description: Returns total bytes received.
        public CTOTR64ActionResult GetTotalBytesReceived(/* [Out] */ ref GetTotalBytesReceivedResponse pGetTotalBytesReceived)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0008);

                StringCollection scargstrArgumentValue = new StringCollection();
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0009,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
                {
                    pGetTotalBytesReceived = new GetTotalBytesReceivedResponse();

					// Uses the same unsigned-then-signed parse as GetTotalBytesSent, so a reply of
					// "-1" is stored as 4294967295.
					try
					{
						pGetTotalBytesReceived.NewTotalBytesreceived = System.Convert.ToUInt32(scargstrArgumentValue[0]);
					}
					catch (System.OverflowException objException)
					{
						int iValue = System.Convert.ToInt32(scargstrArgumentValue[0]);
						pGetTotalBytesReceived.NewTotalBytesreceived = (uint)iValue;						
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
        // Function Name         : GetTotalPacketsSent
        //  Argument 1. Direction : Out
        //              Information: OUT: TotalPacketsSent IN: GetTotalPacketsSentResponse&
        // Description: Returns total packets sent.
        public CTOTR64ActionResult GetTotalPacketsSent(/* [Out] */ ref GetTotalPacketsSentResponse pGetTotalPacketsSentResponse)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0010);

                StringCollection scargstrArgumentValue = new StringCollection();
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0011,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
                {
                    pGetTotalPacketsSentResponse = new GetTotalPacketsSentResponse();
                    // Unlike the byte counters, there is no signed fallback here. A reply of "-1",
                    // or any value above 4294967295, throws OverflowException, and the method
                    // returns CLIENTEXCEPTION with the new response already assigned to the ref
                    // argument.
                    pGetTotalPacketsSentResponse.NewTotalPacketsSent = System.Convert.ToUInt32(scargstrArgumentValue[0]);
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
        // Function Name         : GetTotalPacketsReceived
        //  Argument 1. Direction : Out
        //              Information: OUT: TotalPacketsReceived IN: GetTotalPacketsReceivedResponse&
        // Description: Returns total packets received.
        public CTOTR64ActionResult GetTotalPacketsReceived(/* [Out] */ ref GetTotalPacketsReceivedResponse pGetTotalPacketsReceivedResponse)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0012);

                StringCollection scargstrArgumentValue = new StringCollection();
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0013,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
                {
                    pGetTotalPacketsReceivedResponse = new GetTotalPacketsReceivedResponse();
                    // Same parsing as GetTotalPacketsSent: any value outside the unsigned 32-bit
                    // range ends in CLIENTEXCEPTION.
                    pGetTotalPacketsReceivedResponse.NewTotalPacketsReceived = System.Convert.ToUInt32(scargstrArgumentValue[0]);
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
        // Function Name         : SetEnabledForInternet
        //  Argument 1. Direction : In
        //              Information: NewEnabledForInternet
        // Description: This function is used to enable Internet service for WANConnectionDevice on WANCommonInterface.
        public CTOTR64ActionResult SetEnabledForInternet(/* [In] */ bool NewEnabledForInternet)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                // GetEnabledForInternet uses the same argument-name resource, so both actions
                // refer to the argument by one name, and changing that resource affects both.
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0014);

                StringCollection scargstrArgumentValue = new StringCollection();

                // True sends resource 0015 and false sends resource 0016. GetEnabledForInternet
                // reads only an exact match of 0016 as false, so these two resources must stay
                // consistent with each other.
                if (NewEnabledForInternet)
                {
                    scargstrArgumentValue.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0015);
                }
                else
                {
                    scargstrArgumentValue.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0016);
                }

                // Setter layout: the name and value collections go in the fourth and fifth
                // positions, with empty collections in the last two. No reply values are read, so
                // the result code is the only outcome the caller sees.
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0017,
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
        // Function Name         : GetEnabledForInternet
        //  Argument 1. Direction : Out
        //              Information: OUT: EnabledForInternet IN: GetEnabledForInternetResponse&
        // Description: This function is used to read Internet Enabled flag for WANConnectionDevice.
        public CTOTR64ActionResult GetEnabledForInternet(/* [Out] */ ref GetEnabledForInternetResponse pGetEnabledForInternetResponse)
        {
            CTOTR64ActionResult objCTOTR64ActionResult = null;

            try
            {
                StringCollection scargstrArgumentName = new StringCollection();
                scargstrArgumentName.Insert(0, FENLENOR.Resources.StringResources.VariableType_StringCollection_0014);

                StringCollection scargstrArgumentValue = new StringCollection();
                objCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(
                    pstrControlURL,
                    pstrServiceType,
                    FENLENOR.Resources.StringResources.VariableType_StringCollection_0018,
                    new StringCollection(),
                    new StringCollection(),
                    scargstrArgumentName,
                    scargstrArgumentValue);

                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == objCTOTR64ActionResult.eResult)
                {
                    pGetEnabledForInternetResponse = new GetEnabledForInternetResponse();

                    // String.Equals is an exact, case-sensitive ordinal comparison, so any reply
                    // other than the exact text of 0016, even one differing only in case or
                    // spacing, is read as true. A reply with no value at index 0 makes the indexer
                    // throw, which ends in CLIENTEXCEPTION.
                    if (scargstrArgumentValue[0].Equals(FENLENOR.Resources.StringResources.VariableType_StringCollection_0016))
                    {
                        pGetEnabledForInternetResponse.NewEnabledForInternet = false;
                    }
                    else
                    {
                        pGetEnabledForInternetResponse.NewEnabledForInternet = true;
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

        /// <summary>
        /// With bDisposing true, the local cleanup runs first, and the finally block ensures
        /// base.Dispose(true) still runs if that cleanup throws. With false, only the base class is
        /// called, and managed members are left alone.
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
