/*
 * Wraps the router's user-interface service. The constructor stores the service type and control
 * URL for the base class. GetInfo sends one SOAP action through the shared proxy and copies the
 * four returned values into a new UserInterfaceGetInfoResponse. Failures are reported through the
 * returned CTOTR64ActionResult rather than thrown to the caller.
 */
namespace FENLENOR.InternetGatewayDevice.UserInterface
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Specialized;

    public sealed class CUserInterface : CDeviceService
    {
        public CUserInterface(string pstrServiceType,string pstrControlURL,CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
        {
            bool brc = false;
			try
			{
				this.pstrServiceType = pstrServiceType;
				this.pstrControlURL = pstrControlURL;
				brc = true;
			}
			finally
			{
				// If storing the fields throws, brc stays false and the base object is disposed
				// before the exception leaves the constructor.
				if (true != brc)
				{
					base.Dispose(true);
				}
			}
        }


        private void Dispose()
        {
        }

		public CTOTR64ActionResult GetInfo([In,Out]ref UserInterfaceGetInfoResponse pUserInterfaceGetInfoResponse)
		{
            CTOTR64ActionResult pCTOTR64ActionResult = null;
			try
			{
                StringCollection pstrArgumentNames = new StringCollection();
                pstrArgumentNames.Insert(0, "NewPasswordRequired");
                pstrArgumentNames.Insert(1, "NewPasswordUserSelectable");
                pstrArgumentNames.Insert(2, "NewUpgradeAvailable");
                pstrArgumentNames.Insert(3, "NewWarrantyDate");

				StringCollection pstrValues = new StringCollection();
                // No input arguments are sent. The values are read by position, so the proxy has
                // to return them in the order of the four names above.
                pCTOTR64ActionResult = httpsoapproxy.InvokeSOAPMessage(pstrControlURL, pstrServiceType,  Constants.NS_ACTION_GETINFO, new StringCollection(), new StringCollection(), pstrArgumentNames, pstrValues);
                // On any other result, the ref argument is left as the caller passed it.
                if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == pCTOTR64ActionResult.eResult)
				{
					pUserInterfaceGetInfoResponse = new UserInterfaceGetInfoResponse();

					if (!pstrValues[0].Equals("0"))
						pUserInterfaceGetInfoResponse.NewPasswordRequired = true;
					else
						pUserInterfaceGetInfoResponse.NewPasswordRequired = false;

					if (!pstrValues[1].Equals("0"))
						pUserInterfaceGetInfoResponse.NewPasswordUserSelectable = true;
					else
						pUserInterfaceGetInfoResponse.NewPasswordUserSelectable = false;

					if (!pstrValues[2].Equals("0"))
						pUserInterfaceGetInfoResponse.NewUpgradeAvailable = true;
					else
						pUserInterfaceGetInfoResponse.NewUpgradeAvailable = false;

					pUserInterfaceGetInfoResponse.NewWarrantyDate = pstrValues[3];
				}
			}		
			catch (Exception ex)
			{
				// Any exception, including fewer than four returned values, becomes a
				// CLIENTEXCEPTION result carrying the exception text. If it happens after the new
				// response was assigned, the caller receives that partly filled object.
				pCTOTR64ActionResult = new CTOTR64ActionResult();
				pCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}
            return pCTOTR64ActionResult;
		}


        /// <summary>
        /// Runs the empty private cleanup first and calls the base in finally, so base disposal
        /// happens even if the local cleanup throws; the non-disposing path goes straight to the
        /// base.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    Dispose();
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
