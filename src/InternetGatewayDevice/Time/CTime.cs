/*
 * Reads and sets the router's time settings over SOAP. CTime sends three actions through the
 * shared proxy, using the control URL and service type stored by its constructor. GetInfo fills a
 * GetInfoResponse from eight positional outputs, SetNTPServers sends two server names, and
 * SetLocalTimeZone sends the five values of a CLocalTimeZone. Each action builds parallel name and
 * value lists whose order must match, and any exception inside an action is returned as a
 * client-exception result instead of being thrown.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENLENOR.InternetGatewayDevice.Time
{
	/// <summary>
	/// Filled by GetInfo in the order of its output names; every value stays a string as received
	/// except the daylight-saving flag.
	/// </summary>
	public sealed class GetInfoResponse : IDisposable
	{
		private string newNTPServer1;

		private string newNTPServer2;

		private string newCurrentLocalTime;

		private string newLocalTimeZone;

		private string newLocalTimeZoneName;

		private bool newDaylightSavingsUsed;

		private string newDaylightSavingsStart;

		private string newDaylightSavingsEnd;

		public GetInfoResponse()
		{
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewNTPServer1
		{
			get
			{
				return newNTPServer1;
			}
			set
			{
				newNTPServer1 = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewNTPServer2
		{
			get
			{
				return newNTPServer2;
			}
			set
			{
				newNTPServer2 = value;
			}
		}

		[Category("NewLocalTimeZone")]
		[DefaultValue("")]
		public string NewCurrentLocalTime
		{
			get
			{
				return newCurrentLocalTime;
			}
			set
			{
				newCurrentLocalTime = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewLocalTimeZone
		{
			get
			{
				return newLocalTimeZone;
			}
			set
			{
				newLocalTimeZone = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewLocalTimeZoneName
		{
			get
			{
				return newLocalTimeZoneName;
			}
			set
			{
				newLocalTimeZoneName = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public bool NewDaylightSavingsUsed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newDaylightSavingsUsed;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newDaylightSavingsUsed = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewDaylightSavingsStart
		{
			get
			{
				return newDaylightSavingsStart;
			}
			set
			{
				newDaylightSavingsStart = value;
			}
		}

		[Category("NewLocalTimeZone")]
		[DefaultValue("")]
		public string NewDaylightSavingsEnd
		{
			get
			{
				return newDaylightSavingsEnd;
			}
			set
			{
				newDaylightSavingsEnd = value;
			}
		}

		private void ReleaseResources()
		{
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Carries the input for SetLocalTimeZone, which reads its five properties in declaration
	/// order. Members left unset stay null and are inserted into the value list as null.
	/// </summary>
	public sealed class CLocalTimeZone : IDisposable
	{
		private string newLocalTimeZone;

		private string newLocalTimeZoneName;

		private bool newDaylightSavingsUsed;

		private string newDaylightSavingsStart;

		private string newDaylightSavingsEnd;

		public CLocalTimeZone()
		{
		}

		[Category("NewLocalTimeZone")]
		[DefaultValue("")]
		public string NewLocalTimeZone
		{
			get
			{
				return newLocalTimeZone;
			}
			set
			{
				newLocalTimeZone = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewLocalTimeZoneName
		{
			get
			{
				return newLocalTimeZoneName;
			}
			set
			{
				newLocalTimeZoneName = value;
			}
		}

		[Category("NewLocalTimeZone")]
		[DefaultValue("")]
		public bool NewDaylightSavingsUsed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newDaylightSavingsUsed;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newDaylightSavingsUsed = value;
			}
		}

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewDaylightSavingsStart
		{
			get
			{
				return newDaylightSavingsStart;
			}
			set
			{
				newDaylightSavingsStart = value;
			}
		}

		[Category("NewLocalTimeZone")]
		[DefaultValue("")]
		public string NewDaylightSavingsEnd
		{
			get
			{
				return newDaylightSavingsEnd;
			}
			set
			{
				newDaylightSavingsEnd = value;
			}
		}

		private void ReleaseResources()
		{
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public sealed class CTime : CDeviceService
	{
		/// <summary>
		/// Stores the service type and control URL used by all three actions; if an assignment
		/// throws, the flag is still false and the finally block disposes the base.
		/// </summary>
		public CTime([In] string pstrServiceType, [In] string pstrControlURL, [In] CHTTPSOAPWebProxy phttpsoapproxy) : base(phttpsoapproxy)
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
		/// Sends the action with empty input lists and reads eight values by position. If the proxy
		/// returns fewer than eight, indexing throws ArgumentOutOfRangeException, which becomes a
		/// client-exception result. The caller's object is replaced only in the OK branch.
		/// </summary>
		public CTOTR64ActionResult GetInfo([In] [Out] ref GetInfoResponse pGetInfoResponse)
		{
			StringCollection pOutNames;
			StringCollection pOutValues;
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			try
			{
				// The position of each name here is the index read back below; for example,
				// "NewLocalTimeZone" at 3 is read from pOutValues[3].
				pOutNames = new StringCollection();
				pOutNames.Insert(0, "NewNTPServer1");
				pOutNames.Insert(1, "NewNTPServer2");
				pOutNames.Insert(2, "NewCurrentLocalTime");
				pOutNames.Insert(3, "NewLocalTimeZone");
				pOutNames.Insert(4, "NewLocalTimeZoneName");
				pOutNames.Insert(5, "NewDaylightSavingsUsed");
				pOutNames.Insert(6, "NewDaylightSavingsStart");
				pOutNames.Insert(7, "NewDaylightSavingsEnd");
				pOutValues = new StringCollection();
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetInfo", new StringCollection(), new StringCollection(), pOutNames, pOutValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == pCTOTR64ActionResult.eResult)
				{
					pGetInfoResponse = new GetInfoResponse();
					pGetInfoResponse.NewNTPServer1 = pOutValues[0];
					pGetInfoResponse.NewNTPServer2 = pOutValues[1];
					pGetInfoResponse.NewCurrentLocalTime = pOutValues[2];
					pGetInfoResponse.NewLocalTimeZone = pOutValues[3];
					pGetInfoResponse.NewLocalTimeZoneName = pOutValues[4];
					if (!pOutValues[5].Equals("0"))
					{
						pGetInfoResponse.NewDaylightSavingsUsed = true;
					}
					else
					{
						pGetInfoResponse.NewDaylightSavingsUsed = false;
					}
					pGetInfoResponse.NewDaylightSavingsStart = pOutValues[6];
					pGetInfoResponse.NewDaylightSavingsEnd = pOutValues[7];
				}
			}
			catch (Exception ex)
			{
				// A client-exception result replaces any result already received from the proxy,
				// and its fault string carries the full exception text with stack trace.
				pCTOTR64ActionResult = new CTOTR64ActionResult();
				pCTOTR64ActionResult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				pCTOTR64ActionResult.strSOAPFaultstring = ex.ToString();
			}
			return pCTOTR64ActionResult;
		}

		/// <summary>
		/// Pairs each name with the value at the same index, so "NewNTPServer1" carries
		/// strNewNTPServer1. The empty output lists mean no values are read back, so eResult is the
		/// only sign of success.
		/// </summary>
		public CTOTR64ActionResult SetNTPServers([In] string strNewNTPServer1, [In] string strNewNTPServer2)
		{
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			StringCollection pInValues;
			StringCollection pInNames;
			try
			{
				pInNames = new StringCollection();
				pInNames.Insert(0, "NewNTPServer1");
				pInNames.Insert(1, "NewNTPServer2");
				pInValues = new StringCollection();
				pInValues.Insert(0, strNewNTPServer1);
				pInValues.Insert(1, strNewNTPServer2);
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "SetNTPServers", pInNames, pInValues, new StringCollection(), new StringCollection());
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
		/// Sends the five time zone values in a fixed order. A null cTimeZone throws
		/// NullReferenceException at the first property read, and that comes back as a
		/// client-exception result.
		/// </summary>
		public CTOTR64ActionResult SetLocalTimeZone([In] CLocalTimeZone cTimeZone)
		{
			StringCollection pInValues;
			StringCollection pInNames;
			CTOTR64ActionResult pCTOTR64ActionResult = null;
			try
			{
				// The names are inserted at ascending positions, which keeps them aligned with the
				// values inserted below at the same indexes.
				pInNames = new StringCollection();
				pInNames.Insert(0, "NewLocalTimeZone");
				pInNames.Insert(1, "NewLocalTimeZoneName");
				pInNames.Insert(2, "NewDaylightSavingsUsed");
				pInNames.Insert(3, "NewDaylightSavingsStart");
				pInNames.Insert(4, "NewDaylightSavingsEnd");
				pInValues = new StringCollection();
				pInValues.Insert(0, cTimeZone.NewLocalTimeZone);
				pInValues.Insert(1, cTimeZone.NewLocalTimeZoneName);
				if (cTimeZone.NewDaylightSavingsUsed)
				{
					pInValues.Insert(2, "1");
				}
				else
				{
					pInValues.Insert(2, "0");
				}
				pInValues.Insert(3, cTimeZone.NewDaylightSavingsStart);
				pInValues.Insert(4, cTimeZone.NewDaylightSavingsEnd);
				// No outputs are requested, so only the returned result reports whether the router
				// accepted the values.
				pCTOTR64ActionResult = this.httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "SetLocalTimeZone", pInNames, pInValues, new StringCollection(), new StringCollection());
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
		/// Runs ReleaseResources and then disposes the base, with the finally block making the base
		/// disposal run even if the release throws.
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
