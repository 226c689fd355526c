/*
 * Holds LAN host and DHCP settings as plain properties: three flags for whether the DHCP server is
 * configurable, enabled or relaying, and seven text values for subnet mask, DNS servers, domain
 * name, address pool bounds, IP routers and reserved addresses. The accessors read and write
 * private fields with no checks or conversion, so each value is whatever was last set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.LANHostConfigManagement
{
	/// <summary>
	/// <para>Klasse für LANDevice.LANHostConfigManagement.Info</para>
	/// </summary>
	public sealed class CInfo : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANHostConfigManagement.Info</para>
		/// </summary>
		public CInfo() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewDHCPServerConfigurable</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public bool NewDHCPServerConfigurable
		{
			// U1 makes interop callers see this flag as a single byte; as with the other two
			// flags, the getter simply returns the field.
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NewDHCPServerConfigurable;
			}
			[param : MarshalAs(UnmanagedType.U1)]
			set
			{
				_NewDHCPServerConfigurable = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewDHCPRelay</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public bool NewDHCPRelay
		{
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NewDHCPRelay;
			}
			[param : MarshalAs(UnmanagedType.U1)]
			set
			{
				_NewDHCPRelay = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewSubnetMask</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewSubnetMask
		{
			get
			{
				return _NewSubnetMask;
			}
			set
			{
				_NewSubnetMask = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewDNSServers</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewDNSServers
		{
			get
			{
				// Stored as one string, so a list of several servers stays in whatever single text
				// form the caller gives; nothing here splits it.
				return _NewDNSServers;
			}
			set
			{
				_NewDNSServers = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewDomainName</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewDomainName
		{
			get
			{
				return _NewDomainName;
			}
			set
			{
				_NewDomainName = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewMinAddress</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewMinAddress
		{
			get
			{
				// The pool bounds NewMinAddress and NewMaxAddress are independent strings; nothing
				// checks that the minimum is below the maximum or that both lie in the subnet.
				return _NewMinAddress;
			}
			set
			{
				_NewMinAddress = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewMaxAddress</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewMaxAddress
		{
			get
			{
				return _NewMaxAddress;
			}
			set
			{
				_NewMaxAddress = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewIPRouters</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewIPRouters
		{
			get
			{
				return _NewIPRouters;
			}
			set
			{
				_NewIPRouters = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewReservedAddresses</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewReservedAddresses
		{
			get
			{
				// Kept as one string, like the DNS servers and routers; any list inside it is not
				// parsed here.
				return _NewReservedAddresses;
			}
			set
			{
				_NewReservedAddresses = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.Info.NewDHCPServerEnable</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public bool NewDHCPServerEnable
		{
			[return : MarshalAs(UnmanagedType.U1)]
			get
			{
				// Separate from NewDHCPServerConfigurable; setting one does not change the other.
				return _NewDHCPServerEnable;
			}
			[param : MarshalAs(UnmanagedType.U1)]
			set
			{
				_NewDHCPServerEnable = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// A new instance starts with all three flags false and all seven strings null, so false
		/// may mean either unset or reported off.
		/// </summary>
		private bool		_NewDHCPServerConfigurable;
		private bool		_NewDHCPRelay;
		private string		_NewSubnetMask;
		private string		_NewDNSServers;
		private string		_NewDomainName;
		private string		_NewMinAddress;
		private string		_NewMaxAddress;
		private string		_NewIPRouters;
		private string		_NewReservedAddresses;
		private bool		_NewDHCPServerEnable;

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
			// Disposing only runs the release step; the ten stored values keep their contents
			// afterwards.
			if (disposing)
				ReleaseManaged();
		}
		/// <summary>
		/// <para>Freigeben von nicht verwaltete Ressourcen.</para>
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize follows Dispose(true) so the runtime will not finalize an object
			// already disposed.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
