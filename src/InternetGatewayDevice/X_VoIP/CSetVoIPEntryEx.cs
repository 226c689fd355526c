/*
 * Carries the values for one phone account entry request: a table index choosing the entry, the
 * number, username, password, registrar with its port, STUN server and provider. Each property
 * stores and returns its value unchanged. No length or character checks are made, so nothing here
 * applies limits such as those CInfoEx reports.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.InternetGatewayDevice.X_VoIP
{
	/// <summary>
	/// Represents a CSetVoIPEntryEx service request.
	/// </summary>
	public sealed class CSetVoIPEntryEx
		: IDisposable
	{
		#region Instance Members

		/// <summary>
		/// Position of the entry in the table; as a uint it cannot be negative, and an unset value
		/// reads as 0.
		/// </summary>
		uint _NewVoIPTableIndex;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPTableIndex
		{
			get
			{
				return this._NewVoIPTableIndex;
			}

			set
			{
				this._NewVoIPTableIndex = value;
			}
		}

		string _NewVoIPNumber;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPNumber
		{
			get
			{
				return this._NewVoIPNumber;
			}

			set
			{
				this._NewVoIPNumber = value;
			}
		}

		string _NewVoIPUsername;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPUsername
		{
			get
			{
				return this._NewVoIPUsername;
			}

			set
			{
				this._NewVoIPUsername = value;
			}
		}

		string _NewVoIPPassword;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPPassword
		{
			get
			{
				return this._NewVoIPPassword;
			}

			set
			{
				this._NewVoIPPassword = value;
			}
		}

		string _NewVoIPRegistrar;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPRegistrar
		{
			get
			{
				return this._NewVoIPRegistrar;
			}

			set
			{
				this._NewVoIPRegistrar = value;
			}
		}

		/// <summary>
		/// Port kept apart from the registrar string and stored as any uint, with no range check.
		/// </summary>
		uint _NewVoIPRegistrarPort;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPRegistrarPort
		{
			get
			{
				return this._NewVoIPRegistrarPort;
			}

			set
			{
				this._NewVoIPRegistrarPort = value;
			}
		}

		string _NewVoIPSTUNServer;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPSTUNServer
		{
			get
			{
				return this._NewVoIPSTUNServer;
			}

			set
			{
				this._NewVoIPSTUNServer = value;
			}
		}

		string _NewVoIPProvider;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPProvider
		{
			get
			{
				return this._NewVoIPProvider;
			}

			set
			{
				this._NewVoIPProvider = value;
			}
		}
		#endregion		
		#region IDisposable Members

		/// <summary>
		/// Empty, so disposing releases nothing.
		/// </summary>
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
