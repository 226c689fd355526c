/*
 * Holds the single flag returned by GetMACAddressControllEnabled, telling whether MAC address
 * control is on for the LAN Ethernet interface. The service method creates a fresh instance on a
 * successful call and sets the flag; the accessors just read and write one private field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANEthernetInterfaceConfig
{
	/// <summary>
	/// <para>Klasse für LANDevice.LANEthernetInterfaceConfig.GetMACAddressControllEnabledResponse</para>
	/// </summary>
	public sealed class GetMACAddressControllEnabledResponse : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANEthernetInterfaceConfig.GetMACAddressControllEnabledResponse</para>
		/// </summary>
		public GetMACAddressControllEnabledResponse() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.GetMACAddressControllEnabledResponse.NewMACAddressControllEnabled</para>
		/// </summary>
		[Category("LANEthernetInterfaceConfig")]
		[DefaultValue("")]
		public bool NewMACAddressControllEnabled
		{
			// U1 marshals the flag as one byte for interop callers; managed code sees an ordinary
			// bool.
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NewMACAddressControllEnabled;
			}
			[param : MarshalAs(UnmanagedType.U1)]
			set
			{
				_NewMACAddressControllEnabled = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// False on a new instance until the service method sets it, so false alone does not show
		/// that a call succeeded; check the action result.
		/// </summary>
		private bool		_NewMACAddressControllEnabled;

		#endregion
		#region Dispose-Code
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		private void ReleaseManaged() 
		{
		}
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing)
				ReleaseManaged();
		}
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
