/*
 * Returns the outcome of checking a phone account entry as a numeric result code and an info
 * string, held in public fields rather than properties; unset, they read 0 and null.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.InternetGatewayDevice.X_VoIP
{
	/// <summary>
	/// Represents a ValidateVoIPEntry service response.
	/// </summary>
	public sealed class ValidateVoIPEntryResponse
		: IDisposable
	{
		#region Instance Members

		[Category("X_VoIP")]
		[DefaultValue("")]
        public string NewVoIPValidateEntryResultInfo;

        [Category("X_VoIP")]
        [DefaultValue("")]
        public uint NewVoIPValidateEntryResult;
		#endregion

		#region IDisposable Members

		void DisposeCore()
		{
		}

		protected void Dispose(bool disposing)
		{
			if(disposing)
				DisposeCore();
		}

		public void Dispose()
		{
			this.Dispose(true);

			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
