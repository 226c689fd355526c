/*
 * Holds the limits the telephony service reports for each account field. It covers eight fields:
 * number, username, password, registrar, area code, STUN server, provider and Anbietername. Each
 * field has a minimum length, a maximum length and a string of allowed characters. Every property
 * passes straight through to its private field with no checks, so a reader gets exactly what was
 * stored. Fields never assigned read as 0 for the uint limits and null for the strings, because
 * the DefaultValue attributes describe a default but assign nothing. Disposing releases nothing.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.InternetGatewayDevice.X_VoIP
{
	/// <summary>
	/// Represents a CInfoEx service response.
	/// </summary>
	public sealed class CInfoEx
		: IDisposable
	{
		#region Instance Members

		/// <summary>
		/// Lower length bound for the number field; nothing ties it to the maximum, so a minimum
		/// larger than the maximum is kept as given.
		/// </summary>
		uint _NewVoIPNumberMinChars;

		/// <summary>
		/// Category groups this property under X_VoIP in a property grid; neither attribute changes
		/// the stored value.
		/// </summary>
		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPNumberMinChars
		{
			get
			{
				return this._NewVoIPNumberMinChars;
			}

			set
			{
				this._NewVoIPNumberMinChars = value;
			}
		}

		uint _NewVoIPNumberMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPNumberMaxChars
		{
			get
			{
				return this._NewVoIPNumberMaxChars;
			}

			set
			{
				this._NewVoIPNumberMaxChars = value;
			}
		}

		/// <summary>
		/// Allowed characters are kept as one unparsed string; nothing here splits it or tests
		/// input against it.
		/// </summary>
		string _NewVoIPNumberAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPNumberAllowedChars
		{
			get
			{
				return this._NewVoIPNumberAllowedChars;
			}

			set
			{
				this._NewVoIPNumberAllowedChars = value;
			}
		}

		uint _NewVoIPUsernameMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPUsernameMinChars
		{
			get
			{
				return this._NewVoIPUsernameMinChars;
			}

			set
			{
				this._NewVoIPUsernameMinChars = value;
			}
		}

		uint _NewVoIPUsernameMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPUsernameMaxChars
		{
			get
			{
				return this._NewVoIPUsernameMaxChars;
			}

			set
			{
				this._NewVoIPUsernameMaxChars = value;
			}
		}

		string _NewVoIPUsernameAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPUsernameAllowedChars
		{
			get
			{
				return this._NewVoIPUsernameAllowedChars;
			}

			set
			{
				this._NewVoIPUsernameAllowedChars = value;
			}
		}

		uint _NewVoIPPasswordMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPPasswordMinChars
		{
			get
			{
				return this._NewVoIPPasswordMinChars;
			}

			set
			{
				this._NewVoIPPasswordMinChars = value;
			}
		}

		uint _NewVoIPPasswordMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPPasswordMaxChars
		{
			get
			{
				return this._NewVoIPPasswordMaxChars;
			}

			set
			{
				this._NewVoIPPasswordMaxChars = value;
			}
		}

		string _NewVoIPPasswordAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPPasswordAllowedChars
		{
			get
			{
				return this._NewVoIPPasswordAllowedChars;
			}

			set
			{
				this._NewVoIPPasswordAllowedChars = value;
			}
		}

		uint _NewVoIPRegistrarMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPRegistrarMinChars
		{
			get
			{
				return this._NewVoIPRegistrarMinChars;
			}

			set
			{
				this._NewVoIPRegistrarMinChars = value;
			}
		}

		uint _NewVoIPRegistrarMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPRegistrarMaxChars
		{
			get
			{
				return this._NewVoIPRegistrarMaxChars;
			}

			set
			{
				this._NewVoIPRegistrarMaxChars = value;
			}
		}

		string _NewVoIPRegistrarAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPRegistrarAllowedChars
		{
			get
			{
				return this._NewVoIPRegistrarAllowedChars;
			}

			set
			{
				this._NewVoIPRegistrarAllowedChars = value;
			}
		}

		uint _NewVoIPAreaCodeMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPAreaCodeMinChars
		{
			get
			{
				return this._NewVoIPAreaCodeMinChars;
			}

			set
			{
				this._NewVoIPAreaCodeMinChars = value;
			}
		}

		uint _NewVoIPAreaCodeMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPAreaCodeMaxChars
		{
			get
			{
				return this._NewVoIPAreaCodeMaxChars;
			}

			set
			{
				this._NewVoIPAreaCodeMaxChars = value;
			}
		}

		string _NewVoIPAreaCodeAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPAreaCodeAllowedChars
		{
			get
			{
				return this._NewVoIPAreaCodeAllowedChars;
			}

			set
			{
				this._NewVoIPAreaCodeAllowedChars = value;
			}
		}

		uint _NewVoIPSTUNServerMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPSTUNServerMinChars
		{
			get
			{
				return this._NewVoIPSTUNServerMinChars;
			}

			set
			{
				this._NewVoIPSTUNServerMinChars = value;
			}
		}

		uint _NewVoIPSTUNServerMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPSTUNServerMaxChars
		{
			get
			{
				return this._NewVoIPSTUNServerMaxChars;
			}

			set
			{
				this._NewVoIPSTUNServerMaxChars = value;
			}
		}

		string _NewVoIPSTUNServerAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPSTUNServerAllowedChars
		{
			get
			{
				return this._NewVoIPSTUNServerAllowedChars;
			}

			set
			{
				this._NewVoIPSTUNServerAllowedChars = value;
			}
		}

		uint _NewVoIPProviderMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPProviderMinChars
		{
			get
			{
				return this._NewVoIPProviderMinChars;
			}

			set
			{
				this._NewVoIPProviderMinChars = value;
			}
		}

		uint _NewVoIPProviderMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPProviderMaxChars
		{
			get
			{
				return this._NewVoIPProviderMaxChars;
			}

			set
			{
				this._NewVoIPProviderMaxChars = value;
			}
		}

		string _NewVoIPProviderAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPProviderAllowedChars
		{
			get
			{
				return this._NewVoIPProviderAllowedChars;
			}

			set
			{
				this._NewVoIPProviderAllowedChars = value;
			}
		}

		/// <summary>
		/// Same min, max and allowed-characters triple as the provider one above, set and read on
		/// its own.
		/// </summary>
		uint _NewVoIPAnbieternameMinChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPAnbieternameMinChars
		{
			get
			{
				return this._NewVoIPAnbieternameMinChars;
			}

			set
			{
				this._NewVoIPAnbieternameMinChars = value;
			}
		}

		uint _NewVoIPAnbieternameMaxChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPAnbieternameMaxChars
		{
			get
			{
				return this._NewVoIPAnbieternameMaxChars;
			}

			set
			{
				this._NewVoIPAnbieternameMaxChars = value;
			}
		}

		string _NewVoIPAnbieternameAllowedChars;

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPAnbieternameAllowedChars
		{
			get
			{
				return this._NewVoIPAnbieternameAllowedChars;
			}

			set
			{
				this._NewVoIPAnbieternameAllowedChars = value;
			}
		}
		#endregion
		#region IDisposable Members

		/// <summary>
		/// Empty, so Dispose performs no cleanup and calling it again does nothing more.
		/// </summary>
		void DisposeCore()
		{
		}

		/// <summary>
		/// Runs DisposeCore only when disposing is true; with false nothing happens.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if(disposing)
				DisposeCore();
		}

		public void Dispose()
		{
			this.Dispose(true);

			// Tells the runtime not to run a finalizer for this object once it has been disposed
			// explicitly.
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
