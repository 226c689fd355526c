/*
 * Wraps the single flag that reports whether address filtering is on, as one settable bool under
 * the WLANConfiguration category that is marshalled as a one-byte value. Disposal goes through
 * Dispose(true).
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FENLENOR.LANDevice.WLANConfiguration
{
	public sealed class GetMACAddressControllEnabledResponse : IDisposable
	{
		/// <summary>
		/// Starts false, so a response that is never filled in reads as filtering off.
		/// </summary>
		private bool macAddressControllEnabled;

		[Category("WLANConfiguration")]
		[DefaultValue("")]
		public bool NewMACAddressControllEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.macAddressControllEnabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.macAddressControllEnabled = value;
			}
		}

		public GetMACAddressControllEnabledResponse()
		{
		}

		private void ReleaseManagedResources()
		{
		}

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
