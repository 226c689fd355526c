/*
 * Carries the four values read by the router's user-interface GetInfo action: three flags and the
 * warranty date, kept as the raw string received. CUserInterface.GetInfo creates a fresh instance
 * on each successful call and fills it through the setters, which store values without checks.
 * Dispose has no resources to release, so calling it or not has the same effect.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace FENLENOR.InternetGatewayDevice.UserInterface
{
    public sealed class UserInterfaceGetInfoResponse : IDisposable
    {
        private bool	m_bNewPasswordRequired = false;
		private bool	m_bNewPasswordUserSelectable = false;
		private bool	m_bNewUpgradeAvailable = false;
		/// <summary>
		/// Stored exactly as the router returned it; no date parsing happens here, so any format
		/// check is left to the caller.
		/// </summary>
		private string	m_strNewWarrantyDate = "";

        public UserInterfaceGetInfoResponse()
        {
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing) {
                DisposeManaged();
                return;
                }
            }

        private void DisposeManaged() {
            }

		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public bool NewPasswordRequired
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bNewPasswordRequired;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bNewPasswordRequired = value;
			}
		}


		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public bool NewPasswordUserSelectable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bNewPasswordUserSelectable;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bNewPasswordUserSelectable = value;
			}
		}


		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public bool NewUpgradeAvailable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bNewUpgradeAvailable;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bNewUpgradeAvailable = value;
			}
		}


		[DefaultValue("")]
		[Category("NewLocalTimeZone")]
		public string NewWarrantyDate
		{
			get
			{
				return m_strNewWarrantyDate;
			}
			set
			{
				m_strNewWarrantyDate = value;
			}
		}


	}
}
