/*
 * Holds the state of a LAN Ethernet interface as reported by GetInfo: whether it is enabled, its
 * status, MAC address, maximum bit rate and duplex mode. Only the enable flag is typed; the other
 * four stay as the text the router sent. GetInfo writes into an instance passed by the caller, or
 * creates one when the caller passes null.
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
	/// <para>Klasse für LANDevice.LANEthernetInterfaceConfig.Info</para>
	/// </summary>
	public sealed class CInfo : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANEthernetInterfaceConfig.Info</para>
		/// </summary>
		public CInfo() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.Info.NewEnable</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public bool NewEnable
		{
			// GetInfo sets this to false only when the reply is exactly "0"; any other text, such
			// as "1", yields true.
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NewEnable;
			}
			[param : MarshalAs(UnmanagedType.U1)]
			set
			{
				_NewEnable = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.Info.NewStatus</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewStatus
		{
			// Status text is stored verbatim; no set of allowed values is checked here.
			get
			{
				return _NewStatus;
			}
			set
			{
				_NewStatus = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.Info.NewMACAddress</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewMACAddress
		{
			get
			{
				return _NewMACAddress;
			}
			set
			{
				_NewMACAddress = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.Info.NewMaxBitRate</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewMaxBitRate
		{
			// Kept as a string, so a caller comparing speeds must parse it.
			get
			{
				return _NewMaxBitRate;
			}
			set
			{
				_NewMaxBitRate = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANEthernetInterfaceConfig.Info.NewDuplexMode</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewDuplexMode
		{
			get
			{
				return _NewDuplexMode;
			}
			set
			{
				_NewDuplexMode = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// On a fresh instance the flag is false and the strings are null; GetInfo overwrites all
		/// five on success.
		/// </summary>
		private bool		_NewEnable;
		private string		_NewStatus;
		private string		_NewMACAddress;
		private string		_NewMaxBitRate;
		private string		_NewDuplexMode;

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
			// Dispose leaves the five stored values untouched.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
