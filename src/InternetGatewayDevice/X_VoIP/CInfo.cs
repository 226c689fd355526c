/*
 * Holds minimum and maximum character counts and allowed-character strings for e-mail address,
 * VoIP number and e-mail password values. Each setting is a plain property over a private field;
 * counts are unsigned integers starting at 0, and character sets start as empty strings. The
 * setters accept any value, so nothing here checks that a minimum is below its maximum or that a
 * set is non-empty. Dispose has no resources to release.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENLENOR.InternetGatewayDevice.X_VoIP
{
	public sealed class CInfo : IDisposable
	{

		public CInfo() 
		{
		}

		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) 
		{
			if (bDisposing) 
			{
				DisposeManaged();
				return;
			}
		}

		private void DisposeManaged() 
		{
		}

		#region PropertyAccess methods


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewEmailMinChars
		{
			get
			{
				return m_uNewEmailMinChars;
			}
			set
			{
				m_uNewEmailMinChars = value;
			}
		}

		/// <summary>
		/// Starts at 0 until set; being unsigned, it cannot hold a negative count.
		/// </summary>
		private uint m_uNewEmailMinChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewEmailMaxChars
		{
			get
			{
				return m_uNewEmailMaxChars;
			}
			set
			{
				m_uNewEmailMaxChars = value;
			}
		}

		private uint m_uNewEmailMaxChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public string NewEmailAllowedChars
		{
			get
			{
				return m_strNewEmailAllowedChars;
			}
			set
			{
				m_strNewEmailAllowedChars = value;
			}
		}

		/// <summary>
		/// Kept as one string exactly as given; it is not parsed or checked against the counts.
		/// </summary>
		private string m_strNewEmailAllowedChars = "";


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewVoIPNumberMinChars
		{
			get
			{
				return m_uNewVoIPNumberMinChars;
			}
			set
			{
				m_uNewVoIPNumberMinChars = value;
			}
		}


		private uint m_uNewVoIPNumberMinChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewVoIPNumberMaxChars
		{
			get
			{
				return m_uNewVoIPNumberMaxChars;
			}
			set
			{
				m_uNewVoIPNumberMaxChars = value;
			}
		}


		private uint m_uNewVoIPNumberMaxChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public string NewVoIPNumberAllowedChars
		{
			get
			{
				return m_strNewVoIPNumberAllowedChars;
			}
			set
			{
				m_strNewVoIPNumberAllowedChars = value;
			}
		}


		private string m_strNewVoIPNumberAllowedChars = "";


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewEmailPasswordMinChars
		{
			get
			{
				return m_uNewEmailPasswordMinChars;
			}
			set
			{
				m_uNewEmailPasswordMinChars = value;
			}
		}

		private uint m_uNewEmailPasswordMinChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public uint NewEmailPasswordMaxChars
		{
			get
			{
				return m_uNewEmailPasswordMaxChars;
			}
			set
			{
				m_uNewEmailPasswordMaxChars = value;
			}
		}

		private uint m_uNewEmailPasswordMaxChars = 0;


		[DefaultValue("")]
		[Category("X_VoIP")]
		public string NewEmailPasswordAllowedChars
		{
			get
			{
				return m_strNewEmailPasswordAllowedChars;
			}
			set
			{
				m_strNewEmailPasswordAllowedChars = value;
			}
		}

		private string m_strNewEmailPasswordAllowedChars = "";

		#endregion

	}
}
