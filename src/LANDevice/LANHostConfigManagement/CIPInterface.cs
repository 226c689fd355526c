/*
 * Holds one LAN IP interface's settings as plain properties: an enable flag plus the IP address,
 * subnet mask and addressing type, each kept as text. Each accessor reads or writes its own
 * private field with no checks or conversion, so callers get back exactly what they stored,
 * including null. Disposal touches none of these fields.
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
	/// <para>Klasse für LANDevice.LANHostConfigManagement.IPInterface</para>
	/// </summary>
	public sealed class CIPInterface : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse LANDevice.LANHostConfigManagement.IPInterface</para>
		/// </summary>
		public CIPInterface() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.IPInterface.NewEnable</para>
		/// </summary>
		[Category("NewIPInterface")]
		[DefaultValue("")]
		public bool NewEnable
		{
			// U1 marshals the flag as a one-byte value when the property is used through interop;
			// the property itself just returns the field.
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
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.IPInterface.NewIPAddress</para>
		/// </summary>
		[Category("NewIPInterface")]
		[DefaultValue("")]
		public string NewIPAddress
		{
			get
			{
				return _NewIPAddress;
			}
			set
			{
				_NewIPAddress = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.IPInterface.NewSubnetMask</para>
		/// </summary>
		[Category("NewIPInterface")]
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
		/// <para>Eigenschaft für Element LANDevice.LANHostConfigManagement.IPInterface.NewIPAddressingType</para>
		/// </summary>
		[Category("NewIPInterface")]
		[DefaultValue("")]
		public string NewIPAddressingType
		{
			get
			{
				return _NewIPAddressingType;
			}
			set
			{
				_NewIPAddressingType = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// Until a setter runs, the flag is false and the three strings are null, which is what
		/// callers read from a fresh instance.
		/// </summary>
		private bool		_NewEnable;
		private string		_NewIPAddress;
		private string		_NewSubnetMask;
		private string		_NewIPAddressingType;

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
			// Dispose(true) runs the release step, then SuppressFinalize tells the runtime not to
			// finalize this object.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
