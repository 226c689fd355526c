/* LANDevice.LANEthernetInterfaceConfig - Implementierung 
 * 
 * +Dateiname:							CLANEthernetInterfaceConfig.cs
 * Unterstützte Action - Methodennamen: SetEnable, GetInfo, GetStatistics, 
 * 										SetMACAddressControllEnabled, GetMACAddressControllEnabled
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANEthernetInterfaceConfig
{
	/// <summary>
	/// <para>Klasse für Service LANDevice.LANEthernetInterfaceConfig</para>
	/// </summary>
	public sealed class CLANEthernetInterfaceConfig : CDeviceService
	{
		// Konstruktor.
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANEthernetInterfaceConfig</para>
		/// </summary>
		public CLANEthernetInterfaceConfig(string pstrServiceType, string pstrControlURL, CHTTPSOAPWebProxy phttpsoapproxy) 
		: base(phttpsoapproxy)
		{
			// blnDispose becomes true only after both service fields are stored; if anything
			// before that throws, the finally block disposes the base object before the exception
			// propagates.
			bool blnDispose;

			blnDispose = false;
			try
			{
				// The service type and control URL are inherited fields that every action below
				// passes to InvokeSOAPMessage to address this service.
				this.pstrServiceType = pstrServiceType;
				this.pstrControlURL = pstrControlURL;

				blnDispose = true;
			}
			finally
			{
				if (!blnDispose)
					base.Dispose(true);
			}
		}

		#region Aktionen
		// Dispose-Code
		private void ReleaseManaged() 
		{
		}
		/// <summary>
		/// <para>Die Methode SetEnable ruft die Aktion SetEnable des Dienstes LANEthernetInterfaceConfig auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult SetEnable([In, MarshalAs(UnmanagedType.U1)] bool bNewEnable)
		{
			CTOTR64ActionResult						cresult;
			StringCollection						argNames;
			StringCollection						argValues;

			try
			{
				// Names and values are paired by index: argNames holds the argument name NewEnable
				// and argValues its value at the same position.
				argNames = new StringCollection();
				argNames.Insert(0, "NewEnable");
				argValues = new StringCollection();
				// The bool is sent as "1" for true and "0" for false, the form GetInfo reads back
				// for the same flag.
				if ( true == bNewEnable )
					argValues.Insert(0, "1");
				else
					argValues.Insert(0, "0");
				// The two empty collections request no output values; the proxy's result is
				// returned unchanged unless an exception replaces it.
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "SetEnable", argNames, argValues, (new StringCollection()), (new StringCollection()));
			}
			catch (Exception exc)
			{
				// Any exception in the try block, including a failed proxy call, becomes a
				// client-exception result whose fault string holds the full exception text, so the
				// caller sees failures through eResult.
				cresult = new CTOTR64ActionResult();
				cresult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cresult.strSOAPFaultstring = exc.ToString();
			}

			return cresult;
		}
		/// <summary>
		/// <para>Die Methode GetInfo ruft die Aktion GetInfo des Dienstes LANEthernetInterfaceConfig auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult GetInfo([In, Out] ref CInfo pLANEthernetInterfaceConfigInfo)
		{
			StringCollection	 					argNames;
			StringCollection						argValues;
			CTOTR64ActionResult						cresult = null;

			try
			{
				// The five output names are listed in the order the reply is read: after the call
				// argValues holds the values, so argValues[0] is NewEnable and argValues[4] is
				// NewDuplexMode.
				argNames = new StringCollection();
				argNames.Insert(0, "NewEnable");
				argNames.Insert(1, "NewStatus");
				argNames.Insert(2, "NewMACAddress");
				argNames.Insert(3, "NewMaxBitRate");
				argNames.Insert(4, "NewDuplexMode");
				argValues = new StringCollection();
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetInfo", (new StringCollection()), (new StringCollection()), argNames, argValues);
				// Values are copied only when the proxy reports ACTIONRESULT_OK; any other result
				// leaves the caller's reference as it was.
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cresult.eResult)
				{
					// Unlike GetStatistics, an object passed by the caller is updated in place,
					// and only a null reference gets a new CInfo.
					if (pLANEthernetInterfaceConfigInfo == null)
						pLANEthernetInterfaceConfigInfo = new CInfo();
					// OUT-Argument Artdaten boolean
					if (argValues[0].Equals("0"))
						pLANEthernetInterfaceConfigInfo.NewEnable = false;
					else
						pLANEthernetInterfaceConfigInfo.NewEnable = true;
					// The test above yields false only for the exact text "0"; "1", "true" or any
					// other string gives true, and a null value throws and ends in the catch
					// block.
					// OUT-Argument Artdaten string
					pLANEthernetInterfaceConfigInfo.NewStatus = argValues[1];
					// OUT-Argument Artdaten string
					pLANEthernetInterfaceConfigInfo.NewMACAddress = argValues[2];
					// OUT-Argument Artdaten string
					pLANEthernetInterfaceConfigInfo.NewMaxBitRate = argValues[3];
					// OUT-Argument Artdaten string
					pLANEthernetInterfaceConfigInfo.NewDuplexMode = argValues[4];
				}
			}
			catch (Exception exc)
			{
				cresult = new CTOTR64ActionResult();
				cresult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cresult.strSOAPFaultstring = exc.ToString();
			}
			
			return cresult;
		}
		/// <summary>
		/// <para>Die Methode GetStatistics ruft die Aktion GetStatistics des Dienstes LANEthernetInterfaceConfig auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult GetStatistics([In, Out] ref CStatistics pLANEthernetInterfaceConfStatistics)
		{
			CTOTR64ActionResult						cresult;
			StringCollection	 					argNames;
			StringCollection						argValues;


			try
			{
				// Names are listed in reply order, so argValues[0] to argValues[3] hold bytes sent,
				// bytes received, packets sent and packets received.
				argNames = new StringCollection();
				argNames.Insert(0, "NewBytesSent");
				argNames.Insert(1, "NewBytesReceived");
				argNames.Insert(2, "NewPacketsSent");
				argNames.Insert(3, "NewPacketsReceived");
				argValues = new StringCollection();
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetStatistics", (new StringCollection()), (new StringCollection()), argNames, argValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cresult.eResult)
				{
					// On success a new CStatistics replaces the caller's reference, so an object
					// passed in is not updated; if a later parse throws, the caller keeps this
					// new, partly filled object.
					pLANEthernetInterfaceConfStatistics = new CStatistics();
					// OUT-Argument NewBytesSent Artdaten ui4
					pLANEthernetInterfaceConfStatistics.NewBytesSent = Convert.ToUInt32(argValues[0]);
					// The ToUInt32 call above turns "1500" into 1500 and a null string into 0;
					// negative or non-numeric text, or anything above 4294967295, throws and ends
					// in the catch block.
					// OUT-Argument NewBytesReceived Artdaten ui4
					pLANEthernetInterfaceConfStatistics.NewBytesReceived = Convert.ToUInt32(argValues[1]);
					// OUT-Argument NewPacketsSent Artdaten ui4
					pLANEthernetInterfaceConfStatistics.NewPacketsSent = Convert.ToUInt32(argValues[2]);
					// OUT-Argument NewPacketsReceived Artdaten ui4
					pLANEthernetInterfaceConfStatistics.NewPacketsReceived = Convert.ToUInt32(argValues[3]);
				}
			}
			catch (Exception exc)
			{
				cresult = new CTOTR64ActionResult();
				cresult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cresult.strSOAPFaultstring = exc.ToString();
			} 
			
			return cresult;
		}
		/// <summary>
		/// <para>Die Methode SetMACAddressControllEnabled ruft die Aktion SetMACAddressControllEnabled des Dienstes LANEthernetInterfaceConfig auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult SetMACAddressControllEnabled([In, MarshalAs(UnmanagedType.U1)] bool NewMACAddressControllEnabled)
		{
			CTOTR64ActionResult						cresult;
			StringCollection						argNames;
			StringCollection						argValues;

			try
			{
				// Same pairing as SetEnable: the name at index 0 of argNames matches the "1" or "0"
				// placed at index 0 of argValues.
				argNames = new StringCollection();
				argNames.Insert(0, "NewMACAddressControllEnabled");
				argValues = new StringCollection();
				if ( true == NewMACAddressControllEnabled )
					argValues.Insert(0, "1");
				else
					argValues.Insert(0, "0");
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "SetMACAddressControllEnabled", argNames, argValues, (new StringCollection()), (new StringCollection()));			}
			catch (Exception exc)
			{
				cresult = new CTOTR64ActionResult();
				cresult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cresult.strSOAPFaultstring = exc.ToString();
			}

			return cresult;
		}
		/// <summary>
		/// <para>Die Methode GetMACAddressControllEnabled ruft die Aktion GetMACAddressControllEnabled des Dienstes LANEthernetInterfaceConfig auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult GetMACAddressControllEnabled([In, Out] ref GetMACAddressControllEnabledResponse pGetMACAddressControllEnabledResponse)
		{
			CTOTR64ActionResult						cresult = null;
			StringCollection						argNames;
			StringCollection						argValues;

			try
			{
				// argNames names the wanted output and the empty argValues, passed last, receives
				// its value, which is read below as argValues[0].
				argNames = new StringCollection();
				argNames.Insert(0, "NewMACAddressControllEnabled");
				argValues = new StringCollection();
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetMACAddressControllEnabled", (new StringCollection()), (new StringCollection()), argNames, argValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cresult.eResult)
				{
					// On success the caller's reference is replaced by a new response object; only
					// the exact text "0" turns the flag off, so "1" gives true and a null value
					// throws into the catch block.
					pGetMACAddressControllEnabledResponse = new GetMACAddressControllEnabledResponse();
					// OUT-Argument bool
					if (argValues[0].Equals("0"))
						pGetMACAddressControllEnabledResponse.NewMACAddressControllEnabled = false;
					else
						pGetMACAddressControllEnabledResponse.NewMACAddressControllEnabled = true;
				}
			}
			catch (Exception exc)
			{
				cresult = new CTOTR64ActionResult();
				cresult.eResult = CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_CLIENTEXCEPTION;
				cresult.strSOAPFaultstring = exc.ToString();
			}
			
			return cresult;
		}
		#endregion
		#region Methoden
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			// With disposing true, ReleaseManaged runs first and the finally block still disposes
			// the base even if it throws; with false only base.Dispose(false) is called.
			if (disposing)
			{
				try
				{
					ReleaseManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
		#endregion
	}
}
