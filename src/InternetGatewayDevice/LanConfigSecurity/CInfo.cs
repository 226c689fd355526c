/*
 * Carries the password rules that CLanConfigSecurity.GetInfo reads from the router: the maximum
 * and minimum password length and the characters allowed. GetInfo creates a new instance and fills
 * all three properties on a successful call; the accessors only read and write private fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FENLENOR.InternetGatewayDevice.LanConfigSecurity
{
	/// <summary>
	/// <para>Klasse für InternetGatewayDevice.LANConfigSecurity.Info</para>
	/// </summary>
	public sealed class CInfo : IDisposable
	{
		/// <summary>
		/// <para>Konstruktor für Klasse InternetGatewayDevice.LANConfigSecurity.Info</para>
		/// </summary>
		public CInfo() : base()
		{
		}

		#region Properties
		/// <summary>
		/// <para>Eigenschaft für Element InternetGatewayDevice.LANConfigSecurity.Info.NewMaxCharsPassword</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public uint NewMaxCharsPassword
		{
			get
			{
				// GetInfo fills this from a value parsed with Convert.ToUInt16, so it stays within
				// 0 to 65535 even though the property is a uint.
				return _NewMaxCharsPassword;
			}
			set
			{
				_NewMaxCharsPassword = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element InternetGatewayDevice.LANConfigSecurity.Info.NewMinCharsPassword</para>
		/// </summary>
		[Category("NewInfo")]
		[DefaultValue("")]
		public uint NewMinCharsPassword
		{
			get
			{
				return _NewMinCharsPassword;
			}
			set
			{
				_NewMinCharsPassword = value;
			}
		}

		/// <summary>
		/// <para>Eigenschaft für Element InternetGatewayDevice.LANConfigSecurity.Info.NewAllowedCharsPassword</para>
		/// </summary>
		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewAllowedCharsPassword
		{
			get
			{
				// Kept as the raw text the router returned; nothing here splits or checks it.
				return _NewAllowedCharsPassword;
			}
			set
			{
				_NewAllowedCharsPassword = value;
			}
		}

		#endregion

		#region Private Declarations for Properties
		/// <summary>
		/// Until GetInfo fills them, both lengths read as 0 and the allowed characters as null.
		/// </summary>
		private uint		_NewMaxCharsPassword;
		private uint		_NewMinCharsPassword;
		private string		_NewAllowedCharsPassword;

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
			// Disposing changes none of the stored values; it only runs the release step and skips
			// finalization.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
