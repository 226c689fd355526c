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
				bool flag = this.enable;
				return flag;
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
				string str = this.status;
				return str;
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
				string str = this.maxBitRate;
				return str;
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
				uint num = this.channel;
				return num;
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
				string str = this.ssid;
				return str;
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
				string str = this.beaconType;
				return str;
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
				bool flag = this.macAddressControlEnabled;
				return flag;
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
				string str = this.standard;
				return str;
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
				string str = this.bssid;
				return str;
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
				string str = this.basicEncryptionModes;
				return str;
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
				string str = this.basicAuthenticationMode;
				return str;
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
				int num = this.maxCharsSsid;
				return num;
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
				int num = this.minCharsSsid;
				return num;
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
				string str = this.allowedCharsSsid;
				return str;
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
				int num = this.minCharsPsk;
				return num;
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
				int num = this.maxCharsPsk;
				return num;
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
				string str = this.allowedCharsPsk;
				return str;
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
