/*
 * Holds one snapshot of a wireless network's settings as plain get/set properties. Each property
 * reads and writes its own private field with no checks or conversion, so whatever a caller stores
 * is read back unchanged. The Category attribute groups all of them under one heading when the
 * object is shown in a Windows Forms PropertyGrid. Disposal runs from Dispose() to Dispose(true)
 * to ReleaseManagedResources and then suppresses finalization; no field is cleared along the way.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.WLANConfiguration
{
	public sealed class CInfo : IDisposable
	{
		private bool enable;

		private string status;

		private string maxBitRate;

		/// <summary>
		/// Unsigned, so a negative channel can't be stored; it reads zero until it is set.
		/// </summary>
		private uint channel;

		private string ssid;

		private string beaconType;

		private bool macAddressControlEnabled;

		private string standard;

		private string bssid;

		private string basicEncryptionModes;

		private string basicAuthenticationMode;

		/// <summary>
		/// The length bounds and allowed character sets for the network name and key are stored
		/// exactly as given. No member here checks NewSSID or any key against them, and nothing
		/// keeps the minimum at or below the maximum. A caller that validates input must compare a
		/// value's length with both bounds itself.
		/// </summary>
		private int maxCharsSsid;

		private int minCharsSsid;

		private string allowedCharsSsid;

		private int minCharsPsk;

		private int maxCharsPsk;

		private string allowedCharsPsk;

		[Category("NewInfo")]
		[DefaultValue("")]
		public bool NewEnable
		{
			// MarshalAs U1 makes the getter's return and the setter's parameter cross an interop
			// boundary as one-byte booleans, not the default four-byte form.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.enable;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.enable = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewStatus
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewStandard
		{
			get
			{
				return this.standard;
			}
			set
			{
				this.standard = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewBSSID
		{
			get
			{
				return this.bssid;
			}
			set
			{
				this.bssid = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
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

		[Category("NewInfo")]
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

		[Category("NewInfo")]
		[DefaultValue("")]
		public int NewMaxCharsSSID
		{
			get
			{
				return this.maxCharsSsid;
			}
			set
			{
				this.maxCharsSsid = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public int NewMinCharsSSID
		{
			get
			{
				return this.minCharsSsid;
			}
			set
			{
				this.minCharsSsid = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewAllowedCharsSSID
		{
			get
			{
				return this.allowedCharsSsid;
			}
			set
			{
				this.allowedCharsSsid = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public int NewMinCharsPSK
		{
			get
			{
				return this.minCharsPsk;
			}
			set
			{
				this.minCharsPsk = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public int NewMaxCharsPSK
		{
			get
			{
				return this.maxCharsPsk;
			}
			set
			{
				this.maxCharsPsk = value;
			}
		}

		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewAllowedCharsPSK
		{
			get
			{
				return this.allowedCharsPsk;
			}
			set
			{
				this.allowedCharsPsk = value;
			}
		}

		public CInfo()
		{
		}

		private void ReleaseManagedResources()
		{
		}

		/// <summary>
		/// disposing is true only when the call comes from the public Dispose. The class is sealed
		/// and declares no finalizer, so this protected method has no other caller that could pass
		/// false.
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
			// Tells the garbage collector to skip finalization for this object once it has been
			// disposed explicitly.
			GC.SuppressFinalize(this);
		}
	}
}
