/*
 * Holds the WPA encryption modes and authentication mode reported for a wireless beacon as two
 * string properties, both null until set. Dispose(true) runs the release routine, and Dispose()
 * then suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.WLANConfiguration
{
	public sealed class GetWPABeaconSecurityPropertiesResponse : IDisposable
	{
		private string newWPAEncryptionModes;

		private string newWPAAuthenticationMode;

		public GetWPABeaconSecurityPropertiesResponse()
		{
		}

		private void ReleaseResources()
		{
		}

		/// <summary>
		/// Category places both properties under the same heading when shown in a property grid.
		/// </summary>
		[Category("WLANConfiguration")]
		[DefaultValue("")]
		public string NewWPAEncryptionModes
		{
			get
			{
				return newWPAEncryptionModes;
			}
			set
			{
				newWPAEncryptionModes = value;
			}
		}

		[DefaultValue("")]
		[Category("WLANConfiguration")]
		public string NewWPAAuthenticationMode
		{
			get
			{
				return newWPAAuthenticationMode;
			}
			set
			{
				newWPAAuthenticationMode = value;
			}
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
}
