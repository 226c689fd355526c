/*
 * Holds the firmware upgrade completion state as a public string field, null until set;
 * Dispose(true) runs the release routine and then suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENLENOR.InternetGatewayDevice.ManagementServer
{
	public sealed class IsFWUpgradeCompleteResponse : IDisposable
	{
		[Category("NewInfo")]
		[DefaultValue("")]
		public string NewFWUpgradeCompleteState;

		public IsFWUpgradeCompleteResponse()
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
