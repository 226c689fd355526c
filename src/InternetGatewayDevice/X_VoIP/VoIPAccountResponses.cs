/*
 * Holds the telephony values returned by the router's X_VoIP queries, one sealed class per reply
 * plus one class for an extended account entry. Every class follows the same pattern: plain
 * storage with Category and DefaultValue metadata for designers, and a Dispose() that runs
 * Dispose(true) before calling GC.SuppressFinalize. String members start as null and numeric or
 * boolean members start at zero or false until a caller sets them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENLENOR.InternetGatewayDevice.X_VoIP
{
	/// <summary>
	/// Collects the values of one extended VoIP account in a single object: provider, number, user
	/// name, mail address, registrar and port, STUN server, area code, and the boolean switches.
	/// Each property reads and writes its backing field directly, with no checks.
	/// </summary>
	public sealed class GetVoIPEntryEx : IDisposable
	{
		private string newVoIPProvider;

		private string newVoIPNumber;

		private string newVoIPUsername;

		private string newEmailAddress;

		private string newVoIPRegistrar;

		private uint newVoIPRegistrarPort;

		private string newVoIPSTUNServer;

		private string newAreaCode;

		private bool newVoIPEnableAreaCode;

		private bool newVoIPVAD;

		private string newDTMF;

		private bool newVoIPBandwOptiCompress;

		private string newVoIPAnbietername;

		public GetVoIPEntryEx()
		{
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPProvider
		{
			get
			{
				return newVoIPProvider;
			}
			set
			{
				newVoIPProvider = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPNumber
		{
			get
			{
				return newVoIPNumber;
			}
			set
			{
				newVoIPNumber = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPUsername
		{
			get
			{
				return newVoIPUsername;
			}
			set
			{
				newVoIPUsername = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewEmailAddress
		{
			get
			{
				return newEmailAddress;
			}
			set
			{
				newEmailAddress = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPRegistrar
		{
			get
			{
				return newVoIPRegistrar;
			}
			set
			{
				newVoIPRegistrar = value;
			}
		}

		/// <summary>
		/// The registrar port is unsigned, so negative numbers cannot be stored; the field starts
		/// at 0 until it is set.
		/// </summary>
		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPRegistrarPort
		{
			get
			{
				return newVoIPRegistrarPort;
			}
			set
			{
				newVoIPRegistrarPort = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPSTUNServer
		{
			get
			{
				return newVoIPSTUNServer;
			}
			set
			{
				newVoIPSTUNServer = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewAreaCode
		{
			get
			{
				return newAreaCode;
			}
			set
			{
				newAreaCode = value;
			}
		}

		[DefaultValue("")]
		[Category("X_VoIP")]
		public bool NewVoIPEnableAreaCode
		{
			// MarshalAs U1 makes the bool a one-byte value only when it crosses to unmanaged code;
			// managed callers see an ordinary bool.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newVoIPEnableAreaCode;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newVoIPEnableAreaCode = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public bool NewVoIPVAD
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newVoIPVAD;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newVoIPVAD = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewDTMF
		{
			get
			{
				return newDTMF;
			}
			set
			{
				newDTMF = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public bool NewVoIPBandwOptiCompress
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newVoIPBandwOptiCompress;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newVoIPBandwOptiCompress = value;
			}
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPAnbietername
		{
			get
			{
				return newVoIPAnbietername;
			}
			set
			{
				newVoIPAnbietername = value;
			}
		}

		private void ReleaseResources()
		{
		}

		/// <summary>
		/// Calls ReleaseResources only when disposing is true, which is the case when the call
		/// comes from Dispose().
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources();
			}
		}

		/// <summary>
		/// Releases resources and then calls GC.SuppressFinalize, so the garbage collector does not
		/// call a finalizer for this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public sealed class GetVoIPNumberResponse : IDisposable
	{
		/// <summary>
		/// This is a public field, not a property, so TypeDescriptor.GetProperties does not report
		/// it. Its Category and DefaultValue are therefore seen only by code that reflects over
		/// fields.
		/// </summary>
		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPNumber;

		public GetVoIPNumberResponse()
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
	public sealed class GetVoIPProviderResponse : IDisposable
	{
		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPProvider;

		public GetVoIPProviderResponse()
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
	/// <summary>
	/// Keeps the registrar host and its port as separate members, the port as an unsigned number.
	/// </summary>
	public sealed class GetVoIPRegistrarResponse : IDisposable
	{
		private uint newVoIPRegistrarPort;

		private string newVoIPRegistrar;

		public GetVoIPRegistrarResponse()
		{
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public uint NewVoIPRegistrarPort
		{
			get
			{
				return newVoIPRegistrarPort;
			}
			set
			{
				newVoIPRegistrarPort = value;
			}
		}

		[DefaultValue("")]
		[Category("X_VoIP")]
		public string NewVoIPRegistrar
		{
			get
			{
				return newVoIPRegistrar;
			}
			set
			{
				newVoIPRegistrar = value;
			}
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
	/// <summary>
	/// Carries the hash reply as one string, stored and returned as given.
	/// </summary>
	public sealed class GetVoIPUsernamePwdHashResponse : IDisposable
	{
		private string newVoIPUsernamePwdHash;

		public GetVoIPUsernamePwdHashResponse()
		{
		}

		[DefaultValue("")]
		[Category("X_VoIP")]
		public string NewVoIPUsernamePwdHash
		{
			get
			{
				return newVoIPUsernamePwdHash;
			}
			set
			{
				newVoIPUsernamePwdHash = value;
			}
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
	public sealed class GetVoIPUsernameResponse : IDisposable
	{
		private string newVoIPUsername;

		public GetVoIPUsernameResponse()
		{
		}

		[Category("X_VoIP")]
		[DefaultValue("")]
		public string NewVoIPUsername
		{
			get
			{
				return newVoIPUsername;
			}
			set
			{
				newVoIPUsername = value;
			}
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
	/// <summary>
	/// Holds the single boolean VAD flag of its reply, with the same one-byte marshaling as the
	/// extended entry.
	/// </summary>
	public sealed class GetVoIPVADResponse : IDisposable
	{
		private bool newVoIPVAD;

		public GetVoIPVADResponse()
		{
		}

		[DefaultValue("")]
		[Category("X_VoIP")]
		public bool NewVoIPVAD
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return newVoIPVAD;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				newVoIPVAD = value;
			}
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
