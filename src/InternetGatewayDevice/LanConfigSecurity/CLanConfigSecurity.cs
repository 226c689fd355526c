/*
 * Calls two actions on the router's LAN configuration security service: one sets the configuration
 * password, the other reads the password rules into a CInfo. Each action builds name and value
 * collections, passes them with the stored control URL and service type to the inherited SOAP
 * proxy, and returns its result. Exceptions raised inside an action become a result with
 * ACTIONRESULT_CLIENTEXCEPTION and the exception text, so callers check eResult.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.LanConfigSecurity
{
	/// <summary>
	/// <para>Klasse für Service InternetGatewayDevice.InternetGatewayDevice.LANConfigSecurity</para>
	/// </summary>
	public sealed class CLanConfigSecurity : CDeviceService
	{
		// Konstruktor.
		/// <summary>
		/// <para>Konstruktor für Klasse InternetGatewayDevice.InternetGatewayDevice.LANConfigSecurity</para>
		/// </summary>
		public CLanConfigSecurity(string pstrServiceType, string pstrControlURL, CHTTPSOAPWebProxy phttpsoapproxy) 
		: base(phttpsoapproxy)
		{
			// blnDispose turns true only after both fields are stored; if an assignment throws
			// first, the finally block disposes the base object before the exception leaves the
			// constructor.
			bool blnDispose;

			blnDispose = false;
			try
			{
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
		/// <para>Die Methode SetConfigPassword ruft die Aktion SetConfigPassword des Dienstes InternetGatewayDevice.LanConfigSecurity auf.</para>
		/// </summary>
		/// <pparam name="strNewConfigPassword">Eingabeparameter des Dienstes, Beschreibung siehe UPNP-Dienst
		/// strNewConfigPassword::NewConfigPassword.</param>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult SetConfigPassword([In] string strNewConfigPassword)
		{
			CTOTR64ActionResult						cresult;
			StringCollection						argNames;
			StringCollection						argValues;

			try
			{
				// Names and values are matched by position: index 0 pairs NewConfigPassword with
				// the caller's password, and the two trailing empty collections ask for no output
				// values.
				argNames = new StringCollection();
				argNames.Insert(0, "NewConfigPassword");
				argValues = new StringCollection();
				argValues.Insert(0, strNewConfigPassword);
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "SetConfigPassword", argNames, argValues, (new StringCollection()), (new StringCollection()));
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
		/// <para>Die Methode GetInfo ruft die Aktion GetInfo des Dienstes InternetGatewayDevice.LanConfigSecurity auf.</para>
		/// </summary>
		/// <returns>Resultat Methodenaufruf</returns>
		public CTOTR64ActionResult GetInfo([In, Out] ref CInfo pCInfo)
		{
			CTOTR64ActionResult						cresult;
			StringCollection						argValues;
			StringCollection						argNames;

			try
			{
				// Here the wanted output names go in argNames and the empty argValues is passed last;
				// after the call the values are read from argValues at the same positions, 0 to 2.
				argNames = new StringCollection();
				argNames.Insert(0, "NewMaxCharsPassword");
				argNames.Insert(1, "NewMinCharsPassword");
				argNames.Insert(2, "NewAllowedCharsPassword");
				argValues = new StringCollection();
				cresult = httpsoapproxy.InvokeSOAPMessage(this.pstrControlURL, this.pstrServiceType, "GetInfo", (new StringCollection()), (new StringCollection()), argNames, argValues);
				if (CTOTR64ActionResult.E_ACTIONRESULT.ACTIONRESULT_OK == cresult.eResult)
				{
					// pCInfo is replaced before any conversion, so if a conversion throws, the
					// caller's reference already points to a new, partly filled CInfo while the
					// result reports ACTIONRESULT_CLIENTEXCEPTION.
					pCInfo = new CInfo();
					// OUT-Argument NewMaxCharsPassword Artdaten ui2
					pCInfo.NewMaxCharsPassword = Convert.ToUInt16(argValues[0]);
					// The ToUInt16 call above turns "20" into 20 and a null string into 0;
					// non-numeric text or a value over 65535, such as "70000", throws and lands in
					// the catch block.
					// OUT-Argument NewMinCharsPassword Artdaten ui2
					pCInfo.NewMinCharsPassword = Convert.ToUInt16(argValues[1]);
					// OUT-Argument NewAllowedCharsPassword Artdaten string
					pCInfo.NewAllowedCharsPassword = argValues[2];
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
			// ReleaseManaged runs first, and the finally block makes sure the base class is
			// disposed even if it throws.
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
