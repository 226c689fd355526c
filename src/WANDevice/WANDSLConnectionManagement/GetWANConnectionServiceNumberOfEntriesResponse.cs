/*
 * Holds the number of WAN connection service entries in a public unsigned field that starts at
 * zero; its Category and DefaultValue attributes are metadata only, and Dispose() suppresses
 * finalization after releasing resources.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENLENOR.WANDevice.WANDSLConnectionManagement
{
	public sealed class GetWANConnectionServiceNumberOfEntriesResponse : IDisposable
	{
		[Category("NewPortMappingEntry")]
		[DefaultValue("")]
		public uint NewWANConnectionServiceNumberOfEntries;

		public GetWANConnectionServiceNumberOfEntriesResponse()
		{
		}

		private void ReleaseResources()
		{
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
