/*
 * Carries the settings a caller supplies to change a wireless network: bit rate, channel, network
 * name, beacon type, address filtering, and the encryption and authentication modes. It holds only
 * part of what CInfo reports and leaves out state, status, standard, BSSID and the limits for the
 * name and key. Its properties appear under a different PropertyGrid category, values are stored
 * unchecked, and disposal follows the same Dispose(true) path.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.WLANConfiguration
{
	public sealed class CSetConfig : IDisposable
	{
		private string maxBitRate;

		/// <summary>
		/// Unsigned like CInfo.NewChannel, so a value read from CInfo can be copied here without
		/// conversion. It is zero until set.
		/// </summary>
		private uint channel;

		private string ssid;

		private string beaconType;

		private bool macAddressControlEnabled;

		private string basicEncryptionModes;

		private string basicAuthenticationMode;

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public string NewMaxBitRate
		{
			get
			{
				return this.maxBitRate;
			}
			set
			{
				this.maxBitRate = value;
			}
		}

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public uint NewChannel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public string NewSSID
		{
			get
			{
				return this.ssid;
			}
			set
			{
				this.ssid = value;
			}
		}

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public string NewBeaconType
		{
			get
			{
				return this.beaconType;
			}
			set
			{
				this.beaconType = value;
			}
		}

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public bool NewMACAddressControlEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.macAddressControlEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.macAddressControlEnabled = value;
			}
		}

		[DefaultValue("")]
		[Category("NewDeviceInfo")]
		public string NewBasicEncryptionModes
		{
			get
			{
				return this.basicEncryptionModes;
			}
			set
			{
				this.basicEncryptionModes = value;
			}
		}

		[Category("NewDeviceInfo")]
		[DefaultValue("")]
		public string NewBasicAuthenticationMode
		{
			get
			{
				return this.basicAuthenticationMode;
			}
			set
			{
				this.basicAuthenticationMode = value;
			}
		}

		public CSetConfig()
		{
		}

		private void ReleaseManagedResources()
		{
		}

		/// <summary>
		/// This runs only through the public Dispose, which always passes true, so
		/// ReleaseManagedResources is called once per Dispose() call.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseManagedResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
